using UnityEngine;

/// <summary>
/// A culling area of the automatic culling system, named by CullingAreaSettings_Auto. As with
/// CullingArea_Manual, its box is its position and scale.
/// </summary>
public class CullingArea_Auto : MonoBehaviour {
}
