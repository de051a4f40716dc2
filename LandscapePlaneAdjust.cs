using UnityEngine;

/// <summary>
/// Runs in the editor too, so the plane is rescaled while the scene is being edited.
/// </summary>
[ExecuteInEditMode()]
public class LandscapePlaneAdjust : MonoBehaviour {
	public Camera cam;
	
	/// <summary>
	/// Both start at 0, so the first Update always rescales.
	/// </summary>
	public float lastScreenWidth;
	public float lastScreenHeight;
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// if screen size is different from last
		if(lastScreenWidth != Screen.width || lastScreenHeight != Screen.height){
			// update width
			lastScreenWidth = Screen.width;
			lastScreenHeight = Screen.height;
			
			// get world point at the bottom left corner of the projection
			Vector3 bottomLeft = Camera.mainCamera.ScreenToWorldPoint(new Vector3(0,0,99));
			// get world point at the top left corner
			Vector3 topLeft = Camera.mainCamera.ScreenToWorldPoint(new Vector3(0, Camera.mainCamera.pixelHeight, 99));
			// calculate difference in vertical distances
			Vector3 hVector =  topLeft - bottomLeft;
			float width = hVector.magnitude;
			
			// for testing
			print(width);
			
			// change fade planes scale accordingly
			Vector3 temp = transform.localScale;
			
			// Despite its name, width is the view's vertical extent at depth 99; e.g. 20 units
			// gives z = 2.
			temp.z = width * .1f;
			// Matches the view's width: with aspect 1.5, z = 2 gives x = 3.
			temp.x = temp.z * Camera.mainCamera.aspect;
			
			transform.localScale = temp;
		}
	}
	
	void OnDrawGizmosSelected () {
	}
}
