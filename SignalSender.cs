/*
 * Starts each receiver's SendWithDelay coroutine on the sender. With onlyOnce set, every call
 * after the first returns early, even when the list was empty.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class SignalSender
{
	private bool hasFired = false;
	public bool onlyOnce = false;
	
	public List<ReceiverItem> receivers = new List<ReceiverItem>();
	
	public void SendSignals(MonoBehaviour sender)
	{
		if (hasFired && onlyOnce) return;
		
		for (int i=0; i < receivers.Count; i++)
		{
			sender.StartCoroutine(receivers[i].SendWithDelay(sender));
		}
		
		hasFired = true;
	}
}
