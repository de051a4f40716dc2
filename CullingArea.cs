/*
 * Defines serializable culling settings, a holder for a coroutine's result and failure state, and
 * a component that keeps a list of manual culling groups and draws its own box when selected in
 * the editor.
 */
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
public class CullingAreaSettings_Auto
{
	public CullingArea_Auto script;
	public CullingOptions_Auto cullingOptions;
}

public class MyCustomIENumeratorOutput
{
	private object output = null;
	private bool isDone = false;
	private bool failed = false;
	
	public void SetOutput(object obj)
	{
		output = obj;
		isDone = true;
	}
	
	/// <summary>
	/// Called too early, it logs an error but still returns the current value, which is null before
	/// SetOutput.
	/// </summary>
	public object GetOutput()
	{
		if(IsDone() == false)
		{
			Debug.LogError("MyCustomIENumeratorOutput: GetOuput but is not done yet!");
		}
		
		return output;
	}
	
	public bool IsDone()
	{
		return isDone;
	}
	
	/// <summary>
	/// Failing does not mark the output done, so IsDone stays false unless SetOutput is also
	/// called.
	/// </summary>
	public void SetFailed()
	{
		failed = true;
	}
	
	public bool Failed()
	{
		return failed;
	}
}


[System.Serializable]
public class CullingAreaGroupSettings
{
	public CullingGroup_Manual script;
	public CullingOptions cullingOptions;
	public bool hideFromEditor = false;
}

public class CullingArea_Manual : MonoBehaviour
{
	[SerializeField]
	public List<CullingAreaGroupSettings> groupsList;
	
	public Color gizmoColor;
	void OnDrawGizmosSelected()
    {
        // Alpha is fixed at 0.5 whatever gizmoColor holds, and the cube's size is the local scale.
        Gizmos.color = new Color(gizmoColor.r, gizmoColor.g, gizmoColor.b, 0.5f);
        Gizmos.DrawCube(transform.position, transform.localScale);
    }	
}
