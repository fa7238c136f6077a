using System;
using UnityEngine;
using Random = UnityEngine.Random;

public class Player_Anim : MonoBehaviour {
	//玩家的animator
	private Animator animator_player;
	//腳的animator
	private Animator animator_feet;
	//子彈位置的animator
	private Animator animator_Bullet_pos;
	//砍中敵人時噴出血液的animator
	private Animator animator_blood;
	//滑到畫面最底下改變槍枝按鈕往上退場的animator
	public Animator animator_SwitchGun_btn;
	// Use this for initialization
	void Start () {
		// Index 0 is this object's own Animator because GetComponentsInChildren includes it, so
		// indices 1 to 3 depend on the child order in the hierarchy.
		animator_feet = this.GetComponentsInChildren<Animator>()[1];
		animator_Bullet_pos = this.GetComponentsInChildren<Animator>()[2];
		animator_blood = this.GetComponentsInChildren<Animator>()[3];
		animator_player = GetComponent<Animator>();
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	/// <summary>
	/// 設定主角腳下移動的速度
	/// </summary>
	/// <param name="speed"></param>
	public void SetPlayer_speed(float speed){
		animator_player.SetFloat("speed",speed);
		}
	/// <summary>
	/// 設定玩家觸發的動畫名稱
	/// </summary>
	/// <param name="trigger"></param>
	public void SetPlayer_trigger(string trigger){
		animator_player.SetTrigger(trigger);
		}
	public void SetPlayer_isAlive(bool is_alive){
		animator_player.SetBool("is_alive",is_alive);
		}
	public void SetFeet_speed(float speed){
		animator_feet.SetFloat("speed",speed);
		}
	/// <summary>
	/// 設定子彈出現的動畫
	/// </summary>
	public void SetBullet_shoot(){
		animator_Bullet_pos.SetTrigger ("shoot");
		}
	/// <summary>
	/// 設定血的顏色
	/// </summary>
	/// <param name="blood_id">0~3</param>
	public void SetBlood_Type(int blood_id){
		// Builds the trigger name, so blood_id 2 gives "blood_2". The id must match a trigger in
		// the controller.
		animator_blood.SetTrigger("blood_"+blood_id);
		}
	/// <summary>
	/// 設定更換槍枝按鈕的動畫
	/// </summary>
	/// <param name="trigger"></param>
	public void SetSwitchGun(string trigger){
		// Must be assigned in the Inspector, because Start never sets it.
		animator_SwitchGun_btn.SetTrigger(trigger);
		}
	}
