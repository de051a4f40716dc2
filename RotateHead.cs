/*
 * Each frame, when the player is in front of this object and on the required side of its up axis,
 * turns MyHead about the vertical axis only. Start must find a Player-tagged object first.
 */
using UnityEngine;

public class RotateHead : MonoBehaviour 
{
    private GameObject MyPlayer;
    public GameObject MyHead;
    public GameObject Virgil_Jude;
    public float tiltAngleL = 45.0f;
    public float tiltAngleR = -45.0f;
	
	void Start() 
    {
        MyPlayer = GameObject.FindWithTag("Player");
	}

    void Update()
    {
        Vector3 eVec = this.transform.position;
        Vector3 tgtVec = MyPlayer.transform.position;
        Vector3 m = eVec - tgtVec;
        // Angle below 90 means the player-to-this vector has a positive component along this
        // object's up axis.
        float angle = Vector3.Angle(this.transform.up, m);
        Vector3 relativePoint = this.transform.InverseTransformPoint(tgtVec);
        Debug.Log("" + angle);
        // relativePoint.z above 0 means the player lies ahead along this object's local forward
        // axis.
        if( angle < 90.0f && relativePoint.z > 0f )
        {
            Vector3 playerTargetVec = MyHead.transform.position;
            Quaternion playerToTgtRot = Quaternion.LookRotation( (playerTargetVec - tgtVec), Vector3.up );
            // Keeping only the y and w components drops pitch and roll from the look rotation.
            MyHead.transform.rotation = new Quaternion(0, playerToTgtRot.y, 0, playerToTgtRot.w);
            return;
        }

    }
}
