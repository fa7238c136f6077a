/*
 * Uses the example Scene to check two things: each Player_Anim setter writes its parameter to the
 * intended animator, and PlayerAttack hurts the enemy only when it is in front and within reach.
 */
using UnityEngine;
using Xunit;

public class Tests {

	[Fact]
	public void SettersReachTheirOwnAnimators() {
		Scene scene = new Scene(0, 0, 2);
		scene.player.SendMessage("Start");
		scene.anim.SetPlayer_speed(1);
		scene.anim.SetPlayer_trigger("jump");
		scene.anim.SetPlayer_isAlive(false);
		scene.anim.SetFeet_speed(2);
		scene.anim.SetBullet_shoot();
		scene.anim.SetBlood_Type(2);
		scene.anim.SetSwitchGun("switch");
		Animator[] a = scene.animators;
		Assert.Equal(1f, a[0].parameters["speed"]);
		Assert.Equal(true, a[0].parameters["jump"]);
		Assert.Equal(false, a[0].parameters["is_alive"]);
		Assert.Equal(2f, a[1].parameters["speed"]);
		Assert.Equal(true, a[2].parameters["shoot"]);
		Assert.Equal(true, a[3].parameters["blood_2"]);
		Assert.Equal(true, a[4].parameters["switch"]);
	}

	[Fact]
	public void AttackHitsInFrontAndInReachThenCoolsDown() {
		Scene scene = new Scene(0, 0, 0);
		scene.player.SendMessage("Start");
		// The player is at the origin facing +z. An enemy behind at -2 and one too far at 3 both
		// keep 100. At 2 each hit removes 10, and the frame right after a hit deals nothing.
		float[] z = { -2, 3, 2, 2, 2 };
		int[] health = { 100, 100, 90, 90, 80 };
		for (int i = 0; i < 5; i++) {
			scene.enemy.transform.position = new Vector3(0, 0, z[i]);
			scene.Frame(true);
			Assert.Equal(health[i], scene.health.curHealth);
		}
	}
}
