// Stand-in for InvertColors (Unity standard assets): the image effect that inverts the camera's colours while enabled; it draws nothing.
using UnityEngine;

public class InvertColors : MonoBehaviour {
}
