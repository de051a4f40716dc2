/*
 * Shows one line at a time from a subtitle list on this object's TextMesh, picking the behaviour
 * from the name of the parent object. Start chooses the Danish or English list and, for the Jude
 * and Veltetra parents, subscribes to events on the component found on the Virgil object. Update
 * then sends each frame to the matching routine. The routines share Timer and the index i,
 * advancing i every ChangeTextTime seconds and wrapping it back to 0, while the event handlers set
 * flags that pause or replace this cycling.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Display Subtitles on the game object textmesh
/// </summary>

public class DisplaySubtitle : MonoBehaviour
{
    /// <summary>
    /// When the parent is Virgil (Jude) or Virgil (Veltetra), Start takes that Virgil component from
    /// this object and subscribes to its events.
    /// </summary>
    public GameObject Virgil;
    /// <summary>
    /// Seconds between subtitle changes; each routine adds Time.deltaTime to Timer and switches the
    /// text once Timer reaches this value.
    /// </summary>
    public float ChangeTextTime = 1f;
    GameObject languageController;
    Language language;

    float Timer;
    /// <summary>
    /// Index of the next line to show; the routines increment it right after displaying a line, so
    /// it usually points one past the line on screen.
    /// </summary>
    int i;
	
    /// <summary>
    /// Starts true so JudeSubs cycles until the head event clears it; nothing here sets it back to
    /// true.
    /// </summary>
    bool _headOn = true;
    bool _fall;
    bool _isHolding;


    // Virgil text
    public List<string> SubtitlesEN;
    public List<string> SubtitlesDA;
    List<string> subtitles;

    // Use this for initialization
    void Start()
    {
        languageController = GameObject.FindGameObjectWithTag("Language");

        if (languageController != null)
        {
            language = languageController.GetComponent<ChoseLanguage>().Language;
            Debug.Log(language);

            // Any language other than Danish or English falls back to the Danish list, as does a
            // scene with no Language-tagged object.
            switch (language)
            {
                case Language.Danish:
                    subtitles = SubtitlesDA;

                    break;

                case Language.English:
                    subtitles = SubtitlesEN;

                    break;

                default:
                    subtitles = SubtitlesDA;

                    break;
            }
        }
        else
        {
            subtitles = SubtitlesDA;
        }

        // Each parent listed here shows subtitles[0] at once, so its list must not be empty; a
        // Rebekka parent is not listed, so its text stays unchanged until the first timer tick in
        // Update.
        switch (transform.parent.name)
        {
            case "Virgil (Jude)":
                // The component is looked up on the GameObject in the Virgil field, so that field
                // must be set for Jude and Veltetra parents.
                Virgil.GetComponent<Virgil_Jude>().HeadEvent += new Virgil_Jude.EventHandlerHeadOn(DisplaySubtitle_HeadEvent);
                GetComponent<TextMesh>().text = subtitles[0];
                break;

            case "Virgil (Veltetra)":
                Virgil.GetComponent<Virgil_Veltetra>().HoldingEvent += new Virgil_Veltetra.EventHandlerHolding(DisplaySubtitle_HoldingEvent);
                Virgil.GetComponent<Virgil_Veltetra>().FallEvent += new Virgil_Veltetra.EventHandlerFall(DisplaySubtitle_FallEvent);
                GetComponent<TextMesh>().text = subtitles[0];
                break;

            case "Virgil (Synelia)":
                GetComponent<TextMesh>().text = subtitles[0];
                break;

            case "Virgil (Thomas)":
                GetComponent<TextMesh>().text = subtitles[0];
                break;
            case "Virgil (@Thomas)":
                GetComponent<TextMesh>().text = subtitles[0];
                break;
            default:
                break;
        }
    }

    // Update is called once per frame
    void Update()
    {
        switch (transform.parent.name)
        {
            case "Virgil (Jude)":
                JudeSubs();
                break;

            case "Virgil (Veltetra)":
                VeltetraSubs();
                break;

            case "Virgil (Thomas)":
                ThomasSubs();
                break;

            case "Virgil (@Thomas)":
                ThomasSubs();
                break;
                
            case "Virgil (Synelia)":
                SyneliaSubs();
                break;

            case "Virgil (Rebekka)":
                RebekkaSubs();
                break;

            default:
                break;
        }

    }

    void DisplaySubtitle_FallEvent()
    {
        _fall = true;
        _isHolding = false;
        // Immediately shows subtitles[i], the line that would have come next, without moving i;
        // VeltetraSubs then resumes counting from the Timer value it had when holding began.
        GetComponent<TextMesh>().text = subtitles[i];
    }

    /// <summary>
    /// While held, the text is blank and VeltetraSubs stops advancing.
    /// </summary>
    void DisplaySubtitle_HoldingEvent()
    {
        _isHolding = true;
        _fall = false;
        GetComponent<TextMesh>().text = string.Empty;
    }


    void DisplaySubtitle_HeadEvent()
    {
        // Once this is false, JudeSubs stops cycling and pins the last list entry on screen.
        _headOn = false;
    }

    void RebekkaSubs()
    {
        // Timer is reset to 0 rather than reduced by ChangeTextTime, so any overshoot past the
        // interval is dropped on each switch.
        Timer += Time.deltaTime;
        if (Timer >= ChangeTextTime)
        {
            GetComponent<TextMesh>().text = subtitles[i];
            Timer = 0;

            i++;
            if (i >= subtitles.Count)
            {
                i = 0;
            }
        }
    }

    void SyneliaSubs()
    {
        // No event handlers are attached for Synelia, so this cycle never pauses.
        Timer += Time.deltaTime;
        if (Timer >= ChangeTextTime)
        {
            GetComponent<TextMesh>().text = subtitles[i];
            Timer = 0;

            i++;
            if (i >= subtitles.Count)
            {
                i = 0;
            }
        }
    }
    void ThomasSubs()
    {
        // With ChangeTextTime 1 and three lines, the text is subtitles[0] from Start, then [0]
        // again at about 1 s, [1] at 2 s, [2] at 3 s, and [0] at 4 s after i wraps.
        Timer += Time.deltaTime;
        if (Timer >= ChangeTextTime)
        {
            GetComponent<TextMesh>().text = subtitles[i];
            Timer = 0;

            i++;
            if (i >= subtitles.Count)
            {
                i = 0;
            }
        }
    }

    void VeltetraSubs()
    {
        // Both Timer and i are frozen while holding, so after the fall event the cycle continues
        // from where it stopped.
        if (_isHolding == false)
        {
            Timer += Time.deltaTime;
            
            if (Timer >= ChangeTextTime)
            {
                
                GetComponent<TextMesh>().text = subtitles[i];
                Timer = 0;

                i++;
                if (i >= subtitles.Count)
                {
                    i = 0;
                }
            }
        }
    }

    void JudeSubs()
    {
        if (_headOn == true)
        {
            Timer += Time.deltaTime;
            if (Timer >= ChangeTextTime)
            {
                GetComponent<TextMesh>().text = subtitles[i];
                Timer = 0;

                i++;
                // Wrapping at Count-1 keeps the last entry out of the cycle: with four lines only
                // [0] to [2] rotate, and [3] is kept for after the head event.
                if (i >= subtitles.Count-1)
                {
                    i = 0;
                }
            
            }
        } else {

            // Written every frame while _headOn is false, so the final line stays on screen
            // whatever Timer and i hold.
            GetComponent<TextMesh>().text = subtitles[subtitles.Count-1];

        }
    }
}
