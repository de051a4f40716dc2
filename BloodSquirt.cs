/*
 * Switches a legacy ParticleEmitter on and off in a loop: it emits for SquirtDuration seconds,
 * stops for SquirtDelay seconds, then repeats. Update adds frame time to whichever timer belongs
 * to the current phase.
 */
using UnityEngine;

public class BloodSquirt : MonoBehaviour
{
    #region PublicFloats

    public float SquirtDelay = 1.0f;
    public float SquirtDuration = 1.0f;

    #endregion

    #region PrivateFloats

    /// <summary>
    /// Running timers for the off and on phases; each goes back to zero when its phase ends, so any
    /// overshoot past the limit is dropped.
    /// </summary>
    private float _squirtDelay;
    private float _squirtDuration;

    #endregion

    #region PrivateBools

    private bool _isTurnedOff;

    #endregion

    #region PrivateGameObjects

    private ParticleEmitter _emitter;

    #endregion

    #region Core
    // Use this for initialization
    private void Start()
    {
        _emitter = GetComponent<ParticleEmitter>();
    }

    // Update is called once per frame
    private void Update()
    {
        if (!_isTurnedOff)
        {
            _squirtDuration += Time.deltaTime;
            // Example: with SquirtDuration 1.0 at 60 fps, emission stops on the first frame where
            // the total passes 1.0 s, about frame 61.
            if (_squirtDuration > SquirtDuration)
            {
                _squirtDuration = 0.0f;
                _emitter.emit = false;
                _isTurnedOff = true;
            }
        }
        else
        {
            _squirtDelay += Time.deltaTime;
            if (_squirtDelay > SquirtDelay)
            {
                _squirtDelay = 0.0f;
                _emitter.emit = true;
                _isTurnedOff = false;
            }
        }
    }
    #endregion

}
