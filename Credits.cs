/*
 * Draws a full-screen credits image and returns to the title scene when any key is pressed.
 */
using UnityEngine;

public class Credits : MonoBehaviour {
  public Texture2D  texture;
  
  void OnGUI() {
    GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), texture);
    
    if (Input.anyKeyDown) {
      Application.LoadLevel("TitleScene 1");
    }
  }
}
