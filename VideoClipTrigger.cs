/*
 * Plays a story flashback movie, preceded by a short colour-inversion flash on the main camera,
 * for moments picked by this object's tag. Start locates the player and hands control to
 * ArrangeTriggers, which subscribes handlers to events on the player or on RelevantObjects[0].
 * Those handlers either start PlayVideo or unsubscribe themselves and remove the object through
 * DestroyObject. Zone playback in OnTriggerStay relies on _playTimer, which Update advances, while
 * the repeating shard branches use _t and the _play flag. PlayVideo toggles InvertColors, and
 * PlayVideoFinish toggles it back and passes the movie to the GUIManager on GlobalScripts.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Plays a flashback movie for a story moment. Behaviour is chosen by this object's tag:
/// ArrangeTriggers wires the events, and OnTriggerStay handles zone playback.
/// </summary>
public class VideoClipTrigger : MonoBehaviour
{
    /// <summary>
    /// Must carry a GUIManager, because Update and PlayVideoFinish fetch it from here without a
    /// null check.
    /// </summary>
    public GameObject GlobalScripts;
    public MovieTexture MovieText;
    /// <summary>
    /// When true, the zone plays at most once and its timers freeze afterwards.
    /// </summary>
    public bool PlayOnce;
    /// <summary>
    /// Both delays are in seconds and are compared against _playTimer in OnTriggerStay.
    /// </summary>
    public float PlayAgainDelay;
    public float PlayStartDelay;
    /// <summary>
    /// Passed to PlayMovieGUI with each movie.
    /// </summary>
    public bool DisablePlayerControl = true;

    /// <summary>
    /// Repeat intervals in seconds for _t. ShardTrigger1 uses BeforePickupShard, GrabVirgilShard
    /// uses AfterPickupShard and StabVirgilTrigger uses AfterGrabVirgilJude.
    /// </summary>
    public float BeforePickupShard = 3f;
    public float AfterPickupShard = 3f;
    public float AfterGrabVirgilJude = 3f;

    /// <summary>
    /// Played only when MovieText is set, together with the movie.
    /// </summary>
    public SoundSource FlashBackAu;
	
    /// <summary>
    /// Optional second occupant that also counts as entering the zone. When null, only the player
    /// counts.
    /// </summary>
    public GameObject Synelia;

    /// <summary>
    /// Index 0 is the object whose events are subscribed. Index 1 is the next trigger that the
    /// StabBelly and HoldNeck Rebekka handlers enable.
    /// </summary>
    public List<GameObject> RelevantObjects;
    // Use this for initialization
    void Start()
    {
        // Must run before ArrangeTriggers, because most cases subscribe to events on the player.
        _player = GameObject.FindGameObjectWithTag("Player");
        ArrangeTriggers();
    }

    private GameObject _player;

    /// <summary>
    /// Cached for the JudeDead tag only.
    /// </summary>
    private EnemyStatus enemyStatus;

    /// <summary>
    /// Gates whether Update advances _playTimer.
    /// </summary>
    private bool _enabled = true;

    private bool _played;

    /// <summary>
    /// Set on the first stay inside the zone and never cleared, so the start delay keeps running.
    /// </summary>
    private bool _entered;

    /// <summary>
    /// Arms the GrabVirgilShard and StabVirgilTrigger repeat branches. Set only by the grab and
    /// glass handlers.
    /// </summary>
    private bool _play;

    private bool _guard = true;

    /// <summary>
    /// Counts toward PlayStartDelay before the first play and toward PlayAgainDelay after it. Reset
    /// to 0 on each zone play.
    /// </summary>
    private float _playTimer;

    /// <summary>
    /// Shared by RespawnEvent and PlayerKnockdown, and only one of them is subscribed for a given
    /// tag.
    /// </summary>
    private int counter;

    /// <summary>
    /// Repeat timer for the shard branches, reset after each play and on the player's exit.
    /// </summary>
    private float _t;
	
    // Update is called once per frame
    void Update()
    {
        if (_enabled)
        {
            // The replay delay only counts while no movie is playing. The start delay counts from
            // the first entry and keeps counting after the player leaves.
            if (_played && _playTimer < PlayAgainDelay && !GlobalScripts.GetComponent<GUIManager>().IsPlaying())
            {
                _playTimer += Time.deltaTime;
            }
            else if (!_played && _entered && _playTimer < PlayStartDelay)
            {
                _playTimer += Time.deltaTime;
            }
        }

        if (_played && PlayOnce)
        {
            // These two tags disable this component once their movie has finished.
            if (tag == "HoldNeckStabRebekka" || tag == "HoldOntoBackStabRebekka")
            {
                if (!GlobalScripts.GetComponent<GUIManager>().IsPlaying())
                {
                    enabled = false;
                }
            }
        }

        if (tag == "JudeDead")
        {
            if (enemyStatus != null)
            {
                // Plays once when flag 2 of Jude's status turns false. RelevantObjects[0] must
                // hold an EnemyStatus.
                if (!enemyStatus.Flags[2] && !_played)
                {
                    StartCoroutine(PlayVideo(2));
                    _played = true;
                }
            }
            else
            {
                // Fetched here when the cached reference is still null, and checked again on the
                // next frame.
                enemyStatus = RelevantObjects[0].GetComponent<EnemyStatus>();
            }
        }
    }

    void OnTriggerStay(Collider other)
    {
        // Runs on each physics step while a collider stays inside this trigger.
        if (other.gameObject == _player || (Synelia != null && other.gameObject == Synelia))
        {
            _entered = true;
            // Example: with PlayStartDelay 2 the first play happens 2 seconds after entry. With
            // PlayAgainDelay 5, replays need 5 seconds without a movie playing.
            if (!PlayOnce || !_played)
            {
                // For tags that ArrangeTriggers starts with _played true and _enabled false,
                // _playTimer stays 0. This passes only if PlayAgainDelay is 0 or less, and never
                // when PlayOnce is set.
                if (!_played || _playTimer >= PlayAgainDelay)
                {
                    if (_played || _playTimer >= PlayStartDelay)
                    {
                        if (PlayOnce)
                        {
                            // Freezing the timers keeps a play-once trigger from counting again.
                            _enabled = false;
                        }
                        // Restarting the timer means the next replay must wait a full
                        // PlayAgainDelay.
                        _playTimer = 0;
                        _played = true;
                        // A wait of 0.25 skips the pre-delay, so the flash starts at once.
                        StartCoroutine(PlayVideo(0.25f));
                    }
                }
            }
            // These branches run on every stay step alongside the zone check above, so both paths
            // can start a movie on the same step.
            if (tag == "GrabVirgilShard")
            {
                if (_play)
                {
                    // Example: with AfterPickupShard 3, after the glass is picked up the movie
                    // plays every 3 seconds the occupant remains. _t then restarts from 0.
                    _t += Time.deltaTime;
                    if (_t >= AfterPickupShard)
                    {
                        StartCoroutine(PlayVideo(0.25f));
                        _t = 0;
                    }
                }
            }
            else if (tag == "StabVirgilTrigger")
            {
                if (_play)
                {
                    _t += Time.deltaTime;
                    if (_t >= AfterGrabVirgilJude)
                    {
                        StartCoroutine(PlayVideo(0.25f));
                        _t = 0;
                    }
                }
            }
            else if (tag == "ShardTrigger1")
            {
                    // Unlike the other tagged branches, this one is not gated on _play. It replays
                    // every BeforePickupShard seconds while someone stays inside.
                    _t += Time.deltaTime;
                    if (_t >= BeforePickupShard)
                    {
                        StartCoroutine(PlayVideo(0.25f));
                        _t = 0;
                    }
            }
        }
    }

    /// <summary>
    /// Exit handling only resets the repeat timer. It does not clear _entered or _play.
    /// </summary>
    void OnTriggerExit(Collider other)
    {
        if (other.gameObject == _player)
        {
            if (tag == "GrabVirgilShard" || tag == "StabVirgilTrigger" || tag == "ShardTrigger1")
            {
                // Only the player's exit resets the repeat timer. Synelia leaving does not.
                _t = 0;
            }
        }
    }

    /// <summary>
    /// Each of the three respawn handlers is subscribed to PlayerDeathEvent by its own Rebekka tag.
    /// It replays the flashback 2 seconds after a death caused by Rebekka.
    /// </summary>
    private void FirstRespawnEventRebekka(EnemyTypeID enemyType)
    {
        if (enemyType == EnemyTypeID.rebeca)
        {
            StartCoroutine(PlayVideo(2));
        }
    }

    private void SecondRespawnEventRebekka(EnemyTypeID enemyType)
    {
        if (enemyType == EnemyTypeID.rebeca)
        {
            StartCoroutine(PlayVideo(2));
        }
    }

    private void ThirdRespawnEventRebekka(EnemyTypeID enemyType)
    {
        if (enemyType == EnemyTypeID.rebeca)
        {
            StartCoroutine(PlayVideo(2));
        }
    }

    /// <summary>
    /// Ends the first Rebekka stage on damage to RelevantObjects[0]. Both subscriptions are removed
    /// before the object is destroyed, so neither handler fires again.
    /// </summary>
    private void StabBellyRebekka()
    {
        if (RelevantObjects[0].GetComponent<EnemyStatus>().EnemyType == EnemyTypeID.rebeca)
        {
            _player.GetComponent<PlayerStatus>().PlayerDeathEvent -= FirstRespawnEventRebekka;
            RelevantObjects[0].GetComponent<EnemyStatus>().EnemyTakeDamageEvent -= StabBellyRebekka;
            // Chains to the next stage. If that component began disabled, Unity runs its Start
            // now, which subscribes its own events.
            RelevantObjects[1].GetComponent<VideoClipTrigger>().enabled = true;
            StartCoroutine(DestroyObject());
        }
    }

	private void HoldNeckStabRebekka()
	{
		if (RelevantObjects[0].GetComponent<EnemyStatus>().EnemyType == EnemyTypeID.rebeca)
		{
			_player.GetComponent<PlayerStatus>().PlayerDeathEvent -= SecondRespawnEventRebekka;
			RelevantObjects[0].GetComponent<EnemyStatus>().EnemyTakeDamageEvent -= HoldNeckStabRebekka;
            RelevantObjects[1].GetComponent<VideoClipTrigger>().enabled = true;
			StartCoroutine(DestroyObject());
		}
	}

    /// <summary>
    /// Final Rebekka stage, so no next trigger is enabled.
    /// </summary>
    private void HoldOntoBackStabRebekka()
    {
        if (RelevantObjects[0].GetComponent<EnemyStatus>().EnemyType == EnemyTypeID.rebeca)
        {
            _player.GetComponent<PlayerStatus>().PlayerDeathEvent -= ThirdRespawnEventRebekka;
            RelevantObjects[0].GetComponent<EnemyStatus>().EnemyTakeDamageEvent -= HoldOntoBackStabRebekka;
            StartCoroutine(DestroyObject());
        }
    }

    /// <summary>
    /// Unlike the Rebekka handlers, this does not check the enemy type. Any damage event from
    /// RelevantObjects[0] ends the trigger.
    /// </summary>
    private void VeltetraDamage()
    {
        _player.GetComponent<PlayerStatus>().PlayerDeathEvent -= RespawnEvent;
        RelevantObjects[0].GetComponent<EnemyStatus>().EnemyTakeDamageEvent -= VeltetraDamage;
        StartCoroutine(DestroyObject());
    }

    /// <summary>
    /// Example: Veltetra deaths one and three play the movie. Deaths two, four and later only
    /// advance the counter.
    /// </summary>
    private void RespawnEvent(EnemyTypeID enemyType)
    {
        if (enemyType == EnemyTypeID.veltetra)
        {
            counter++;

            // Plays on Veltetra's first and third counted respawn events. The counter is shared with
            // PlayerKnockdown.
            if (counter == 1 || counter == 3)
            {
                StartCoroutine(PlayVideo(2));
            }
        }
    }

    /// <summary>
    /// Subscribed for HoldOntoBackVirgil and fires on each FallEvent.
    /// </summary>
    private void VirgilFallEvent()
    {
        StartCoroutine(PlayVideo(2));
    }

    /// <summary>
    /// Grabbing Jude ends the HoldNeckStabJude trigger and drops the knockdown subscription. The
    /// event arguments are not used.
    /// </summary>
    private void Jude_IsGrabedEvent(bool v, Transform target)
    {
        if (RelevantObjects[0].GetComponent<EnemyStatus>().EnemyType == EnemyTypeID.jude)
        {
            _player.GetComponent<PlayerStatus>().TakeDamageEvent -= PlayerKnockdown;
            RelevantObjects[0].GetComponent<EnemyStatus>().IsGrabedEvent -= Jude_IsGrabedEvent;
            StartCoroutine(DestroyObject());
        }
    }

    /// <summary>
    /// Grabbing Synelia ends the BeingDraggedSynelia trigger without playing anything.
    /// </summary>
    private void Synelia_IsGrabedEvent(bool v, Transform target)
    {
        if (RelevantObjects[0].GetComponent<EnemyStatus>().EnemyType == EnemyTypeID.synelia)
        {
            RelevantObjects[0].GetComponent<EnemyStatus>().IsGrabedEvent -= Synelia_IsGrabedEvent;
            StartCoroutine(DestroyObject());
        }
    }

    private void PlayerKnockdown(EnemyTypeID enemyType)
    {
        // Example: the first Jude hit sets counter to 1. The second sets it to 2, which plays the
        // movie after 1 second and bumps counter to 3, so later hits reach 4, 5 and so on.
        if (enemyType == EnemyTypeID.jude)
        {
            counter++;
        }
        // Increments past 2 after playing, so this knockdown flashback fires once.
        if (counter == 2)
        {
            StartCoroutine(PlayVideo(1));
            counter++;
        }
    }

    /// <summary>
    /// Handles Grab from RelevantObjects[0]. It only acts when the player holds the glass.
    /// </summary>
    private void VideoClipTrigger_VirgilJudeGrab()
    {
        if (tag == "GrabVirgilShard")
        {
            if (_player.GetComponent<PlayerStatus>().IsHoldingGlass())
            {
                // Unsubscribes before the destroy coroutine, so a repeat Grab while it waits does
                // not start another destroy.
                RelevantObjects[0].GetComponent<Virgil_Jude>().Grab -=
                    VideoClipTrigger_VirgilJudeGrab;
                _player.GetComponent<PlayerStatus>().HasGlassEvent -=
                    VideoClipTrigger_PickedUpGlass;
                StartCoroutine(DestroyObject());
            }
        }
        else if (tag == "StabVirgilTrigger")
        {
            // Arms the repeat branch in OnTriggerStay. The trigger is later removed by HeadGone.
            if (_player.GetComponent<PlayerStatus>().IsHoldingGlass())
                _play = true;
        }
    }

    /// <summary>
    /// Ends StabVirgilTrigger by dropping both of its subscriptions before destroying the object.
    /// </summary>
    private void VideoClipTrigger_HeadGone()
    {
        RelevantObjects[0].GetComponent<Virgil_Jude>().Grab -=
            VideoClipTrigger_VirgilJudeGrab;
        RelevantObjects[0].GetComponent<Virgil_Jude>().HeadEvent -=
            VideoClipTrigger_HeadGone;
        StartCoroutine(DestroyObject());
    }

    /// <summary>
    /// GrabVirgilShard arms its repeat branch here. ShardTrigger and ShardTrigger1 remove
    /// themselves once the glass is picked up.
    /// </summary>
    private void VideoClipTrigger_PickedUpGlass()
    {
        if (tag == "GrabVirgilShard")
        {
            _play = true;
        }
        else
        {
            print("Destroying shard triggers");
            _player.GetComponent<PlayerStatus>().HasGlassEvent -=
                VideoClipTrigger_PickedUpGlass;
            StartCoroutine(DestroyObject());

        }
    }

    /// <summary>
    /// Opening the door removes the trigger without playing anything.
    /// </summary>
    private void VideoClipTrigger_DoorOpened()
    {
        RelevantObjects[0].GetComponent<Door>().Openning -=
            VideoClipTrigger_DoorOpened;
        StartCoroutine(DestroyObject());
    }

    /// <summary>
    /// Both this handler and VeltetraDead wait 5 seconds in total before the movie.
    /// </summary>
    private void EyesStabbed()
    {
        StartCoroutine(PlayVideo(5));
    }

    private void VeltetraDead()
    {
        StartCoroutine(PlayVideo(5));
    }

    /// <summary>
    /// Tag-to-event wiring. Most cases require RelevantObjects[0] with the named component. Tags
    /// that start with _played true and _enabled false never play from the zone's start timer.
    /// </summary>
    private void ArrangeTriggers()
    {
        // Tags not listed subscribe nothing and rely on zone playback alone.
        switch (tag)
        {
            case "DoorTrigger":
                // Only this case checks for a missing object. The other cases use
                // RelevantObjects[0] directly.
                if (RelevantObjects[0] != null)
                {
                    RelevantObjects[0].GetComponent<Door>().Openning +=
                        VideoClipTrigger_DoorOpened;
                }
                else
                {
                    Debug.LogError("Assign door collider");
                }
                break;
            case "ShardTrigger":
                _player.GetComponent<PlayerStatus>().HasGlassEvent +=
                    VideoClipTrigger_PickedUpGlass;
                break;
            case "ShardTrigger1":
                // Zone playback is switched off, so this tag plays only through its
                // BeforePickupShard repeat branch.
                _played = true;
                _enabled = false;
                _player.GetComponent<PlayerStatus>().HasGlassEvent +=
                    VideoClipTrigger_PickedUpGlass;
                break;
            case "StabVirgilTrigger":
                RelevantObjects[0].GetComponent<Virgil_Jude>().HeadEvent +=
                    VideoClipTrigger_HeadGone;
                RelevantObjects[0].GetComponent<Virgil_Jude>().Grab +=
                    VideoClipTrigger_VirgilJudeGrab;
                _played = true;
                _enabled = false;
                break;
            case "GrabVirgilShard":
                RelevantObjects[0].GetComponent<Virgil_Jude>().Grab +=
                    VideoClipTrigger_VirgilJudeGrab;
                _player.GetComponent<PlayerStatus>().HasGlassEvent +=
                    VideoClipTrigger_PickedUpGlass;
                _played = true;
                _enabled = false;
                break;
            case "HoldNeckStabJude":
                _player.GetComponent<PlayerStatus>().TakeDamageEvent +=
                    PlayerKnockdown;
                RelevantObjects[0].GetComponent<EnemyStatus>().IsGrabedEvent +=
                    Jude_IsGrabedEvent;
                break;
            case "HoldOntoBackVirgil":
                RelevantObjects[0].GetComponent<Virgil_Veltetra>().FallEvent +=
                    VirgilFallEvent;
                break;
            case "HoldOntoBackStabVeltetra":
                _player.GetComponent<PlayerStatus>().PlayerDeathEvent +=
                    RespawnEvent;
                RelevantObjects[0].GetComponent<EnemyStatus>().EnemyTakeDamageEvent
                    += VeltetraDamage;
                break;
            case "BeingDraggedSynelia":
                RelevantObjects[0].GetComponent<EnemyStatus>().IsGrabedEvent +=
                    Synelia_IsGrabedEvent;
                break;
            case "StabBellyRebekka":
                _player.GetComponent<PlayerStatus>().PlayerDeathEvent +=
                    FirstRespawnEventRebekka;
                RelevantObjects[0].GetComponent<EnemyStatus>().EnemyTakeDamageEvent
                    += StabBellyRebekka;
                break;
            case "HoldNeckStabRebekka":
                _player.GetComponent<PlayerStatus>().PlayerDeathEvent +=
                    SecondRespawnEventRebekka;
				RelevantObjects[0].GetComponent<EnemyStatus>().EnemyTakeDamageEvent
					+= HoldNeckStabRebekka;
                break;
            case "HoldOntoBackStabRebekka":
                _player.GetComponent<PlayerStatus>().PlayerDeathEvent +=
                    ThirdRespawnEventRebekka;
                RelevantObjects[0].GetComponent<EnemyStatus>().EnemyTakeDamageEvent
                    += HoldOntoBackStabRebekka;
                break;
            case "JudeDead":
                // Update fetches this again if it is null here.
                enemyStatus = RelevantObjects[0].GetComponent<EnemyStatus>();
                break;
            case "VeltetraDead":
                RelevantObjects[0].GetComponent<EnemyStatus>().Dead +=
                    VeltetraDead;
                break;
            case "EyesStabbed":
                _player.GetComponent<StabEyesOut>().EyesStabbed +=
                    EyesStabbed;
                break;
        }
    }

    /// <summary>
    /// The wait argument is the total delay in seconds from the call until the movie starts.
    /// </summary>
    IEnumerator PlayVideo(float wait)
    {
        // The total wait includes the 0.25 s inversion flash. Example: wait 2 gives 1.75 s, then
        // invert, then 0.25 s.
        if (wait > 0.25f)
        {
            // A wait of 0.25 or less skips the pre-delay entirely.
            yield return new WaitForSeconds(wait - 0.25f);
        }
        // Toggled, not set, so the following call flips it back. Overlapping plays can leave it
        // inverted.
        Camera.mainCamera.GetComponent<InvertColors>().enabled =
            !Camera.mainCamera.GetComponent<InvertColors>().enabled;
        // Started as a separate coroutine, so PlayVideo itself ends right after the first toggle.
        StartCoroutine(PlayVideoFinish());
    }

    IEnumerator PlayVideoFinish()
    {
        yield return new WaitForSeconds(0.25f);
        Camera.mainCamera.GetComponent<InvertColors>().enabled =
            !Camera.mainCamera.GetComponent<InvertColors>().enabled;
        print(tag);
        // Without a movie, only the inversion flash happens and no audio plays.
        if (MovieText != null)
        {
            GlobalScripts.GetComponent<GUIManager>().
                PlayMovieGUI(MovieText, DisablePlayerControl);
            SoundSource.TryPlay(FlashBackAu);
        }
    }

    IEnumerator DestroyObject()
    {
        // Waits frame by frame until the colour inversion is off, so the object is never destroyed
        // in the middle of a flash.
        if (Camera.mainCamera.GetComponent<InvertColors>().enabled)
        {
            yield return new WaitForEndOfFrame();
            // Rechecks on the next frame by starting a new coroutine each frame rather than
            // looping.
            StartCoroutine(DestroyObject());
        }
        else
        {
            // Removes the whole GameObject, and with it this component and any further zone
            // playback.
            Destroy(gameObject);
        }
    }
}
