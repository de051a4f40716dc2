/*
 * Attaches HandleData to every object in this hierarchy named LeatherHandle whose parent has the
 * same name, so that each such handle wobbles.
 */
using UnityEngine;
using System;

public class HandlePhysics : MonoBehaviour {
	private float initialAngle;
	private Quaternion startRotation;
    private Vector3[] _localEulerAngles;
	
	private float amplitude = 0.5f;
	private float period = 0.1f;
	private float countAngle;
	private float timeElapsed;
	// Use this for initialization
	void Start () {
		startRotation = transform.localRotation;
		Transform[] transforms = GetComponentsInChildren<Transform>();
		foreach(Transform trans in transforms){
			// GetComponentsInChildren includes this object itself, so it also qualifies if it and
			// its parent are both named LeatherHandle.
			if(trans.gameObject.name.Equals("LeatherHandle") && trans.parent.name.Equals("LeatherHandle")){
				trans.gameObject.AddComponent("HandleData");
				HandleData data = (HandleData) trans.GetComponent<HandleData>();
				
			}
			
		}
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	private float currentAngle(){
		// Each call steps time by 0.01 and drains amplitude by 0.005, giving a decaying sine.
		// After about 90 calls time passes 0.9, by which point amplitude is near 0.05, and a fresh
		// amplitude of 0.4 to 0.5 is drawn.
		timeElapsed += 0.01f;
		if(timeElapsed > 0.9f){
			float random = UnityEngine.Random.Range(0.4f, 0.5f);
			amplitude = random;
			timeElapsed = 0;
		}
		amplitude -= 0.005f;
		if(amplitude < 0){
			amplitude = 0;
		}
		float current = amplitude * Mathf.Sin(timeElapsed/period);
		Debug.Log(current);
		return current;
	}
}
