/*
 * When the Player-tagged collider enters this trigger, the parent object and all its children are
 * activated, but "DemonAndChild 6" only while the player isn't blind.
 */
using UnityEngine;

public class ActivateDraggingDemon : MonoBehaviour {

    void OnTriggerEnter(Collider other) {
        if (other.tag == "Player") {
            print(transform.parent.name);
            if (transform.parent.name == "DemonAndChild 6") {
                if (!other.GetComponent<PlayerStatus>().IsBlind())
                    transform.parent.gameObject.SetActiveRecursively(true);
            } else
                transform.parent.gameObject.SetActiveRecursively(true);
        }
    }
}
