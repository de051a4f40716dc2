/*
 * Shows a full-screen controls image in the chosen language, falls back to English when no
 * Language object exists, and returns to the title scene on any key press.
 */
using UnityEngine;

public class Controls : MonoBehaviour {

  public Texture2D English;
  public Texture2D Danish;
  
  private Texture2D texture;

	// Use this for initialization
	void Start () {
    if(GameObject.FindGameObjectWithTag("Language") != null)
      switch(GameObject.FindGameObjectWithTag("Language").GetComponent<ChoseLanguage>().Language)
      {
      case Language.Danish:
        texture = Danish; 
        break;
      case Language.English:
        texture = English; 
        break;
      // Any other language value also falls back to the English image.
      default:
        texture = English; 
        break;
      }
    else
      texture = English; 

	}
	
	void OnGUI()
	{
    GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), texture);
    
    if (Input.anyKeyDown) {
      Application.LoadLevel("TitleScene 1");
    }
	}
}
