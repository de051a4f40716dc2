// Stand-in for GlowEffect (Unity standard assets): the glow image effect that makes a camera's bright parts glow while enabled; it draws nothing.
using UnityEngine;

public class GlowEffect : MonoBehaviour {
}
