using UnityEngine;

public class CutSceneScript : MonoBehaviour {
  private bool _isdone;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
    // Each key press while loading starts another async load.
    if (Input.anyKeyDown)
      Application.LoadLevelAsync("InbetweenScenesTitle");


    // _isdone is never set here, so this load never runs from shown code.
    if (_isdone)
      Application.LoadLevel ("InbetweenScenesTitle");
	}
}
