using UnityEngine;
using System;

public class objectInvisible : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        Renderer[] tr = transform.GetComponentsInChildren<Renderer>();
        for (int i = 0; i < tr.Length; i++)
        {
            // The upper bound is exclusive, so r is 0 or 1. Each renderer is hidden with 50%
            // chance, independently, at start.
            int r = UnityEngine.Random.Range(0, 2);
            if (r == 0)
            {
                tr[i].renderer.enabled = false;
            }
        }

    }
	
    // Update is called once per frame
    void Update()
    {
	
    }
}
