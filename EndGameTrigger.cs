/*
 * Plays the end-of-game sequence when the player enters this trigger. OnTriggerEnter starts
 * turning the camera toward a point just above Target, plays the son's turn animation, ends the
 * game, stops the mother's animation, takes control away and starts StartZoom. After
 * WaitForAnimation seconds StartZoom starts the white fade and enables movement, and Update then
 * pulls the player toward the same point at an accelerating Speed.
 */
using UnityEngine;
using System.Collections;


public class EndGameTrigger : MonoBehaviour
{
	public GameObject FadeOutObject;
    public Animation SonAnimation;
    public Transform Target;
    public Animation MotherAnimation;
    public float WaitForAnimation, Speed, SpeedIncrease;
    public SoundSource EndGameSound;

    GameObject player;

    bool isLooking, isFacing;
    Vector3 targetPosition;

    // Use this for initialization
    void Start()
    {
        // The 0.3 upward offset aims both the camera and the player's movement slightly above
        // Target's pivot.
        targetPosition = Target.position + new Vector3(0, 0.3f, 0);

        // OnTriggerEnter reads player, so a Player-tagged object must exist when Start runs.
        player = GameObject.FindWithTag("Player");
    }

    // Update is called once per frame
    void Update()
    {
        if (isLooking)
        {
            player.transform.position = Vector3.MoveTowards(player.transform.position, targetPosition, Time.deltaTime * Speed);
            // Speed grows linearly: Speed 1 and SpeedIncrease 2 give 3 after one second. The
            // camera slerp below reads the same Speed, so turning also quickens once the move
            // starts.
            Speed += Time.deltaTime * SpeedIncrease;
        }
        if (isFacing)
        {
            Camera.mainCamera.transform.rotation = Quaternion.Slerp(Camera.mainCamera.transform.rotation, Quaternion.LookRotation(targetPosition - Camera.mainCamera.transform.position), Time.deltaTime * Speed);
        }
    }
   
    IEnumerator StartZoom()
    {
        yield return new WaitForSeconds(WaitForAnimation);

		FadeOutObject.GetComponent<FadeToWhite>().FadeStartCoroutine();

        isLooking = true;
    }

    /// <summary>
    /// Pow was used because it felt at bit linear without the extra acceleration
    /// </summary>
    /// 
    static float EaseInExpo(float start, float distance, float elapsedTime, float duration)
    {
        if (elapsedTime > duration)
        {
            elapsedTime = duration;
        }

        // Clamping elapsed time caps the result at start + distance; at elapsed 0 it returns start
        // + distance/1024, so the curve begins just above start.
        return distance * Mathf.Pow(2, 10 * ((elapsedTime / duration) - 1)) + start;
    }

    void OnTriggerEnter(Collider other)
    {

        if (other.transform.tag == "Player")
        {
            isFacing = true;

            AnimationManager.PlayAnimationAtSpeed(SonAnimation, AnimationType.sonTurnAround, 1f);

            StartCoroutine(StartZoom());

            player.GetComponent<PlayerStatus>().GameOver();

            AnimationManager.StopAnimation(MotherAnimation);

			player.GetComponent<PlayerStatus>().ToggleControl(false, true, true);
			
			SoundSource.TryPlay(EndGameSound);
        }
    }
}
