/*
 * Each frame, places this object next to MyEnemy, nudged toward the player and raised by
 * TextHeight, and turns it about the vertical axis only.
 */
using UnityEngine;

public class RotateSubtitle : MonoBehaviour 
{
    public GameObject MyEnemy;
    private GameObject MyPlayer;
    public float TextHeight = .75f;
	
	void Start() 
	{
        MyPlayer = GameObject.FindWithTag("Player");
	}
	
	void Update() 
	{
        Vector3 svec = this.transform.position;
        Vector3 tgtVec = MyPlayer.transform.position;
        Vector3 newPosition = MyEnemy.transform.position - (MyEnemy.transform.position - tgtVec).normalized * .5f + new Vector3(0, TextHeight, 0);
        // Overwriting y discards the vertical offset added above, pinning the height exactly
        // TextHeight above MyEnemy.
        newPosition.y = MyEnemy.transform.position.y + TextHeight;
        transform.position = newPosition;

        // svec is the position before this frame's move.
        Quaternion playersvecRot = Quaternion.LookRotation((svec - tgtVec), Vector3.up);
        transform.rotation = new Quaternion(0, playersvecRot.y, 0, playersvecRot.w);
	}
}
