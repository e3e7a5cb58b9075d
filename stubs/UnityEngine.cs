// A plain stand-in for the Unity engine: only what src/ and example/ use.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        /// <summary>
        /// Copies only the tag and position and ignores rotation, whereas Unity clones the whole
        /// object with its components and children.
        /// </summary>
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            return new GameObject { tag = original.tag, transform = { position = position } };
        }
    }

    public class MonoBehaviour : Object
    {
        public Transform transform = new Transform();
    }

    public class GameObject : Object
    {
        private static readonly List<GameObject> scene = new List<GameObject>();
        public string tag;
        public bool activeInHierarchy = true;
        public Transform transform = new Transform();

        public GameObject()
        {
            scene.Add(this);
        }

        /// <summary>
        /// An undefined tag gives an empty array here, while Unity throws.
        /// </summary>
        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            return scene.FindAll(found => found.tag == tag && found.activeInHierarchy).ToArray();
        }
    }

    public class Transform
    {
        public Vector3 position;
        public Vector3 forward;

        public void LookAt(Transform target)
        {
            forward = 1 / Vector3.Distance(target.position, position) * (target.position + -1 * position);
        }
    }

    public struct Vector3
    {
        public float x, y, z;

        public static Vector3 operator +(Vector3 a, Vector3 b)
        {
            return new Vector3 { x = a.x + b.x, y = a.y + b.y, z = a.z + b.z };
        }

        public static Vector3 operator *(float d, Vector3 a)
        {
            return new Vector3 { x = d * a.x, y = d * a.y, z = d * a.z };
        }

        public static float Distance(Vector3 a, Vector3 b)
        {
            Vector3 d = a + -1 * b;
            return System.MathF.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z);
        }

        public override string ToString()
        {
            return $"({x:F2}, {y:F2}, {z:F2})";
        }
    }

    public struct Quaternion
    {
        public static Quaternion identity;
    }
}

namespace UnityEngine.UI
{
}
