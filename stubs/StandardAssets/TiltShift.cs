// Stand-in for TiltShift (Unity standard assets): the tilt-shift image effect that TiltShiftFix finds by the name "TiltShift" and reads only enabled from; it draws nothing.
using UnityEngine;

public class TiltShift : MonoBehaviour {
}
