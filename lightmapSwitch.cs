/*
 * Loads two sets of lightmaps from Resources at start, lights-on and lights-off, and applies the
 * lights-on set. switchLights flips lightsOn and assigns the matching set. unloadLightMaps asks
 * Resources to free assets nothing references.
 */
using UnityEngine;

public class LightmapSwitch : MonoBehaviour {

    LightmapData[] lmDataDay;
    LightmapData[] lmDataNight;
    public bool lightsOn = true;

    Object[] lmDayFar;
    Object[] lmDayNear;
    Object[] lmNightFar;
    Object[] lmNightNear;

    void Start() {
        lmDayFar = Resources.LoadAll("Lightmaps/CutScene/LightsOn/Far",typeof(Texture2D));
        lmDayNear = Resources.LoadAll("Lightmaps/CutScene/LightsOn/Near",typeof(Texture2D));
        lmNightFar = Resources.LoadAll("Lightmaps/CutScene/LightsOff/Far",typeof(Texture2D));
        lmNightNear = Resources.LoadAll("Lightmaps/CutScene/LightsOff/Near",typeof(Texture2D));

		// Each set's size comes from its Far folder; the Near folder must hold at least as many
		// textures, paired by index in the order LoadAll returns them.
		int count = lmDayFar.Length;

		lmDataDay = new LightmapData[count];

		for(int i = 0; i < count; i++) {
			lmDataDay[i] = new LightmapData();

			lmDataDay[i].lightmapNear = (Texture2D)lmDayNear[i];
			lmDataDay[i].lightmapFar = (Texture2D)lmDayFar[i];
		}
		
		count = lmNightFar.Length;
		
		lmDataNight = new LightmapData[count];
		
		for(int i = 0; i < count; i++) {
			lmDataNight[i] = new LightmapData();
			
			lmDataNight[i].lightmapNear = (Texture2D)lmNightNear[i];
			lmDataNight[i].lightmapFar = (Texture2D)lmNightFar[i];
		}
		
		// Dual mode uses both the near and the far map of each entry.
		LightmapSettings.lightmapsMode = LightmapsMode.Dual;
		LightmapSettings.lightmaps = lmDataDay;
	}
	
	public void switchLights() {
		lightsOn = !lightsOn;
		
		if (lightsOn) {
			LightmapSettings.lightmaps = lmDataDay;
		} else {
			LightmapSettings.lightmaps = lmDataNight;
		}
	}

    public void unloadLightMaps() {
        Resources.UnloadUnusedAssets();
    }
}
