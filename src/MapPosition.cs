/*
 * Finds "Flesh"-tagged objects once at start, spawns two prefab markers for each active one, and
 * each frame moves the border marker at the same index onto a circle of radius SwitchDistance
 * around this object whenever that object lies farther away.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class MapPosition : MonoBehaviour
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
        FindEmenys = GameObject.FindGameObjectsWithTag("Flesh");
        CreateMiniMap();

    }

    void Update()
    {

        for (int i = 0; i < FindEmenys.Length; i++)
        {
            if (Vector3.Distance(FindEmenys[i].transform.position, transform.position) > SwitchDistance)
            {
                // Aiming help at the target turns its forward vector into the unit direction; with
                // SwitchDistance 10 the marker lands 10 units from this object toward the target.
                help.LookAt(FindEmenys[i].transform);
                border[i].transform.position = transform.position + SwitchDistance * help.forward;
            }
        }
    }

    private void CreateMiniMap()
    {
        emeny = new List<GameObject>();
        border = new List<GameObject>();
        foreach (GameObject emenys in FindEmenys)
        {
            // Inactive objects get no markers.
            if (emenys.activeInHierarchy)
            {
                GameObject emenyPoint = Instantiate(EmenyPointPrefab, emenys.transform.position, Quaternion.identity);
                emeny.Add(emenyPoint);
                GameObject emenyPointOnBorder = Instantiate(EmenyPointPrefab, emenys.transform.position, Quaternion.identity);
                border.Add(emenyPointOnBorder);
            }
        }

    }
}
