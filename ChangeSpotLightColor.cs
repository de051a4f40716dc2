/*
 * Cycles the light's color through the colors array, fading from each entry to the next over
 * durationOfColorChange seconds and wrapping back to the first.
 */
using UnityEngine;

public class ChangeSpotLightColor : MonoBehaviour {

  public Color[] colors;
  public int durationOfColorChange;

  private float t = 0;
  private Color lerpingColor;
  private int i;
  private int j;

	// Use this for initialization
	void Start () {
    i = 0;
    j = 1;
    light.color = colors[i];
	}
	
	// Update is called once per frame
	void Update () {
    if(t < 1)
    {
      Debug.Log("changing color of light: " + light.name);
      // t rises from 0 to 1 over the duration. With a duration of 4, it gains a quarter each
      // second.
      t = t + Time.deltaTime / durationOfColorChange;
      light.color = Color.Lerp(colors[i], colors[j], t);
    }
    else
    {
         t = 0;
         i = j;
      // After the last color, j wraps to 0, so the fade continues into colors[0].
      if(j == colors.Length-1)
        j = 0;
        else
          j++;
    }
	}
}
