/*
 * Adjusts the lobby layout once at start from the screen's width/height ratio, choosing one of
 * three tuned layouts; at 1.7 or wider the layout stays as placed. For example, 1024x768 gives
 * 1.33 and the first branch, 960x640 gives 1.5 and the second, and 1280x800 gives 1.6 and the
 * third. Positions are assigned as Vector2, so z becomes 0.
 */
using UnityEngine;

public class LobbySizer : MonoBehaviour 
{
	public Transform obj_miss_block_loading_label_;
	public Transform obj_menu_;
	public Transform obj_top_info_;
	public Transform obj_top_info_profile_;
	public Transform obj_top_info_coin_;
	public Transform obj_top_info_ticket_;
	
	public Transform obj_left_top_menu_;
	public Transform obj_right_top_menu_;
	public Transform obj_right_middle_menu_;
	public Transform obj_right_bottom_menu_;
	
	public Transform obj_arrow_left_;
	public Transform obj_arrow_right_;
	
	public Transform obj_social_center_;
	public Transform obj_message_center_;

	public Transform obj_game_start_;
	public Transform obj_item_shop_;
	public Transform obj_settings_;
	public Transform obj_character_;
	
	/// <summary>
	/// Every Transform a chosen branch touches must be assigned, or Start throws at the first
	/// missing one.
	/// </summary>
	void Start()
	{
		float ratio = (float)Screen.width / Screen.height;

		// iphone4 --> 480f / 320f = 1.5 
		// 갤류시S3가 1.66이거 넘는 것.. 1.34이거 이하는 화면 짤림
		
		const float full_hd_ratio = 1.34f;
		// full hd가 1.34 정도이내일때 오른쪽 버튼 2 개 컨트롤 가능.

		if( ratio <= full_hd_ratio )
		{
			// Narrowest screens: the top bar and menu shrink to 0.9, the side menus move 90 units
			// up, and the centre buttons shift 100 units along x.
			obj_top_info_.localScale = new Vector3( 0.9f, 0.9f, 1f );
			obj_top_info_profile_.localPosition = new Vector2( -355f, obj_top_info_profile_.localPosition.y );
			obj_top_info_ticket_.localPosition = new Vector2( 373f, obj_top_info_ticket_.localPosition.y );			

			obj_menu_.localScale = new Vector3( 0.9f, 0.9f, 1f );
			
			obj_left_top_menu_.localPosition = new Vector2( -440f, obj_right_top_menu_.localPosition.y + 90f );
			obj_right_top_menu_.localPosition = new Vector2( 422f, obj_right_top_menu_.localPosition.y + 90f );
			obj_right_middle_menu_.localPosition = new Vector2( 422f, obj_right_middle_menu_.localPosition.y + 90f );
			obj_right_bottom_menu_.localPosition = new Vector2( 440f, obj_right_bottom_menu_.localPosition.y + 90f );

			obj_message_center_.localPosition = new Vector2( obj_message_center_.localPosition.x + 100f, obj_message_center_.localPosition.y );
			obj_social_center_.localPosition = new Vector2( obj_social_center_.localPosition.x + 100f, obj_social_center_.localPosition.y );
			
			obj_item_shop_.localPosition = new Vector2( obj_item_shop_.localPosition.x - 100f, obj_item_shop_.localPosition.y );
			obj_settings_.localPosition = new Vector2( obj_settings_.localPosition.x - 100f, obj_settings_.localPosition.y );			

			obj_miss_block_loading_label_.localPosition = new Vector2( 396f, -321f );
		
		
		}
		else if( ratio <= 1.51f)
		{
			// Middle ratios: fixed x positions and 70 unit shifts, with no scaling.
			obj_top_info_profile_.localPosition = new Vector2( -355f, obj_top_info_profile_.localPosition.y );
			obj_top_info_coin_.localPosition = new Vector2( 20f, obj_top_info_coin_.localPosition.y );
			obj_top_info_ticket_.localPosition = new Vector2( 373f, obj_top_info_ticket_.localPosition.y );
			
			obj_left_top_menu_.localPosition = new Vector2( -453f, obj_right_top_menu_.localPosition.y );
			obj_right_top_menu_.localPosition = new Vector2( 433f, obj_right_top_menu_.localPosition.y );
			obj_right_middle_menu_.localPosition = new Vector2( 433f, obj_right_middle_menu_.localPosition.y );
			obj_right_bottom_menu_.localPosition = new Vector2( 523f, obj_right_bottom_menu_.localPosition.y );
			
			obj_message_center_.localPosition = new Vector2( obj_message_center_.localPosition.x  + 70f, obj_message_center_.localPosition.y );
			obj_social_center_.localPosition = new Vector2( obj_social_center_.localPosition.x  + 70f, obj_social_center_.localPosition.y );
			
			obj_item_shop_.localPosition = new Vector2( obj_item_shop_.localPosition.x - 70f, obj_item_shop_.localPosition.y );
			obj_settings_.localPosition = new Vector2( obj_settings_.localPosition.x - 70f, obj_settings_.localPosition.y );
		}
		else if( ratio < 1.7f )
		{
			// ob_ratio shrinks and i_ratio grows by the gap to 1.7. At 1.6 they are 0.9 and 1.1,
			// so a child scaled by 1.1 inside a parent at 0.9 ends near 0.99 of its size.
			float ob_ratio = 1 - ( 1.7f - ratio);
			float i_ratio = 1 + ( 1.7f - ratio);
			
			obj_top_info_.localScale = new Vector3( ob_ratio, ob_ratio, 1f );
			obj_menu_.localPosition = new Vector2( obj_menu_.localPosition.x * ob_ratio, obj_menu_.localPosition.y );
			
			obj_top_info_profile_.localScale = new Vector3( i_ratio, i_ratio, 1f );
			obj_top_info_coin_.localScale = new Vector3( i_ratio, i_ratio, 1f );
			obj_top_info_ticket_.localScale = new Vector3( i_ratio, i_ratio, 1f );

			obj_menu_.localScale = new Vector3( ob_ratio, 1f, 1f );

			// Each menu child is widened to offset the parent's horizontal squeeze. Its
			// UIButtonScale is turned off so that component's own scaling does not act on these
			// buttons.
			for (int i = 0; i < obj_menu_.childCount; i++)
			{
				Transform child = obj_menu_.GetChild(i);
				child.localScale = new Vector3( i_ratio , 1f, 1f );
				UIButtonScale button_size = child.GetComponent<UIButtonScale>();
				if( button_size != null )
					button_size.enabled = false;
			}
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
