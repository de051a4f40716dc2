using UnityEngine;

/// <summary>
/// The knock-down effects of the camera it sits on (the main camera, which carries BlurEffect and
/// InvertColors). PlayEffects(true) flashes inverted colours for flashLength seconds and blurs the
/// view, the blur easing off over effectLength seconds; then, or on PlayEffects(false), both effects
/// are put back as they were before (the blinded player keeps her blur and inverted colours).
/// </summary>
public class CameraEffects : MonoBehaviour {

	public float effectLength = 2;
	public float flashLength = 0.25f;
	public int blurIterations = 3;
	public float blurSpread = 1;

	private BlurEffect _blur;
	private InvertColors _invert;
	private bool _playing;
	private float _time;
	private bool _blurWasOn;
	private bool _invertWasOn;
	private int _iterations;
	private float _spread;

	public void PlayEffects(bool play) {
		_blur = GetComponent<BlurEffect>();
		_invert = GetComponent<InvertColors>();
		if (play && !_playing) {
			if (_blur != null) {
				_blurWasOn = _blur.enabled;
				_iterations = _blur.iterations;
				_spread = _blur.blurSpread;
			}
			if (_invert != null)
				_invertWasOn = _invert.enabled;
		} else if (!play && _playing) {
			if (_blur != null) {
				_blur.enabled = _blurWasOn;
				_blur.iterations = _iterations;
				_blur.blurSpread = _spread;
			}
			if (_invert != null)
				_invert.enabled = _invertWasOn;
		}
		_playing = play;
		_time = 0;
	}

	void Update () {
		if (!_playing)
			return;
		// Scaled time, so the effects last longer in the knock-down's slow motion.
		_time += Time.deltaTime;
		if (_invert != null)
			_invert.enabled = (_time < flashLength) != _invertWasOn;
		if (_blur != null) {
			_blur.enabled = true;
			_blur.iterations = blurIterations;
			_blur.blurSpread = Mathf.Lerp(blurSpread, 0, _time / effectLength);
		}
		if (_time >= effectLength)
			PlayEffects(false);
	}
}
