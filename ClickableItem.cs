/*
 * Drives a title-screen item that reacts to the mouse. Hovering swaps which of two light objects
 * is active and plays a sound once per entry, and leaving reverses that. A click acts on the
 * object's own name. The logo reveals the flag choices. A flag stores its language on the object
 * tagged Language and shows the menu. Menu entries load scenes or quit.
 */
using UnityEngine;

public class ClickableItem : MonoBehaviour
{
  public GameObject Logo;
  public GameObject Flags;
  public GameObject Menu;
  public GameObject light1;
  public GameObject light2;
  public SoundSource musenoverlyden;
  public SoundSource musenvaekfralyden;

  private GameObject language;
  private float time;
  private bool _state = true;
  private bool mousealreadyover;

  // Use this for initialization
  void Start()
  {
    language = GameObject.FindGameObjectWithTag("Language");
    light1.SetActiveRecursively(true);
    light2.SetActiveRecursively(false);
  }

  void OnMouseDown()
  {
    // The object's name in the scene chooses the action, so a name that matches no case makes the
    // click do nothing.
    switch (name)
    {
        case "_LogoClickable":
        SwitchToLanguage();
        // The logo's parent is destroyed after the flags are shown, which removes the whole logo
        // hierarchy.
        Destroy(gameObject.transform.parent.gameObject);
        break;
        case "_DATrigger":
        language.GetComponent<ChoseLanguage>().Language = Language.Danish;
        SwitchToMenu();
        break;
        case "_ENTrigger":
        language.GetComponent<ChoseLanguage>().Language = Language.English;
        SwitchToMenu();
        break;
        case "_StartTrigger":
        Screen.lockCursor = true;
        Application.LoadLevel("CutScene_Backup");
        break;
        case "_ControlTrigger":
        Application.LoadLevel("ControlsScene");
        break;
        case "_CreditsTrigger":
        Application.LoadLevel("CreditsScene");
        break;
        case "_QuitTrigger":
        Debug.Log("Exit button pressed");
        Application.Quit();
        break;
    }
  }

  void OnMouseOver()
  {
    light1.SetActiveRecursively(false);
    light2.SetActiveRecursively(true);
    // OnMouseOver runs every frame while the pointer hovers. This flag limits the sound to the
    // first frame until OnMouseExit clears it.
    if (!mousealreadyover)
    {
      SoundSource.TryPlay(musenoverlyden);
      mousealreadyover = true;
    }
  }

  void OnMouseExit()
  {
    light1.SetActiveRecursively(true);
    light2.SetActiveRecursively(false);
    SoundSource.TryPlay(musenvaekfralyden);
    mousealreadyover = false;
  }

  void SwitchToLanguage()
  {

    Flags.SetActiveRecursively(true);
    Logo.SetActiveRecursively(false);

  }

  private void SwitchToMenu()
  {
    // Enables the TitleScript on the main camera. That script reads the Language object, so the
    // language must already be set, as both callers do.
    GameObject.FindGameObjectWithTag("MainCamera").GetComponent<TitleScript>().enabled = true;
    Menu.SetActiveRecursively(true);
    Flags.SetActiveRecursively(false);
  }


}
