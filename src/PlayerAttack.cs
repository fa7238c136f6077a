/*
 * Lets the player hit the target with the F key: Update counts a cooldown down to zero, and Attack
 * deals 10 damage only to a target within 2.5 units and in front, then restarts the cooldown.
 */
using UnityEngine;

public class PlayerAttack : MonoBehaviour {

	public GameObject target;

	public float attackTimer;
	public float coolDown;

	// Use this for initialization
	void Start () {
		//Ê×´Î¹¥»÷Îª0
		attackTimer = 0;
		coolDown = 2.0f;
	}
	
	// Update is called once per frame
	void Update () {

		if(attackTimer > 0){
			attackTimer -= Time.deltaTime;
		}
		
		// Clamps the overshoot from subtracting deltaTime, so the exact zero test below can pass.
		if(attackTimer < 0){
			attackTimer = 0;
		}
		
		if(attackTimer == 0 && Input.GetKeyUp(KeyCode.F)){
			Attack();
		}
	}

	void Attack(){

		float distance = Vector3.Distance(target.transform.position,transform.position);
		Debug.Log (distance);
		
		Vector3 direction = (target.transform.position - transform.position).normalized;
		// Positive only when the target lies in the half-space ahead of the player.
		float Signed = Vector3.Dot(direction,transform.forward);
		Debug.Log (Signed);

		if(distance < 2.5f && Signed > 0){
			EnemyHealth enemyHealth = (EnemyHealth)target.GetComponent ("EnemyHealth");
			enemyHealth.AdjustCurrentHealth(-10);
			// Set only on a hit, so a miss can be retried at once.
			attackTimer = coolDown;
		}
	}


}
