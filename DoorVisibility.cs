/*
 * Exposes whether Unity reports this renderer as visible, which Door checks before it offers a
 * grab.
 */
using UnityEngine;

public class DoorVisibility : MonoBehaviour
{
    #region PublicBools
    public bool IsVisible;
    #endregion

    #region Core
    public void OnBecameVisible()
    {
        IsVisible = true;
    }

    public void OnBecameInvisible()
    {
        IsVisible = false;
    }

    #endregion
}
