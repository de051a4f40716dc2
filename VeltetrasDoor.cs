/*
 * Tuning read by Door when present: the progress fraction that triggers a slam, the drag divisor
 * and the setback after a slam, plus a switchable light.
 */
using UnityEngine;

public class VeltetrasDoor : MonoBehaviour
{
    #region PublicFloats
    public float OpenAmount;
    public float DoorDrag;
    public float DoorDelay;
    #endregion

    public Light VeltetraDeathLight;

    #region Methods
    public void TurnOnDeathLight()
    {
        VeltetraDeathLight.enabled = true;
    }
    #endregion

}
