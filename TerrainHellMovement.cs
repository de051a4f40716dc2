/*
 * Moves this object forward along its local z axis every frame and switches between a tunnel state
 * and an outside state based on that position. In each state it fades the train's ceiling lights
 * and the scene's ambient colour. Start collects the ceiling lights, sets the landscape camera's
 * per-layer culling distances and places the object at the start of the tunnel loop. Update
 * handles one-time tunnel changes through the tunnelChange flag and advances the fade through
 * dimmer. It also wraps z between the configured positions, shifts x to follow the player's z
 * drift, and copies the main camera's rotation onto the landscape camera.
 */
using UnityEngine;

public class TerrainHellMovement : MonoBehaviour {

	private bool firstTime = true;
	private float originalPositionMainX;
	private float originalPositionLandscapeX;
	Camera camera;
	GameObject player;
	public GameObject landscapePlayer;
	public GameObject landscapeCamera;
	public float closeObjectsClip;
	public float farObjectsClip=600;
	public Light leftLight;
	public Light rightLight;
	Color sceneColor;
	private Vector3 tunnelColor=new Vector3(0,0,0);
	private bool inTunnel;		
	private float currentSpeed;
	public float levelFinalPosition=1134;
	public float levelStartPosition=-362;
	public float cameraSpeed=120;
	public float cameraSpeedInTunnel=40;
	public float lightRotationSpeed=.14f;
	public float lightIntensityInTunnel=.1f;
	public float lightIntensityOutsideTunnel=1;
	/// <summary>
	/// Fade progress. It is set to 0 at a tunnel change and grows by dimSpeed per second; at the
	/// default 0.3 a fade lasts about 3.3 s. It starts at 1, so nothing fades before the first
	/// change.
	/// </summary>
	private float dimmer=1;
	private GameObject train;
	public float tunnelInEndPosition=1330;
	public float tunnelOutStartPosition=1330;		
	public float tunnelLoopStartPosition = -2244;
	public float tunnelLoopEndPosition= -790;
	public float dimSpeed=.3f;
	private bool isEnabled = false;
	/// <summary>
	/// While true, z wraps from tunnelLoopEndPosition back to tunnelLoopStartPosition;
	/// leaveTrainLoop clears it.
	/// </summary>
	public bool inTunnelLoop=true;
	public float biasAngle=-77;
	/// <summary>
	/// One-shot flag that is consumed by the next Update to run the enter or leave setup once.
	/// </summary>
	private bool tunnelChange;
	private Light[] lights;
	public SoundSource enteringTunnel;
	public SoundSource leavingTunnel;
	private bool isEnteringTunnel;
	private bool isLeavingTunnel;
	
	public void enableScript(){
		isEnabled = true;
	}
	
	public void disableScript(){
		isEnabled = false;
		
		landscapeCamera.camera.GetComponent<GlowEffect>().enabled = false;
		leftLight.enabled = false;
		rightLight.enabled = false;
	}
	
