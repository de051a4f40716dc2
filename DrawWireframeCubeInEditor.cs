/*
 * Draws a green wireframe box that matches the attached collider's bounds, in edit mode too. The
 * position and size are cached, and the size is re-read only when the object moves.
 */
using UnityEngine;

[ExecuteInEditMode]
public class DrawWireframeCubeInEditor : MonoBehaviour {

  Vector3 _pos;
  Vector3 _size;
  
  Collider _objCollider;

  // Use this for initialization
  void Start () {
    if(Application.isEditor)
    {
		  _pos = transform.position;
		  // The size stays zero when there is no collider, and OnDrawGizmos then draws nothing.
		  _size = Vector3.zero;
      
      _objCollider = transform.GetComponent<Collider>();
      if(_objCollider != null)
      {
        _size.x = _objCollider.bounds.size.x;
        _size.y = _objCollider.bounds.size.y;
        _size.z = _objCollider.bounds.size.z;
      }
    }
	}
	
	// Update is called once per frame
	void Update () {
    // Only a change of position triggers a refresh, so rotating or scaling in place keeps the old
    // size.
    if(!_pos.Equals(transform.position))
    {
      _pos = transform.position;
      _size = Vector3.zero;
      if(_objCollider != null)
      {
        _size.x = _objCollider.bounds.size.x;
        _size.y = _objCollider.bounds.size.y;
        _size.z = _objCollider.bounds.size.z;
      }
    }
	}
  
  void OnDrawGizmos()
  {
    if(!_size.Equals(Vector3.zero))
    {
      Gizmos.color = Color.green;
      Gizmos.DrawWireCube(_pos, _size);    
    }
  }
}
