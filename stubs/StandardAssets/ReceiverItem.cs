// Stand-in for ReceiverItem (Unity sample scripts, used by SignalSender): one receiver of a signal; SendWithDelay waits its delay, then sends its action to the receiver.
using System.Collections;
using UnityEngine;

[System.Serializable]
public class ReceiverItem {
	public GameObject receiver;
	public string action = "OnSignal";
	public float delay;

	// Run as a coroutine on the sender (SignalSender.SendSignals), so it stops with the sender.
	public IEnumerator SendWithDelay (MonoBehaviour sender) {
		yield return new WaitForSeconds(delay);
		receiver.SendMessage(action);
	}
}