	void Start () {
		
		// Two passes over the lights: the first counts the lights whose parent is named
		// "LightCeiling" so the array can be sized exactly, and the second fills it.
		Light[] lightSources = GameObject.Find("/Train").GetComponentsInChildren<Light>();
		int count = 0;
		foreach(Light i in lightSources){
			if(i.gameObject.transform.parent.name.Equals("LightCeiling")){
				count++;
			}
		}
		lights = new Light[count];
		count = 0;
		foreach(Light i in lightSources){
			if(i.gameObject.transform.parent.name.Equals("LightCeiling")){
				lights[count] = i;
				count++;
			}
		}
		
		// Read before the dimming call, so sceneColor keeps the scene's own ambient colour for outside.
		sceneColor = RenderSettings.ambientLight;
		
		// The object starts inside the tunnel, so the tunnel intensity and black ambient colour
		// are applied at once.
		dimLights(lightIntensityInTunnel,tunnelColor);
		
		// 97 and 83 degrees are also the yaw values Update resets the sweeping lights to.
		Vector3 rotation = leftLight.transform.eulerAngles;
		rotation.y = 97f;
		leftLight.transform.eulerAngles = rotation;

		Vector3 rotation2 = rightLight.transform.eulerAngles;
		rotation2.y = 83f;		
		rightLight.transform.eulerAngles = rotation2;		
		
		leftLight.enabled = false;
		rightLight.enabled = false;
		
		currentSpeed = cameraSpeed;		
		camera = Camera.mainCamera;
		landscapeCamera.camera.GetComponent<GlowEffect>().enabled = false;
		
		Camera landscapeCameraC = landscapeCamera.camera;
		// Layers 12 and 13 are culled beyond closeObjectsClip. Layers 20 and 21, which the terrain
		// managers give to Plane and Cube meshes, get 0, which Unity treats as "use the far clip
		// plane".
		float[] distances = landscapeCameraC.layerCullDistances;
		distances[12] = closeObjectsClip;
		distances[13] = closeObjectsClip;
		distances[20] = 0;
		distances[21] = 0;	
		
		// Both flags are true, so the first Update runs the enter-tunnel setup.
		inTunnel=true;
		tunnelChange=true;
		
		Vector3 landscapePos = transform.localPosition;
		landscapePos.z = tunnelLoopStartPosition;
		transform.localPosition = landscapePos;
		
		landscapeCameraC.layerCullDistances = distances;
		
		player = GameObject.FindGameObjectWithTag("Player");
		landscapePlayer.transform.localRotation = player.transform.localRotation;
		// Base x and the player's start position are the references for the sideways offset in
		// Update.
		originalX = transform.position.x;
		playerPosition = player.transform.position;
		
		if(!inTunnelLoop){
			leaveTrainLoop();
		}
	}
		
	private Vector3 playerPosition;
	private float originalX;
		
