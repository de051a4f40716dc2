/*
 * Spawns blood effects one at a time, each at the next BloodPositions entry and attached to it.
 * Once every position is used, further calls do nothing.
 */
using UnityEngine;

public class VeltetraBleed : MonoBehaviour {

  public GameObject BloodEffect;
  public Transform[] BloodPositions;
  int _bloodCounter = 0;

  public void AddBloodEffect()
  {
    if(_bloodCounter < BloodPositions.Length)
    {
      GameObject blood = (GameObject)GameObject.Instantiate(BloodEffect, BloodPositions[_bloodCounter].position, BloodPositions[_bloodCounter].rotation);
      blood.transform.parent = BloodPositions[_bloodCounter];
      _bloodCounter ++;
    }
  }
}
