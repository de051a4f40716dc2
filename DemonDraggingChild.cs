/*
 * Slides the object along world X at speedFactor units per second and makes its first child blink.
 * The visible and hidden spans are interpolated along a BlinkTime ramp. A linked Door's Closing
 * event switches it to a reverse ramp that counts the timer back down and then destroys the
 * object. FixedUpdate drives the ramp, a coroutine performs each blink, and _isInBlink ensures
 * only one blink runs at a time.
 */
using UnityEngine;
using System.Collections;

public class DemonDraggingChild : MonoBehaviour
{
    #region PublicFloats

    public float BlinkTime = 10.0f;
    public float VisibleTimeStart = 1.0f;
    public float VisibleTimeEnd = 0.5f;
    public float InvisibleTimeStart = 0.5f;
    public float InvisibleTimeEnd = 1.0f;
    public float speedFactor;
	#endregion

	#region EditorDependentObjects
    public GameObject DoorCollider;
	#endregion

	#region PublicBools
	
	public bool TestBlink;
	
	#endregion

    #region PrivateBools

    private bool _isInBlink;
    private bool _canBlink;
    private bool _destroy;

    #endregion

    #region PrivateFloats

    /// <summary>
    /// _t is ramp progress in seconds, from 0 to BlinkTime; _v and _i hold the current visible and
    /// invisible spans.
    /// </summary>
    private float _t;
    private float _v;
    private float _i;

    #endregion

    #region Core
    // Use this for initialization
    private void Start()
    {
        // SpecialDrag objects start at the end of the ramp, so the forward phase is skipped and
        // they only blink once the door starts closing.
        if (tag == "SpecialDrag")
        {
            _t = BlinkTime;
        }

        _canBlink = true;
        transform.GetChild(0).animation.wrapMode = WrapMode.Loop;
        // DoorCollider must hold a Door; this subscription is what later sets _destroy.
        DoorCollider.GetComponent<Door>().Closing += new Door.EventHandlerCloseDoor(DemonDraggingChild_Closing);
    }

    private void DemonDraggingChild_Closing()
    {
        _destroy = true;
    }

    // Update is called once per frame
    private void Update()
    {
        transform.position = new Vector3(transform.position.x + Time.deltaTime * speedFactor, transform.position.y, transform.position.z);
    }

    private void FixedUpdate()
    {
        if (_canBlink)
        {
            if (_t < BlinkTime && !_destroy)
            {
                // Example: with the defaults at _t = 5 of 10, the child stays visible 0.75 s and
                // then hidden 0.75 s.
                _v = Mathf.Lerp(VisibleTimeStart, VisibleTimeEnd, _t / BlinkTime);
                _i = Mathf.Lerp(InvisibleTimeStart, InvisibleTimeEnd, _t / BlinkTime);

                if (!_isInBlink)
                {
                    StartCoroutine(Blink(_v, _i));
                }

                _t += Time.fixedDeltaTime;
            }
            else if (_destroy)
            {
                // Reverse ramp: blinking goes on with spans taken from _t as it counts down, and
                // the object is destroyed once _t reaches zero.
                if (_t > 0)
                {
                    _v = Mathf.Lerp(VisibleTimeStart, VisibleTimeEnd, _t / BlinkTime);
                    _i = Mathf.Lerp(InvisibleTimeStart, InvisibleTimeEnd, _t / BlinkTime);

                    if (!_isInBlink)
                    {
                        StartCoroutine(Blink(_v, _i));
                    }

                    _t -= Time.fixedDeltaTime;
                }
                else
                {
                    Destroy(gameObject);
                }
            }
        }
        else if (TestBlink)
        {
            _canBlink = true;
        }
    }
    #endregion

    #region Methods
    /// <summary>
    /// Shows the child for visible seconds, hides it and its descendants for invisible seconds,
    /// then shows it again.
    /// </summary>
    private IEnumerator Blink(float visible, float invisible)
    {
        _isInBlink = true;
        yield return new WaitForSeconds(visible);
        transform.GetChild(0).gameObject.SetActiveRecursively(false);
        yield return new WaitForSeconds(invisible);
        transform.GetChild(0).gameObject.SetActiveRecursively(true);
        _isInBlink = false;
    }
    #endregion

}
