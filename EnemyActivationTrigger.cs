/*
 * When any collider enters this trigger, with no tag filter, it activates one assigned enemy and
 * deactivates another, handling either an EnemyStatus enemy or a BatToggleMesh one.
 */
using UnityEngine;

public class EnemyActivationTrigger : MonoBehaviour {
    public bool IncludeMesh;
    
    public Transform EnemyActivate;
    public Transform EnemyDeactivate;
    
	void OnTriggerEnter(Collider collision) {
        if(EnemyActivate != null){
            if(EnemyActivate.GetComponent<EnemyStatus>() != null){
                EnemyActivate.GetComponent<EnemyStatus>().ToggleTB(true);
                // IncludeMesh also refreshes mesh visibility using the enemy's current IsSpawned
                // state.
                if(IncludeMesh){
                    EnemyActivate.GetComponent<EnemyStatus>().MeshVisibility(EnemyActivate.GetComponent<EnemyStatus>().IsSpawned, true, true);
                }
            }else if(EnemyActivate.GetComponent<BatToggleMesh>() != null){
                EnemyActivate.GetComponent<BatToggleMesh>().ToggleMesh(true);
            }
        }
        if(EnemyDeactivate != null){
            if(EnemyDeactivate.GetComponent<EnemyStatus>() != null){
                // Deactivating an EnemyStatus enemy also stops its animation and random walking; a
                // BatToggleMesh object only hides its meshes.
                EnemyDeactivate.GetComponent<EnemyStatus>().ToggleTB(false);
                EnemyDeactivate.GetComponent<EnemyStatus>().StopAnimation();
                EnemyDeactivate.GetComponent<EnemyStatus>().SetRandomWalk(false);
            }else if(EnemyDeactivate.GetComponent<BatToggleMesh>() != null){
                EnemyDeactivate.GetComponent<BatToggleMesh>().ToggleMesh(false);
            }
        }
	}
}
