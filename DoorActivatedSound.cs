/*
 * Plays a linked sound at NewVolume the first time a linked Door raises Openning; _hasBeenPlayed
 * ignores every later opening.
 */
using UnityEngine;

public class DoorActivatedSound : MonoBehaviour
{

    public GameObject DoorCollider;

    public float NewVolume;

    public GameObject DoorSound;

    private bool _hasBeenPlayed;
    #region Core
    // Use this for initialization
    public void Start()
    {
        // With no door set, nothing subscribes and the sound never plays.
        if (DoorCollider != null)
        {
            DoorCollider.GetComponent<Door>().Openning += new Door.EventHandlerOpenDoor(OpenDoorListener);
        }
    }

    // Update is called once per frame
    void Update()
    {
    }
    #endregion

    private void OpenDoorListener()
    {
        if (!_hasBeenPlayed)
        {
            _hasBeenPlayed = true;
            DoorSound.audio.volume = NewVolume;
            SoundSource.TryPlay(DoorSound.GetComponent<SoundSource>());
        }
    }

}
