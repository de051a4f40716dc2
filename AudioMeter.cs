/*
 * Each frame reads qSamples output samples from this object's audio source, takes their root mean
 * square and converts it to decibels relative to refValue.
 */
using UnityEngine;

public class AudioMeter : MonoBehaviour
{
    public float dbValue;
    public int qSamples = 1024;
    public float refValue = 0.1f;
    public float threshold = 0.02f;

    private float rmsValue;
    private float[] samples;

    void Start()
    {
        samples = new float[qSamples];
    }

    void Update()
    {
        audio.GetOutputData(samples, 0);
        int i;
        float sum = 0;
        for (i = 0; i < qSamples; i++)
        {
            Debug.Log(samples[i]);
            sum += samples[i] * samples[i];
        }
        rmsValue = Mathf.Sqrt(sum / qSamples);
        // Example: an RMS of 0.1 with refValue 0.1 gives 0 dB, and an RMS of 1 gives 20 dB.
        dbValue = 20 * Mathf.Log10(rmsValue / refValue);
    }
}
