// Plays the Unity engine's part: builds the scene, calls Start, then runs one frame a line of input.
using System;
using UnityEngine;

// The three arguments are the enemy's x, y and z. The player stays at the origin facing +z, so
// these numbers decide whether the enemy is in front of the player and how far away it is.
Scene scene = new Scene(float.Parse(args[0]), float.Parse(args[1]), float.Parse(args[2]));
scene.player.SendMessage("Start");
for (string line; (line = Console.ReadLine()) != null;) {
	// Only a line that reads exactly F counts as releasing F on that frame; any other line,
	// including an empty one, runs a frame with no key.
	scene.Frame(line == "F");
	Console.WriteLine("enemy health: " + scene.health.curHealth);
}

public class Scene {
	public GameObject enemy = new GameObject(), player = new GameObject();
	public EnemyHealth health;
	public Player_Anim anim;
	public Animator[] animators = new Animator[5];

	public Scene(float x, float y, float z) {
		enemy.transform.position = new Vector3(x, y, z);
		health = enemy.AddComponent<EnemyHealth>();
		animators[0] = player.AddComponent<Animator>();
		for (int i = 1; i < 4; i++) {
			GameObject child = new GameObject();
			player.transform.children.Add(child);
			animators[i] = child.AddComponent<Animator>();
		}
		anim = player.AddComponent<Player_Anim>();
		// This animator is on a separate object, not a child of the player, so the player's
		// GetComponentsInChildren finds only animators 0 to 3.
		anim.animator_SwitchGun_btn = animators[4] = new GameObject().AddComponent<Animator>();
		player.AddComponent<PlayerAttack>().target = enemy;
	}

	public void Frame(bool f) {
		Time.deltaTime = 1;
		Input.keyUp = f ? KeyCode.F : KeyCode.None;
		player.SendMessage("Update");
	}
}
