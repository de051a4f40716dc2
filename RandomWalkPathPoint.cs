/*
 * Attaches an enemy type to a path point object. The type defaults to jude.
 */
using UnityEngine;

public class RandomWalkPathPoint : MonoBehaviour {
  public EnemyTypeID EnemyType = EnemyTypeID.jude;
}
