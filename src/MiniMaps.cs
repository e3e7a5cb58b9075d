/*
 * Spawns two prefab markers for every "Flesh"-tagged object found at start, active or not, so
 * border[i] pairs with FindEmenys[i]; each frame, a target beyond SwitchDistance has its border
 * marker moved to that radius in its direction.
 */
using UnityEngine;
using System.Collections.Generic;

public class MiniMaps : MonoBehaviour
{
    private List<GameObject> emeny;
    private List<GameObject> border;
    private GameObject[] FindEmenys;
    public GameObject EmenyPointPrefab;

    public float SwitchDistance;
    public Transform help;

    // Use this for initialization
    void Start()
    {
        CreateMiniMap();
    }

    void Update()
    {

        for (int i = 0; i < FindEmenys.Length; i++)
        {
            // Targets within range leave their border marker where it was last put, at first the
            // target's starting position.
            if (Vector3.Distance(FindEmenys[i].transform.position, transform.position) > SwitchDistance)
            {
                help.LookAt(FindEmenys[i].transform);
                border[i].transform.position = transform.position + SwitchDistance * help.forward;
            }
        }
    }

    void CreateMiniMap()
    {
        // Update reads this array, which is safe because Unity runs Start before the first Update.
        FindEmenys = GameObject.FindGameObjectsWithTag("Flesh");
        emeny = new List<GameObject>();
        border = new List<GameObject>();
        foreach (GameObject emenys in FindEmenys)
        {
            GameObject emenyPoint = (GameObject)Instantiate(EmenyPointPrefab, emenys.transform.position, Quaternion.identity);
            emeny.Add(emenyPoint);
            GameObject emenyPointOnBorder = (GameObject)Instantiate(EmenyPointPrefab, emenys.transform.position, Quaternion.identity);
            border.Add(emenyPointOnBorder);
        }


    }
}
