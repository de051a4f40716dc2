using UnityEngine;

public class MenuScript : MonoBehaviour 
{
   
  private GUIStyle style;
  
  public float rmsValue;
  public float dbValue;
  public float pitchValue;
    
  private float[] samples;
  private float[] spectrum;
  
  public int qSamples = 1024;
  public float refValue = 0.1f;
  public float threshold = 0.02f;
  
  // Use this for initialization
  void Start ()
  {
    audio.Play();
    
    samples = new float[qSamples];
    spectrum = new float[qSamples];
    
        
    style = new GUIStyle();
    style.name="Main Menu";
	}
	
	// Update is called once per frame
  void Update()
  {   
    AnalyzeSound();		
  }
  
  void OnGUI()
  {
    drawButtons();
  }
  
  void drawButtons()
  {
        // The buttons are invisible hit areas with no label; the labelled copies below only draw
        // when the pitch passes 70 Hz.
        if(GUI.Button(new Rect(Screen.width/2-40,Screen.height/2+30-75,80,20), "", style))
        {
        	Application.LoadLevel("CutScene");
        }
        
        if(GUI.Button(new Rect(Screen.width/2-40,Screen.height/2+90-75,80,20), "", style))
        {
        	Application.LoadLevel("ControlsScene");
        }
        
        if(GUI.Button(new Rect(Screen.width/2-40,Screen.height/2+120-75,80,20), "", style))
        {
        	Application.LoadLevel("CreditsScene");
        }
        
        if(GUI.Button(new Rect(Screen.width/2-40,Screen.height/2+150-75,80,20), "", style))
        {
        	Application.Quit();
        }
        
        if(pitchValue > 70)
        {
          GUI.Box(new Rect(Screen.width/2-60,Screen.height/2-75,120,180), "Menu");
          
          GUI.Button(new Rect(Screen.width/2-40,Screen.height/2+30-75,80,20), "Start");
          
            GUI.Button(new Rect(Screen.width/2-40,Screen.height/2+90-75,80,20), "Controls");
            
            GUI.Button(new Rect(Screen.width/2-40,Screen.height/2+120-75,80,20), "Credits");
            
            GUI.Button(new Rect(Screen.width/2-40,Screen.height/2+150-75,80,20), "Quit");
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
    
    // The RMS of the samples; e.g. a constant 0.1 gives 0.1, and that is 0 dB against refValue
    // 0.1.
    rmsValue = Mathf.Sqrt(sum / qSamples);	
    
    // Next, we're going to estimate the decibel sound level of our audio clip.
    // We're going to reference our decibel calculations using a base reference
    // sound level.
    
    dbValue = 20 * Mathf.Log10(rmsValue / refValue);
    
    // Silence gives log10(0), which is negative infinity, so the value is clamped to -160 dB.
    if (dbValue < -160) dbValue = -160;
    
    // Next we're going to look for the fundamental frequency.  To do this
    // though we need to take a look at the spectrum data.  We're going to
    // look for the first prominent peak that is at or above our 'threshold'
    // parameter seen in the Unity Editor.
    
    audio.GetSpectrumData(spectrum, 0, FFTWindow.BlackmanHarris);
    
    float maxValue = 0;
    int maxIndex = 0;
    
    for (i = 0; i < qSamples; i++) 
    {
      // The largest bin above threshold; if none passes, maxIndex stays 0 and the pitch is 0.
      if(spectrum[i] > maxValue && spectrum[i] > threshold)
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
    if (maxIndex > 0 && maxIndex < qSamples-1)
    {
      // Interpolate index using neighbours
      var dL = spectrum[maxIndex-1] / spectrum[maxIndex];
      var dR = spectrum[maxIndex+1] / spectrum[maxIndex];
      freqN += 0.5f * (dR*dR - dL*dL);
    }
    
    // Assumes 24 kHz over qSamples bins; with 1024 bins, bin 3 is about 70.3 Hz.
    pitchValue = freqN * 24000 / qSamples;
  }
}
