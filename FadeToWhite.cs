/*
 * Draws a full-screen texture whose alpha rises on request and, once nearly opaque, loads the
 * credits scene.
 */
using UnityEngine;
using System.Collections;

public class FadeToWhite : MonoBehaviour
{
    public float WaitBeforeFading = 0;
    public float WaitForCredits = 0;
    public float FadeSpeed = 0.3f;
    public Texture2D FadeOutTexture;

    private int _drawDepth = -1000;
    private float _alpha = 1f;
    private int _fadeDir = -1;

    // Use this for initialization
    void Start()
    {
        // Alpha starts at 0 and _fadeDir is -1, so the overlay stays invisible until fadeOut flips
        // the direction.
        _alpha = 0;
    }

    void OnGUI()
    {
        // Alpha rises by FadeSpeed per second; at 0.3 it passes 0.9 about three seconds after
        // fading begins.
        _alpha += _fadeDir * FadeSpeed * Time.deltaTime;
        _alpha = Mathf.Clamp01(_alpha);

        if (_alpha > 0.9)
        {
            GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 1f);
        }
        else
        {
            GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, _alpha);
        }

        GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height),
        FadeOutTexture);

        if (_alpha > 0.9)
        {
            // This runs on every OnGUI call while alpha is above 0.9, so several LoadCreditsScene
            // coroutines can start, each loading CreditsScene after WaitForCredits.
            StartCoroutine(LoadCreditsScene());
        }
    }

    void fadeIn()
    {
        _fadeDir = -1;
    }

    IEnumerator fadeOut()
    {
        yield return new WaitForSeconds(WaitBeforeFading);
        _fadeDir = 1;
    }

    IEnumerator LoadCreditsScene()
    {
        yield return new WaitForSeconds(WaitForCredits);
        Application.LoadLevel("CreditsScene");
    }

    public void FadeStartCoroutine()
    {
        StartCoroutine(fadeOut());
    }
}
