using UnityEngine;

public class IntroScript : MonoBehaviour {
  
  public string Text;
  private float t;
  
  // Use this for initialization
  void Start () {
    
  }
  
  // Update is called once per frame
  void Update () {
    t += Time.deltaTime;
    // Goes to the title scene after 5 seconds.
    if(t > 5)
    {
      Application.LoadLevel("TitleScene");
    }
  }
}
