/*
 * Component whose Start and Update methods are empty and do nothing.
 */
using UnityEngine;

public class JalbevioAudioEvents : MonoBehaviour {
	

	void Start () {
	
	}
	
	void Update () {
	
	}
}
