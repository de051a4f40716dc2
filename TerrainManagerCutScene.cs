/*
 * Start puts meshes named "Plane" under landscapeWorld on layer 21. It then enables the
 * TerrainHellMovement on the camera's grandparent, enables the world camera and records world as
 * the current terrain. Update counts elapsed seconds and starts loading "InbetweenScenesTitle"
 * asynchronously after cutSceneLength seconds.
 */
using UnityEngine;

public class TerrainManagerCutScene : MonoBehaviour {

	public GameObject landscapeWorld;

	public TerrainType initialTerrain;
	
	private TerrainType currentTerrain;
	
	public Camera landscapeWorldCamera;
	
	public float cutSceneLength=10;
	
	private float timeStart;
    /// <summary>
    /// Cleared after the first load request so the scene is requested only once rather than every
    /// later frame.
    /// </summary>
    private bool inCutScene = true;
	
	// Use this for initialization
	void Start () {
		
		optimizeLayers();
		
			enableWorld();
		
	}
	
	// Update is called once per frame
	void Update () {
		// Accumulates elapsed seconds since the first Update.
		timeStart += Time.deltaTime;
		
		if(timeStart > cutSceneLength && inCutScene){
			Application.LoadLevelAsync("InbetweenScenesTitle");
            inCutScene = false;
		}
		
		
	}
	
	public TerrainType getCurrentTerrain(){
		return currentTerrain;
	}
	
	public void enableWorld(){
		landscapeWorldCamera.transform.parent.parent.GetComponent<TerrainHellMovement>().enableScript();
		
		currentTerrain = TerrainType.world;
		
		
		landscapeWorldCamera.enabled = true;
	}
	
	private void optimizeLayers(){
		Transform[] trans = landscapeWorld.GetComponentsInChildren<Transform>();
		foreach(Transform t in trans){
			if(t.gameObject.GetComponent<MeshFilter>()!=null){
				Mesh mesh = t.gameObject.GetComponent<MeshFilter>().sharedMesh;
    			if(mesh != null){
					if( mesh.name.Equals("Plane")) {
						t.gameObject.layer = 21;
					}
				}
			}
		}
		
	}
}
