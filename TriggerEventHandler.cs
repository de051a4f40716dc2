/*
 * Passes every collider entering the trigger to the EnterTrigger subscribers, along with
 * ThisTriggerID. Nothing happens when no one is subscribed.
 */
using UnityEngine;

public class TriggerEventHandler : MonoBehaviour
{
    public delegate void EventHandler(TriggerID ThisTriggerID, GameObject obj);

    public event EventHandler EnterTrigger;

    public TriggerID ThisTriggerID;

    void OnTriggerEnter(Collider other)
    {
        if (EnterTrigger != null)
        {
            EnterTrigger(ThisTriggerID, other.gameObject);
        }
    }
}
