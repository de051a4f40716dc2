/*
 * Shows a screen between scenes. It picks the English or Danish texts from the Language object and
 * alternates two texts and a halo on a timer. After displayTime seconds or a key press, it starts
 * loading the Train scene in the background. The object survives that load and destroys itself
 * once loading finishes.
 */
using UnityEngine;

[System.Serializable]
public class TextAndColor
{
  public GameObject Text;
  public Color Color;
}

public class InbetweenScenesScript : MonoBehaviour
{
  public int displayTime;
  public TextAndColor Text1EN;
  public TextAndColor Text2EN;
  public TextAndColor Text1DA;
  public TextAndColor Text2DA;

  public GameObject Halo;
  public GameObject Halo1;
  public GameObject Halo2;
  public GameObject Halo3;

  /// <summary>
  /// Null until loading starts. Once it is set, the timers and the blinking stop.
  /// </summary>
  AsyncOperation ao;
  public float BlinkingSpeed = 0.2f;
  private float time;
  private float timer;
  int counter;

  TextAndColor Text1;
  TextAndColor Text2;

  GameObject Languages;

  // Use this for initialization
  void Start()
  {
    Languages = GameObject.FindGameObjectWithTag("Language");
    if (Languages != null)
    {
      switch (Languages.GetComponent<ChoseLanguage>().Language)
      {
          case Language.English:
          Text1 = Text1EN;
          Text2 = Text2EN;
          break;
          case Language.Danish:
          Text1 = Text1DA;
          Text2 = Text2DA;
          break;
          default:
          Text1 = Text1EN;
          Text2 = Text2EN;
          break;
      }
    }
    else
    {
      Text1 = Text1EN;
      Text2 = Text2EN;
    }
    Text1.Text.renderer.material.color = Text1.Color;
    Text1.Text.active = true;

    // Kept alive through the Train load so that OnGUI can see the load finish and then destroy
    // this object.
    DontDestroyOnLoad(this);
  }

  // Update is called once per frame
	void Update()
	{
		if ((ao == null)) {
			time = time + Time.deltaTime;
			// time counts toward displayTime, while timer measures the blink interval and is reset
			// by OnGUI.
			timer += Time.deltaTime;
			if (time > displayTime  || Input.anyKeyDown) {
				time = 0;
				ao = Application.LoadLevelAsync ("Train");
				Text1.Text.active = false;
				Text2.Text.active = false;
				Halo.active = false;
				Halo1.active = false;
				Halo2.active = false;
				Halo3.active = false;
			}
  
		}

	}



  void OnGUI()
  {
    // Every BlinkingSpeed seconds the shown text swaps: Text1 with the halo, or Text2 alone.
    if(timer > BlinkingSpeed && (ao == null))
    {
      if(Text1.Text.active)
      {
        Text1.Text.active = false;
        Halo.active = false;
        Text2.Text.renderer.material.color = Text2.Color;
        Text2.Text.active = true;
        timer = 0;
      }
      else
      {
        Text2.Text.active = false;
        Halo.active = true;
        Text2.Text.renderer.material.color = Text1.Color;
        Text1.Text.active = true;
        timer = 0;
      }
    }

    if (ao != null)
    {
      if (time < 0.95)
        time += Time.deltaTime / 1.5f;
      // Once the background load reports done, this object removes itself.
      if (ao.isDone)
        Destroy(gameObject);
    }
  }
}
