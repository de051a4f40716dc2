using UnityEngine;

/// <summary>
/// Halo that blinks, bobs up and down, and fades out and removes its parent once the linked enemy's
/// head comes off.
/// </summary>
public class CustomHalo : MonoBehaviour
{
    #region PublicFloats

    public float distance;  // How far the object moves up before reversing
    public float BlinkTime = 0.1f;  // How long the halo will blink for
    public float FadeTime;




    #endregion

    #region PublicMaterials
    public Material ShaderMaterial; //We're gonna edit the halo alpha to achieve the fade effect.
    #endregion

    public GameObject Enemy; //Which baddie's killing?

    #region PrivateFloats

    private float _timer = 0.0f;  // Timer to know when it's time to do a blink
	private float _timer2 = 0.0f; // Timer to know when it's time to flip the move direction
	
	#endregion
	
	#region PrivateColors
	
	private Color _colorChange;
	
	#endregion
	
	#region PrivateBools
	
	private bool fadeFlag;
	
	#endregion

    #region Core
    // Use this for initialization
    private void Start()
    {
        if (ShaderMaterial != null)
        {
            _colorChange = ShaderMaterial.GetColor("_TintColor");
            // Starts fully opaque so the fade always begins from an alpha of 1.
            _colorChange.a = 1.0f;
            ShaderMaterial.SetColor("_TintColor", _colorChange);
        }

        renderer.enabled = true;

        if (Enemy != null && Enemy.GetComponent<JudeHeadOff>() != null)
        {
            Enemy.GetComponent<JudeHeadOff>().FadeOutHaloEvent += new JudeHeadOff.EventHandlerFadeOutHalo(StartFading);
        }
    }

    // Update is called once per frame
    private void Update()
    {
        _timer += Time.deltaTime;
        _timer2 += Time.deltaTime;

        if (_timer > BlinkTime)
        {
            _timer = 0;
            renderer.enabled = !renderer.enabled;
        }

        // The absolute value of distance serves as both the bob period in seconds and the speed,
        // so the sign flip only reverses direction; the leftover time carries into the next half
        // cycle.
        if (_timer2 > Mathf.Abs(distance))
        {
            _timer2 = Mathf.Abs(distance) - _timer2;
            distance = -1 * distance;
        }

        transform.Translate(new Vector3(0, Time.deltaTime * distance, 0));
        if (fadeFlag && ShaderMaterial != null)
        {
            // FadeTime is alpha lost per second: 0.5 fades out in 2 seconds.
            _colorChange.a -= FadeTime * Time.deltaTime;
            if (_colorChange.a <= 0 )
            {
				if(transform.parent != null)
				{
                	Destroy(transform.parent.gameObject);
				}
            }
            ShaderMaterial.SetColor("_TintColor", _colorChange);
        }
    }
    #endregion

	#region Methods
    private void StartFading()
    {
        fadeFlag = true;
    }
    #endregion
}
