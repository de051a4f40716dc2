/*
 * Unlocks the cursor and shows the Danish or English menu to match the chosen language. It uses
 * English when no Language object exists.
 */
using UnityEngine;

public class SecondTitle : MonoBehaviour
{
  public GameObject MenuDA;
  public GameObject MenuEN;

  // Use this for initialization
  void Start()
  {
    // The title screen's start button locks the cursor before loading the cutscene, so it may
    // still be locked here.
    Screen.lockCursor = false;

    if (GameObject.FindGameObjectWithTag("Language") != null)
    {
      switch (GameObject.FindGameObjectWithTag("Language").GetComponent<ChoseLanguage>().Language)
      {
          case Language.Danish:
          MenuDA.SetActiveRecursively(true);
          MenuEN.SetActiveRecursively(false);
          break;
          case Language.English:
          MenuEN.SetActiveRecursively(true);
          MenuDA.SetActiveRecursively(false);
          break;
      }
    }
    else
    {
      MenuEN.SetActiveRecursively(true);
      MenuDA.SetActiveRecursively(false);
    }
  }

  void Update()
  {
  }
    
}
