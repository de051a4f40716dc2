/*
 * Start puts every mesh named "Plane" or "Cube" under landscapeHell on layer 20, whose cull
 * distance TerrainHellMovement sets to 0. It then enables the hell camera and records hell as the
 * current terrain.
 */
using UnityEngine;

public class TerrainManager : MonoBehaviour {

	public GameObject landscapeHell;

	public TerrainType initialTerrain;
	
	private TerrainType currentTerrain;
	
	public Camera landscapeHellCamera;
	
	private float timeStart;
	
	// Use this for initialization
	void Start () {
		
		optimizeLayers();
		
		enableHell();
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	public TerrainType getCurrentTerrain(){
		return currentTerrain;
	}
	
	/// <summary>
	/// The movement script is expected on the camera's grandparent transform.
	/// </summary>
	public void leaveTrainLoop(){
		landscapeHellCamera.transform.parent.parent.GetComponent<TerrainHellMovement>().leaveTrainLoop();
	}
	
	public void enableHell(){
		currentTerrain = TerrainType.hell;
		
		landscapeHellCamera.enabled = true;
	}
	
	private void optimizeLayers(){
		Transform[] trans = landscapeHell.GetComponentsInChildren<Transform>();
		foreach(Transform t in trans){
			// Objects without a MeshFilter, or whose MeshFilter has no mesh, keep their layer.
			if(t.gameObject.GetComponent<MeshFilter>()!=null){
				Mesh mesh = t.gameObject.GetComponent<MeshFilter>().sharedMesh;
    			if(mesh != null){
					if( mesh.name.Equals("Plane") || mesh.name.Equals("Cube")) {
						t.gameObject.layer = 20;
					}
				}
			}
		}
		
	}
}
