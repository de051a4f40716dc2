using UnityEngine;

/// <summary>
/// Names the transform that TiltShiftFix makes this object's parent at start.
/// </summary>
public class TiltShiftFixParent : MonoBehaviour {

	public Transform parentTransform;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
