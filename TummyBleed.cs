/*
 * Each AddBloodEffect call spawns one blood effect at the next entry of BloodPositions and parents
 * it there. Calls after the last position do nothing.
 */
using UnityEngine;

public class TummyBleed : MonoBehaviour 
{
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
