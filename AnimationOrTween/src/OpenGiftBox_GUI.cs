/*
 * Reveals the gift boxes won at the end of a game. SetData supplies the gift list. OpenGiftBox,
 * run as a coroutine, first puts all eight box slots into an opening or shadow pose. It then opens
 * the won boxes one after another, shows each one's contents and finally enables the okay button.
 * Refresh clears the flag and the gift list before the next use.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class OpenGiftBox_GUI : MonoBehaviour
{
	public bool	is_gain_gift_box_		= false;
	public GameObject obj_button_okay_;

	public List<Transform> objs_list_gift_box_;
	public List<packet.pGamePlayEndPush.GiftBox> list_gift_box_;

	public void Refresh()
	{
		is_gain_gift_box_ = false;
		// SetData keeps the caller's list by reference, so this Clear empties that same list.
		list_gift_box_.Clear();
	}

	public void SetData(List<packet.pGamePlayEndPush.GiftBox> _list)
	{
		list_gift_box_ = _list;
	}

	public IEnumerator OpenGiftBox()
	{
		SmoothMoves.BoneAnimation bone_ani = null;
		// Needs at least eight entries in objs_list_gift_box_. With 3 gifts, slots 0 to 2 start
		// opening and slots 3 to 7 show only a shadow.
		for (int i = 0; i < 8; i++)
		{
			objs_list_gift_box_[i].FindChild("blank").gameObject.SetActive(false);
			objs_list_gift_box_[i].FindChild("no_blank").gameObject.SetActive(false);
			bone_ani = objs_list_gift_box_[i].FindChild("bone_ani").GetComponent<SmoothMoves.BoneAnimation>();
			if(i<list_gift_box_.Count)
			{
				bone_ani.Play("giftbox_open1");
			}
			else
			{
				bone_ani.Play("giftbox_shadow");
			}
		}

		// Boxes open in list order. With 3 gifts, the okay button appears after the three open2
		// clips, three 0.2-second pauses and one more 0.2 seconds.
		for (int i = 0; i < list_gift_box_.Count; i++)
		{
			bone_ani = objs_list_gift_box_[i].FindChild("bone_ani").GetComponent<SmoothMoves.BoneAnimation>();

			bone_ani.Play("giftbox_open2");
			yield return new WaitForSeconds(bone_ani["giftbox_open2"].length);

			bone_ani.Play("giftbox_open3");
			SoundManager.Instance.Play("start_item_highlight", 0.3f);

			// A GIFT_BOX_BLANK gift shows the "blank" child, and every other type shows "no_blank".
			// Only GIFT_BOX_COIN and GIFT_BOX_TICKET fill in the icon and label, so any other type keeps what the slot
			// showed before.
			if (list_gift_box_[i].type == packet.GiftBoxType.GIFT_BOX_BLANK)
			{
				objs_list_gift_box_[i].FindChild("blank").gameObject.SetActive(true);
			}
			else
			{
				UISprite gift_icon = objs_list_gift_box_[i].FindChild("no_blank").FindChild("icon").GetComponent<UISprite>();
				UILabel gift_label = objs_list_gift_box_[i].FindChild("no_blank").FindChild("label").GetComponent<UILabel>();
				objs_list_gift_box_[i].FindChild("no_blank").gameObject.SetActive(true);
				if (list_gift_box_[i].type == packet.GiftBoxType.GIFT_BOX_COIN)
				{
					gift_icon.spriteName = "incoin";
					gift_icon.MakePixelPerfect();
					gift_icon.transform.localScale = new Vector2(0.65f, 0.65f);
					gift_label.text = list_gift_box_[i].amount.ToString();
				}
				else if (list_gift_box_[i].type == packet.GiftBoxType.GIFT_BOX_TICKET)
				{
					gift_icon.spriteName = "ticket";
					gift_icon.MakePixelPerfect();
					gift_icon.transform.localScale = new Vector2(0.65f, 0.65f);
					gift_label.text = list_gift_box_[i].amount.ToString();
				}
			}
			yield return new WaitForSeconds(0.2f);
		}
		
		yield return new WaitForSeconds(0.2f);
		obj_button_okay_.SetActive(true);
	}

	public void OnOkay()
	{
		gameObject.SetActive(false);
	}
}
