/*
 * Drives one item slot's sprites. Initialize shows the sprite for an item id, or hides it for id
 * 0, and clears the selection and delay overlays. StartDelay turns on the delay and ice overlays
 * and records the delay time, while EndCoolDown lifts only the ice. Select and Unselect toggle the
 * marker alone; the is_selected, is_delay and is_used flags are left for callers, and SetActive
 * resets all three without touching any sprite.
 */
using UnityEngine;

public class ItemSlot_GUI : MonoBehaviour
{
	//====================================================================
	//	 generals
	//====================================================================

	public int slot_id_ = 0;
	public uint	item_id_ = 0;
	public bool is_selected = false;
	public bool is_delay = false;
	public bool is_used = false;


	//--------------------------------------------------------------------
	//	 objects
	//--------------------------------------------------------------------

	public UISprite obj_is_selected_;
	public UISprite obj_item_bg_;
	public UISprite obj_item_;
	public UISprite obj_delay_;
	public UISprite obj_delay_filed_;
	public UISprite obj_delay_label_;
	public UISprite obj_iced_;

	//--------------------------------------------------------------------
	//	 variables
	//--------------------------------------------------------------------

	protected float left_time_;
	protected float max_left_time_;

	//--------------------------------------------------------------------
	//	 functions
	//--------------------------------------------------------------------

	// Use this for initialization
	void Start()
	{
	}

	// Update is called once per frame
	void Update()
	{
	}

	public void SetActive()
	{
		is_selected = false;
		is_delay = false;
		is_used = false;
	}

	public void Initialize(uint _item_id)
	{
		// Resets is_used but leaves is_selected and is_delay as they were, even though the delay
		// overlays are hidden here.
		item_id_ = _item_id;

		is_used = false;
		obj_is_selected_.gameObject.SetActive(false);
		obj_delay_.gameObject.SetActive(false);
		obj_delay_filed_.gameObject.SetActive(false);
		obj_delay_label_.gameObject.SetActive(false);
		if (obj_iced_ != null)
		{
			obj_iced_.gameObject.SetActive(false);
		}
		// An id of 0 means an empty slot and hides the item sprite.
		if (item_id_ == 0)
		{
			obj_item_.gameObject.SetActive(false);
		}
		else
		{
			obj_item_.spriteName = GetItemSpriteName(_item_id);
			obj_item_.MakePixelPerfect();
			obj_item_.gameObject.SetActive(true);
		}
	}

	public void StartDelay(float _left_time)
	{
		is_delay = true;
		obj_delay_.gameObject.SetActive(true);
		obj_delay_filed_.gameObject.SetActive(true);
		obj_delay_label_.gameObject.SetActive(true);
		obj_iced_.gameObject.SetActive(true);
		// A slot already marked used also loses its item sprite during the delay; the sprite comes
		// back only through Initialize with a nonzero id.
		if(is_used)
		{
			obj_item_.gameObject.SetActive(false);
		}
		left_time_ = _left_time;
		max_left_time_ = _left_time;
	}

	public void EndCoolDown()
	{
		// The delay, filled and label overlays stay visible; only the ice is removed.
		obj_iced_.gameObject.SetActive(false);
	}

	public void Select()
	{
		obj_is_selected_.gameObject.SetActive(true);
	}

	public void Unselect()
	{
		obj_is_selected_.gameObject.SetActive(false);
	}

	/// <summary>
	/// Ids 1000 and 2000 share a sprite, as do 1001 and 2001. Any unlisted id, such as 1007, falls
	/// back to "item randombox".
	/// </summary>
	string GetItemSpriteName(uint _item_id)
	{
		switch (_item_id)
		{
		case 1000:
			return "item randomball1";
		case 1001:
			return "item randomball2";
		case 1002:
			return "item fixball1";
		case 1003:
			return "item autodaub";
		case 1004:
			return "itemb flash";
		case 1005:
			return "item_timewarp";
		case 1006:
			return "item nextball";
		case 2000:
			return "item randomball1";
		case 2001:
			return "item randomball2";
		case 2002:
			return "item_randomball3";
		case 2003:
			return "item instant bingo";
		case 2004:
			return "item_instant_blackout";
		case 2005:
			return "item fixball bomb";
		case 2006:
			return "item_Xball_bomb";
		case 2007:
			return "item_plusball_bomb";
		case 2008:
			return "item xp2";
		case 2009:
			return "item coin2";
		}

		return "item randombox";
	}
}
