/*
 * Holds an enemy's health, adds each adjustment and clamps the result between zero and maxHealth.
 */
using UnityEngine;

public class EnemyHealth : MonoBehaviour {

	public int maxHealth = 100;
	public int curHealth = 100;

	public void AdjustCurrentHealth(int adj){
		curHealth += adj;

		if(curHealth < 0){
			curHealth = 0;
		}

		if(curHealth > maxHealth){
			curHealth = maxHealth;
		}
	}
}