	void Update () {
		
		// Read again each frame because the main camera can change.
		camera = Camera.mainCamera;
		
		Vector3 landscapePos = transform.localPosition;
		// For example, at 120 units/s and a 0.02 s frame, z advances 2.4 units.
		landscapePos.z += Time.deltaTime*currentSpeed;
		transform.localPosition = landscapePos; 	
		
		if(tunnelChange){
			tunnelChange=false;
			if(inTunnel){
				leftLight.enabled = true;
				rightLight.enabled = true;
				currentSpeed = cameraSpeedInTunnel;
				landscapeCamera.camera.GetComponent<GlowEffect>().enabled = true;
				
				// The two spot lights sit 16 units ahead of and behind the camera on z. Their
				// height depends on which side of x = 231.448 the camera is.
				Vector3 posB = leftLight.transform.position;
				posB.x = camera.transform.position.x;
				posB.z = camera.transform.position.z+16;
			
				if(posB.x>231.448f){
					posB.y = .65f;					
				}else{
					posB.y = 1.61f;					
				}
				
				leftLight.transform.position = posB;

				Vector3 posC = rightLight.transform.position;
				posC.x = camera.transform.position.x;
				posC.z = camera.transform.position.z-16;
				
				if(posC.x>231.448f){
					posC.y = .65f;					
				}else{
					posC.y = 1.61f;					
				}
				
				rightLight.transform.position = posC;
				SoundSource.TryPlay(enteringTunnel);
			}else{
				// On this path the state is already false when it comes from the position check.
				SoundSource.TryPlay(leavingTunnel);
				currentSpeed = cameraSpeed;
				inTunnel=false;
				leftLight.enabled = false;
				rightLight.enabled = false;
				
				landscapeCamera.camera.GetComponent<GlowEffect>().enabled = false;
			}
		}
		
		if(inTunnel){
			// The left light sweeps toward positive yaw and snaps back to 97 degrees after passing
			// 239 degrees.
			if(leftLight.transform.eulerAngles.y>239){
				Vector3 rotation = leftLight.transform.eulerAngles;
				rotation.y = 97f;
				leftLight.transform.eulerAngles = rotation;
			}			
			
			leftLight.transform.RotateAround(Vector3.up,Time.deltaTime * lightRotationSpeed);
			
			if(rightLight.transform.eulerAngles.y<-59){
				Vector3 rotation = rightLight.transform.eulerAngles;
				rotation.y = 83f;				
				rightLight.transform.eulerAngles = rotation;
			}					
			
			rightLight.transform.RotateAround(Vector3.up, (-lightRotationSpeed * Time.deltaTime));
			
			// Worked example with the defaults: dimmer 0.5 gives Lerp(1, 0.1, 0.5) = 0.55.
			float targetIntensity = Mathf.Lerp(lightIntensityOutsideTunnel,lightIntensityInTunnel,dimmer);
			
			Vector3 targetColor = Vector3.Slerp(new Vector3(sceneColor.r,sceneColor.g,sceneColor.b),tunnelColor,dimmer);
			
			dimmer+=Time.deltaTime*dimSpeed;

			// Once dimmer reaches 1 the lights keep the last values applied, which came from a
			// dimmer value just below 1.
			if(dimmer<1){			
				dimLights(targetIntensity,targetColor);				
			}
		}else{
			
			// Same fade in reverse, from tunnel values to outside values.
			float targetIntensity = Mathf.Lerp(lightIntensityInTunnel,lightIntensityOutsideTunnel,dimmer);
			
			Vector3 targetColor = Vector3.Slerp(tunnelColor,new Vector3(sceneColor.r,sceneColor.g,sceneColor.b),dimmer);
			
			dimmer+=Time.deltaTime*dimSpeed;			
			if(dimmer<1){			
				dimLights(targetIntensity,targetColor);				
			}			
			
		}
		
		if(inTunnelLoop){
			// The wrap sets inTunnel but not tunnelChange, so the enter setup is not run again and
			// the light sweep continues.
			if (landscapePos.z>tunnelLoopEndPosition){
				landscapePos.z = tunnelLoopStartPosition;
				transform.localPosition = landscapePos; 	
				inTunnel = true;
			}	
			
		}else{
			//if Level ended restart the level status
			if (landscapePos.z>levelFinalPosition){
				// Wrapping does not touch the tunnel flags.
				landscapePos.z = levelStartPosition;
				transform.localPosition = landscapePos; 	
			}
			//if needed, change from the tunnel to the outside
			if(landscapePos.z>tunnelInEndPosition && landscapePos.z<tunnelOutStartPosition && inTunnel){
				inTunnel = false;
				tunnelChange = true;
				dimmer = 0;
			}
			//if needed, change from the outside to the tunnel
			if(landscapePos.z>tunnelOutStartPosition && !inTunnel){
				// The fade restarts from the outside values.
				dimmer = 0;
				inTunnel = true;
				tunnelChange = true;
			}
		}
		
		//AVOID CRASH
		if(player!=null){
			landscapePlayer.transform.localRotation = player.transform.localRotation;
			Vector3 pos = transform.position;
			pos.x = originalX;
			// The player's z drift from its start is clamped to ±2 and added to x. For example, if
			// the player moves 3 units toward lower z, x becomes originalX + 2.
			float deltaZ = playerPosition.z-player.transform.position.z;
			if(deltaZ>2)deltaZ=2;
			if(deltaZ<-2)deltaZ=-2;			
			pos.x+= deltaZ;
			transform.position = pos;
		}
		if(camera!=null){
			// The landscape camera copies the main camera's orientation, then turns by biasAngle
			// about world up.
			landscapeCamera.transform.rotation = camera.transform.rotation;
			landscapeCamera.transform.RotateAround(Vector3.up, biasAngle);
		}

	}
	
	/// <summary>
	/// Jumps to the level start and flags a change. The setup that runs next depends on the current
	/// inTunnel value.
	/// </summary>
	public void leaveTrainLoop(){
		inTunnelLoop = false;
		
		Vector3 landscapePos = transform.localPosition;
		landscapePos.z = levelStartPosition;
		transform.localPosition = landscapePos;
		
		tunnelChange=true;
	}
	
	/// <summary>
	/// Only lights within 60 units of the main camera get the new intensity. The ambient colour is
	/// always set, with alpha 1.
	/// </summary>
	private void dimLights(float intensity, Vector3 color){
		float distance = 60;
		int count = 0;
		
		foreach(Light l in lights){
			float dis = (l.transform.position-Camera.mainCamera.transform.position).magnitude;
			if(dis<distance){
				count++;
				l.intensity = intensity;
			}
		}
					
		RenderSettings.ambientLight = new Color(color.x,color.y,color.z,1);
	}
	
}
