/*
 * Keeps the chosen language across scene loads and plays a click sound each time the language is
 * set.
 */
using UnityEngine;

public class ChoseLanguage : MonoBehaviour
{
  public SoundSource clickbutton;

  private Language language;

  // Use this for initialization
  void Start()
  {
    DontDestroyOnLoad(this);
  }

  public Language Language
  {
    get { return language; }
    set
    {
      language = value;
      SoundSource.TryPlay(clickbutton);
    }
  }
}
