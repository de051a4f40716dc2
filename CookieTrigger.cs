/*
 * Retunes two scene lights, found by name, when the player enters this trigger. The collider
 * callback only raises a flag; the next Update applies intensity, colour and either the cookie or
 * no cookie to both lights, then clears the flag so the change runs once per entry.
 */
using UnityEngine;

public class CookieTrigger : MonoBehaviour 
{

	bool performTask = false;
	
	public Texture2D cookie;
	public Color color;
	TriggerID triggerID = TriggerID.Cookie;
	public float intensity = 1.92f;
	public bool enable = true;
    // Use this for initialization
    void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	    if(performTask)
		{
			
			GameObject lightObjectLeft = GameObject.Find("LeftTunnelLight");
			GameObject lightObjectRight = GameObject.Find("RightTunnelLight");
			Light lightComp1 = lightObjectLeft.GetComponent<Light>();
			Light lightComp2 = lightObjectRight.GetComponent<Light>();
			lightComp1.intensity = intensity;
			lightComp2.intensity = intensity;
			if(enable){
				lightComp1.cookie = cookie;
				lightComp2.cookie = cookie;
			}else{
				lightComp1.cookie = null;
				lightComp2.cookie = null;
			}
			lightComp1.color = color;
			lightComp2.color = color;
			performTask = false;
			

			
		}
	}
	
	void OnTriggerEnter( Collider collision)
	{
		if(collision.gameObject.tag.Equals("Player"))
		{
			performTask = true;
		}
	}
}
