/*
 * Reports a counter value or, once finished, a fallback number.
 */
using UnityEngine;

public class ScriptFormatExample : MonoBehaviour 
{
    public string CounterText;

    private int _counter;
    private bool _isFinished;

	// Use this for initialization
	void Start()
    {
	
	}
	
	// Update is called once per frame
	void Update() 
    {
	
	}

    /// <summary>
    /// Returns _counter plus one without changing it, so a counter of 0 yields 1; after Finish it
    /// returns defaultNumber.
    /// </summary>
    public int GetCounterValue(int defaultNumber)
    {
        int returnValue = _counter;

        if (_isFinished)
        {
            returnValue = defaultNumber;
        }
        else
        {
            returnValue++;
        }

        return returnValue;
    }

    void Finish()
    {
        _isFinished = true;
    }
}
