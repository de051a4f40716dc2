/*
 * Switches off the main camera's BlurEffect while the player is inside this trigger and switches
 * it back on when the player leaves. Entering also tints the Subtitles material green, and leaving
 * does not undo the tint.
 */
using UnityEngine;

public class DecreaseBlurZone : MonoBehaviour
{
    public GameObject Subtitles;
    private BlurEffect _blurEffect;
    private GameObject _player;

    // Use this for initialization
    void Start()
    {
        _player = GameObject.FindGameObjectWithTag("Player");
        _blurEffect = Camera.mainCamera.GetComponent<BlurEffect>();
    }

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject == _player)
        {
            if (_blurEffect != null)
                _blurEffect.enabled = false;

            Subtitles.renderer.material.color = Color.green;
        }
        
    }

    void OnTriggerExit(Collider other)
    {
        if (other.gameObject == _player)
        if (_blurEffect != null)
            _blurEffect.enabled = true;
    }
}
