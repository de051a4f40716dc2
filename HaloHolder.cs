/*
 * Each frame places this object at Target, raised by HaloHeight and pushed HaloZ units straight
 * away from the player, then turns it toward the player's position at Target's height.
 */
using UnityEngine;

public class HaloHolder : MonoBehaviour
{
    #region EditorDependentObjects

    public Transform Target;
    public float HaloHeight;
    public float HaloZ;

    #endregion

    #region PrivateGameObjects
    private GameObject _player;
    #endregion

    #region Core

    void Start()
    {
        _player = GameObject.FindGameObjectWithTag("Player");
    }

    void Update()
    {
        Vector3 vec = Target.position;
        Vector3 vec2 = new Vector3(0, HaloHeight, 0);
        Vector3 heighestpoint = _player.transform.position;
        transform.position = vec + (vec - heighestpoint).normalized * HaloZ + vec2;

        Vector3 tmp = heighestpoint;
        tmp.y = vec.y;
        transform.LookAt(tmp);
    }
    #endregion

}
