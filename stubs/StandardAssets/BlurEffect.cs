// Stand-in for BlurEffect (Unity standard assets): the camera blur image effect; it holds its settings and enabled, and draws nothing.
using UnityEngine;

public class BlurEffect : MonoBehaviour {
	public int iterations = 3;
	public float blurSpread = 0.6f;
}
