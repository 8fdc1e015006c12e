/*
 * Spins three slot reels with staggered timing from a coroutine that OnPlaySlot starts.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class SlotMachine_GUI : MonoBehaviour {
	public Cell_In_Slots_GUI obj_left_line_;
	public Cell_In_Slots_GUI obj_center_line_;
	public Cell_In_Slots_GUI obj_right_line_;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnPlaySlot() {
		StartCoroutine(this.PlaySlots(0));
	}

	/// <summary>
	/// Each reel starts 0.5 s after the previous one and spins for 3 s: left stops at 3 s, center
	/// at 3.5 s and right at 4 s.
	/// </summary>
	IEnumerator PlaySlots(uint result) {

		this.obj_left_line_.StartWheel();
		yield return new WaitForSeconds(0.5f);
		this.obj_center_line_.StartWheel();
		yield return new WaitForSeconds(0.5f);
		this.obj_right_line_.StartWheel();
		yield return new WaitForSeconds(2f);
		this.obj_left_line_.EndWheel();
		yield return new WaitForSeconds(0.5f);
		this.obj_center_line_.EndWheel();
		yield return new WaitForSeconds(0.5f);
		this.obj_right_line_.EndWheel();
	}

}
