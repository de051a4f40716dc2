using UnityEngine;

public class LightMapTest : MonoBehaviour {

	Renderer[] renderers;
	int[] renderersDefaultLightmapIndex;

	bool lightsOn = true;

	// Use this for initialization
	void Start () {
		//this "fe" check all the game object that contains the mesh render.
		renderers = GetComponentsInChildren<Renderer>();

		// Index i here matches renderers[i], so switching the lights back on restores each
		// renderer's own lightmap.
		renderersDefaultLightmapIndex = new int[renderers.Length];
		
		//This fore loop list all of Meshrender's lightmap index on the array.
		for(int i = 0; i< renderers.Length; i++)
		{
			renderersDefaultLightmapIndex[i] = renderers[i].lightmapIndex;
		}
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetKeyUp("e") && lightsOn == true)
		{
			Debug.Log ("lightsOff");
			for(int i = 0; i<renderers.Length; i++)
			{
				renderers[i].lightmapIndex = 255;
			}
		}

		if (Input.GetKeyUp("e") && lightsOn == false)
		{
			Debug.Log ("lightsOn");
			for(int i = 0; i<renderers.Length; i++)
			{
				renderers[i].lightmapIndex = renderersDefaultLightmapIndex[i];
			}
		}

		// The flip comes after both checks so that only one branch runs per key release. Flipping
		// first would run both in the same frame.
		if(Input.GetKeyUp("e"))
		{
			lightsOn = !lightsOn;
		}


	}
}
