/*
 * Plays full-screen movie clips on request and toggles pause with the P key. PlayMovieGUI starts a
 * clip and may lock player control. Update waits for the clip to stop, then hides it and restores
 * control if it was locked. OnGUI draws the movie and a Paused label.
 */
using UnityEngine;

public class GUIManager : MonoBehaviour {

  MovieTexture _movieText;
  bool _playMovieClip = false;
  bool _disableControl = false;

  GameObject _player;

  bool _paused = false;

	// Use this for initialization
	void Start () {
    _player = GameObject.FindGameObjectWithTag("Player");
  }
	
	// Update is called once per frame
	void Update () {
    if(_playMovieClip && (_movieText != null))
     if(!_movieText.isPlaying)
     {
       _playMovieClip = false;
       _movieText.Stop();
       if(_disableControl)
       {
         _player.GetComponent<PlayerStatus>().ToggleControl(true, true, true);
       }
     }

    if (Input.GetKeyDown(KeyCode.P)) {
      _paused = !_paused;

      if (_paused) {
        // The fixed step is kept at 0.02 times the time scale: 0 while paused and 0.02 while
        // running.
        Time.timeScale = 0;
        Time.fixedDeltaTime = 0.02f * Time.timeScale;
      }else {
        Time.timeScale = 1;
        Time.fixedDeltaTime = 0.02f * Time.timeScale;
      }
    }
	}

  public void PlayMovieGUI(MovieTexture movieText, bool disableCntrol)
  {
    _movieText = movieText;
    _playMovieClip = true;
    _movieText.Play();
    _disableControl = disableCntrol;
    if(disableCntrol)
    {
      // Update passes the same flags back, with the first set to true, once the clip ends.
      _player.GetComponent<PlayerStatus>().ToggleControl(false, true, true);
    }
   
  }

  void OnGUI()
  {
    if(_playMovieClip && (_movieText != null))
       GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), _movieText);
    if (_paused) {
      GUI.Label(new Rect(10, 10, 300, 100), "Paused");
    }
  }

  /// <summary>
  /// Returns true from PlayMovieGUI until Update sees that the clip has stopped playing.
  /// </summary>
  public bool IsPlaying()
  {
    return _playMovieClip;
  }
}
