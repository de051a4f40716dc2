/*
 * At start, each child carrying TiltShiftFixParent is moved under its configured parentTransform.
 * Each frame, when the main camera has a TiltShift component, child mesh renderers are toggled. If
 * that component is enabled, renderers within cullingDistance of the camera are hidden and farther
 * ones are shown again, but only if they have no parent or their parent is active. If it is
 * disabled, every renderer is hidden.
 */
using UnityEngine;

public class TiltShiftFix : MonoBehaviour {

	Transform[] transforms;
	Camera camera;
	MonoBehaviour ts;
	
	public float cullingDistance=10;
	
	void Start(){
		camera = Camera.mainCamera;
		// Captured before reparenting, so the moved objects stay in the list and are still
		// toggled.
		transforms = transform.GetComponentsInChildren<Transform>();
		
		ts = (MonoBehaviour)camera.gameObject.GetComponent("TiltShift");
		
		
		foreach(Transform t in transforms){
			
			TiltShiftFixParent item = t.gameObject.GetComponent<TiltShiftFixParent>();
			if(item!=null){
				t.parent = item.parentTransform;
			}
		}
	}
	
	void Update () {
		camera = Camera.mainCamera;
		
		// Looked up again each frame until the camera has the component.
		if(ts==null){
			ts = (MonoBehaviour)camera.gameObject.GetComponent("TiltShift");
		}
		
		// With no TiltShift component on the main camera, the renderers are left as they are.
		if(camera.GetComponent("TiltShift")!=null){
			if(ts.enabled){
				
				foreach(Transform t in transforms){
				
					if(t.gameObject.GetComponent<MeshRenderer>()!=null){
						float distance = (camera.transform.position - t.position).magnitude;					
						if(distance<=cullingDistance)
						{
							if(t.gameObject.GetComponent<MeshRenderer>().enabled)
								t.gameObject.GetComponent<MeshRenderer>().enabled = false;
						}else{
							if(!t.gameObject.GetComponent<MeshRenderer>().enabled)
								if(t.parent == null || t.parent.gameObject.active)
									t.gameObject.GetComponent<MeshRenderer>().enabled = true;
						}
					}
				}
			}else{
				foreach(Transform t in transforms){
				
					if(t.gameObject.GetComponent<MeshRenderer>()!=null){
						if(t.gameObject.GetComponent<MeshRenderer>().enabled)
							t.gameObject.GetComponent<MeshRenderer>().enabled = false;
					}
				}				
			}
		}
		
	}
	

}
