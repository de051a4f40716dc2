using UnityEngine;

public class TitleScript : MonoBehaviour
{
  public GameObject[] BlinkingObjectEN;
  public GameObject[] BlinkingObjectDA;

  public int PitchTrigger = 75;
  ChoseLanguage lang;
  float rmsValue;
  float dbValue;
  float pitchValue;
  float maxDb;
  float minDb;

  private float[] samples;
  private float[] spectrum;

  public int qSamples = 1024;
  float refValue = 0.1f;
  float threshold = 0.02f;

  // Use this for initialization
  void Start()
  {
    // Needs the tagged "Language" object from the language screen; without it this throws.
    lang = GameObject.FindGameObjectWithTag("Language").GetComponent<ChoseLanguage>();
    // Looped so that the analysis always has audio to read.
    audio.loop = true;
    audio.Play();

    samples = new float[qSamples];
    spectrum = new float[qSamples];
  }

  // Update is called once per frame
	void Update()
	{
		// Runs every frame; pitchValue drives the blinking in OnGUI.
		AnalyzeSound();
	}


  void OnGUI()
  {
    // Above PitchTrigger Hz the whole object is shown; below it only the first child stays on.
    if (pitchValue > PitchTrigger)
    {
      switch (lang.Language)
      {
          case Language.English:
          foreach (GameObject gameObject in BlinkingObjectEN)
            gameObject.SetActiveRecursively(true);
          break;
          case Language.Danish:
          foreach (GameObject gameObject in BlinkingObjectDA)
            gameObject.SetActiveRecursively(true);
          break;
      }      
    }
    else
    {
      switch(lang.Language)
      {
          case Language.English:
          foreach(GameObject gameObject in BlinkingObjectEN)
          {
            gameObject.SetActiveRecursively(false);
            // Each blinking object needs at least one child.
            gameObject.transform.GetChild(0).active = true;
          }
          break;
          case Language.Danish:
          foreach (GameObject gameObject in BlinkingObjectDA)
          {
            gameObject.SetActiveRecursively(false);
            gameObject.transform.GetChild(0).active = true;
          }
          break;
      }
    }
  }


  void AnalyzeSound()
  {
    // Get all of our samples from the audio source.  We're only taking
    // a single channel, and we are using the FFTWindow.BlackmanHarris mostly
    // because that's what we had used in the Nyquist analysis before.

    audio.GetOutputData(samples, 0);

    int i;
    float sum = 0;

    // First, we're going to compute the RMS value from our curve.  This
    // value should fall between 0 and 1, a lot like AudioSource.volume.

    for (i = 0; i < qSamples; i++)
    {
      sum += samples[i] * samples[i];
    }

    rmsValue = Mathf.Sqrt(sum / qSamples);

    // Next, we're going to estimate the decibel sound level of our audio clip.
    // We're going to reference our decibel calculations using a base reference
    // sound level.

    dbValue = 20 * Mathf.Log10(rmsValue / refValue);
    // maxDb and minDb are tracked but read nowhere in this class; minDb starts at 0, so it only
    // records values at or below 0.
    maxDb = Mathf.Max(dbValue, maxDb);

    // Silence gives negative infinity, so the value is clamped to -160 dB.
    if (dbValue < -160) dbValue = -160;

    minDb = Mathf.Min(dbValue, minDb);

    // Next we're going to look for the fundamental frequency.  To do this
    // though we need to take a look at the spectrum data.  We're going to
    // look for the first prominent peak that is at or above our 'threshold'
    // parameter seen in the Unity Editor.

    audio.GetSpectrumData(spectrum, 0, FFTWindow.BlackmanHarris);

    float maxValue = 0;
    int maxIndex = 0;

    for (i = 0; i < qSamples; i++)
    {
      // If no bin passes threshold, maxIndex stays 0 and the pitch is 0.
      if (spectrum[i] > maxValue && spectrum[i] > threshold)
      {
        maxValue = spectrum[i];
        maxIndex = i;
      }
    }

    // We're going to need to know the frequency at our fundamental peak.
    // That's an easy computation that is composed of two parts.  First,
    // we'll need to work with the resolution of our array.  That is, how
    // far apart each index is from another.  This is easy math, we'll just
    // take the sample rate divided by the resolution.  However, we also
    // need to factor in the FFT window that we had used when we got the
    // spectrum data, and how it will limit our resolution.  To complete the
    // equation, we have to then divide the resulting frequency value by
    // two (which is also the Nyquist frequency).

    float freqN = maxIndex;

    // Edge bins have no neighbours on both sides, so they are not interpolated.
    if (maxIndex > 0 && maxIndex < qSamples - 1)
    {
      // Interpolate index using neighbours
      var dL = spectrum[maxIndex - 1] / spectrum[maxIndex];
      var dR = spectrum[maxIndex + 1] / spectrum[maxIndex];
      freqN += 0.5f * (dR * dR - dL * dL);
    }

    // With 1024 bins, each bin is about 23.4 Hz, so bin 4 is 93.75 Hz, which passes a trigger of
    // 75.
    pitchValue = freqN * 24000 / qSamples;
  }
}
