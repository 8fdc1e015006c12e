/*
 * Colours eleven world-map room icons by whether each room can be entered, and marks one of them
 * as selected. Icon i stands for room id 1001+i.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class MiniWorldMap_GUI : MonoBehaviour {

	public UISprite[]	obj_icons_;
	public bool[] obj_can_enter_ = new bool[11];

	// Use this for initialization
	IEnumerator Start () {
		InformMiniMap ();
		yield return new WaitForSeconds(1);
	}

	/// <summary>
	/// _i must be a room id from 1001 to 1011; it maps to icon _i-1001. The flags come from
	/// InformMiniMap, which must have run first. The chosen icon gets nara_select1 over its normal
	/// state.
	/// </summary>
	public void SetIndex(int _i) {
		for(int i=0;i<11;i++) {
			if(obj_can_enter_[i])
				obj_icons_[i].spriteName = "nara_select2";
			else
				obj_icons_[i].spriteName = "nara_select3";
		}

		obj_icons_[_i-1001].spriteName = "nara_select1";
	}

	public void InformMiniMap() {
		// The stored id is text, and uint.Parse throws if it isn't a non-negative number. For
		// example, "1004" makes icons 0 to 3 enterable and icons 4 to 10 locked.
		uint last_can_enter_room = uint.Parse(BingoManager.last_can_enter_room_id_);
		
		for(int i=0;i<11;i++) {
			obj_can_enter_[i] = (uint)i+1001 <= last_can_enter_room;
			
			if(obj_can_enter_[i])
				obj_icons_[i].spriteName = "nara_select2";
			else
				obj_icons_[i].spriteName = "nara_select3";
		}
	}

}
