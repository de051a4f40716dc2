/*
 * Health counter: ReduceHealth subtracts damage, and at zero or below refills health to MaxHealth
 * and returns true.
 */
using UnityEngine;

public class Status : MonoBehaviour {
	
	public int MaxHealth = 100;
	
	private int _health;

	// Use this for initialization
	public void Start () 
	{
		_health = MaxHealth;
	}
	
	public bool ReduceHealth(int damage)
	{
		_health -= damage;
		
		if(_health <= 0)
		{
			_health = MaxHealth;
			return true;
		}
		
		return false;
	}
	
	public int GetHealth()
	{
		return _health;	
	}
}
