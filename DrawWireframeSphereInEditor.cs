using UnityEngine;

/// <summary>
/// Runs in edit mode so the sphere follows the object in the editor.
/// </summary>
[ExecuteInEditMode]
public class DrawWireframeSphereInEditor : MonoBehaviour {

  public float radius = 1;
  Vector3 _pos;

  // Use this for initialization
  void Start () {
    if(Application.isEditor)
      _pos = transform.position;
  }
  
  // Update is called once per frame
  void Update () {
    if(!_pos.Equals(transform.position))
      _pos = transform.position;
  }
  
  void OnDrawGizmos()
  {
    Gizmos.color = Color.magenta;
    // Draws radius in world units, not scaled by the object's transform.
    Gizmos.DrawWireSphere(_pos, radius);
  }
}
