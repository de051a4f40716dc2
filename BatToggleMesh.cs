/*
 * Caches all child Renderers at Start, hides them, and lets ToggleMesh show or hide the whole set
 * together.
 */
using UnityEngine;

public class BatToggleMesh : MonoBehaviour 
{
    private Renderer[]          _meshes;
    
    private void Start()
    {
        _meshes = GetComponentsInChildren<Renderer>();
        
        ToggleMesh(false);
    }
    
    
    public void ToggleMesh(bool s)
    {
        foreach(Renderer mesh in _meshes)
        {
            mesh.enabled = s;
        }
    }
}
