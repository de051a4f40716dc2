/*
 * Spawns a cut-off head that is thrown by physics forces, along with bursts of blood from the
 * particle emitters under BloodHolder. Start caches the emitters and, after one second, turns off
 * the blood light and emission. CutHeadOff turns them back on. When isJude is true it also plays a
 * sound, raises FadeOutHaloEvent for CustomHalo, and moves the halo holder's target onto the
 * flying head at zero height.
 */
using UnityEngine;
using System.Collections;

public class JudeHeadOff : MonoBehaviour
{
    #region PublicFloats

    public float UpwardForce = 300.0f;
    public float BackwardForce = 500.0f;

    #endregion

    #region EditorDependentObjects

    public GameObject JudeHead; //head the spawn when Jude gets cut
    public GameObject BloodHolder;
    public GameObject HaloHold;
	public SoundSource headlessjudeaudio;

    #endregion

    #region PrivateGameObjects

    private ParticleEmitter[] _emitters;

    #endregion

    #region PrivateVector3

    private Vector3 _startingPos;

    #endregion

    #region Events
    public delegate void EventHandlerFadeOutHalo();
    public event EventHandlerFadeOutHalo FadeOutHaloEvent;
    #endregion

    #region Mehods
    public void Start()
    {
        // Emitters are gathered once here, and both Disable and CutHeadOff work on this same
        // array.
        _emitters = BloodHolder.GetComponentsInChildren<ParticleEmitter>();

        StartCoroutine(DisableBlood());
    }

    IEnumerator DisableBlood()
    {
        yield return new WaitForSeconds(1.0f);
        BloodHolder.GetComponentInChildren<Light>().enabled = false;
        for (int x = 0; x < _emitters.Length; x++)
        {
            if (_emitters[x] != null)
            {
                _emitters[x].emit = false;
            }
        }
    }

    public void CutHeadOff(Vector3 upforce, Vector3 backforce, bool isJude)
    {
        GameObject headOff;
        headOff = (GameObject)Instantiate(JudeHead, transform.position, transform.rotation);
        // upforce is scaled by UpwardForce and backforce by minus BackwardForce, so the head flies
        // opposite to backforce; with the defaults, backforce (0,0,1) gives a push of 500 toward
        // negative Z.
        headOff.rigidbody.AddForce(upforce * UpwardForce);
        headOff.rigidbody.AddForce(backforce * -BackwardForce);

        if (isJude)
        {
            SoundSource.TryPlay(headlessjudeaudio);
            if (FadeOutHaloEvent != null)
            {
                FadeOutHaloEvent();
            }
        }

        // Blood stays on after a cut; only the one-time coroutine from Start ever turns it off.
        BloodHolder.GetComponentInChildren<Light>().enabled = true;
        for (int x = 0; x < _emitters.Length; x++)
        {
            if (_emitters[x] != null)
            {
                _emitters[x].emit = true;
            }
        }
        if (isJude)
        {
            HaloHold.GetComponent<HaloHolder>().Target = headOff.transform;
            HaloHold.GetComponent<HaloHolder>().HaloHeight = 0;
        }
    }
    #endregion

}
