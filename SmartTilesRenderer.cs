/*
 * Renders a child camera into its target texture with point-filtered textures, once at Start and
 * then every LateUpdate while in the editor or while update is set.
 */
using UnityEngine;

[ExecuteInEditMode]
public class SmartTilesRenderer : MonoBehaviour {
	
	public ProceduralMaterial mask;
	public bool update=false;
	// Use this for initialization
	void Start () {
		mask.GetTexture("_MainTex").filterMode = FilterMode.Point;
		UpdateTexture();
	}
	
	// Update is called once per frame
	void LateUpdate () {
		if(update || !Application.isPlaying)
			UpdateTexture();
	}
	
	public void UpdateTexture(){
		// The first child must exist and hold the camera.
		GameObject procam = transform.GetChild(0).gameObject;
		
		if(procam && procam.camera && procam.camera.targetTexture){
			// Mipmaps are turned on for the render texture before it is drawn.
			procam.camera.targetTexture.useMipMap = true;
			// The camera object is active only for this one manual Render call, then is
			// deactivated again.
			procam.SetActiveRecursively(true);
			MeshRenderer[] renderers = procam.GetComponentsInChildren<MeshRenderer>();
			foreach(MeshRenderer r in renderers){
				r.sharedMaterial.GetTexture("_MainTex").filterMode = FilterMode.Point;
			}
			procam.camera.Render();
			procam.SetActiveRecursively(false);
		}
	}
}
