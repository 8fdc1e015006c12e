/*
 * Spins a prize wheel so it comes to rest on an item chosen beforehand. CalcData turns the item
 * into a negative remaining-angle budget. OnButtonSpin resets the wheel and recomputes that
 * budget, then StartSpin accelerates, cruises, slows and creeps. Each frame it turns the wheel by
 * the step and adds the same step to left_to_stop_, so the wheel stops once the budget reaches
 * zero. SetResult then shows the item's sprite.
 */
using UnityEngine;
using System.Collections;
using packet;

public class DailySpin_GUI : MonoBehaviour
{
	public Transform trans_wheel_ ;		// 회전체 
	public Transform trans_wheel_bar_ ;	// 회전체 지시바
	public GameObject[] obj_items_ ;	// 1 ~ 8 번까지의 돌아간 연출을 표시 원형 최상위 상단이 1번 이라고 가정 , 배경 8개

	public UISprite obj_background_ ;
	public GameObject obj_before_spin_ ;			// can spin 
	public GameObject 	obj_result_ ;		// win success

	public BoneItemType item_id_ ;

	private float left_time_= 0.0f ;

	public float speed_ = 2.0f ;		// 초당 회전수
	public double left_to_stop_ ;

	public GameObject spin_button_ ;

	void Update ()
	{
		if( left_time_ >= 0.5f )	// 0.5 초 단위로 스프라이트 전환 
		{
			if( obj_background_.spriteName.Equals( "wheel_bg") )
				obj_background_.spriteName = "wheel_bg3" ;
			else
				obj_background_.spriteName = "wheel_bg" ;

			left_time_ = 0.0f ;
		}
	}

	public void CalcData( BoneItemType _item_id )
	{
		item_id_ = _item_id;

		switch( _item_id)
		{
		case BoneItemType.RANDOM_THREE :	// 솔쏠이
			// Equal bounds make each case a fixed angle. An item type not listed leaves
			// left_to_stop_ as it was before the subtraction below.
			left_to_stop_ = Random.Range( -25, -25 ) ;
			break ;

		case BoneItemType.BOMB_A :		// 필수볼 8
            left_to_stop_ = Random.Range( -70, -70) ;
			break ;

		case BoneItemType.RANDOM_TWO :	// 쌕쌕이 (쌜) 2 
            left_to_stop_ = Random.Range(-115, -115) ;
			break ;

		case BoneItemType.DOUBLE_XP :			// xp실
			left_to_stop_ = Random.Range( -160, -160) ;
			break ;

		case BoneItemType.BOMB_X :		// x10
			left_to_stop_ = Random.Range( -205, -205 ) ;
			break ;

		case BoneItemType.DOUBLE_COIN :		// 돈쭐4 
            left_to_stop_ = Random.Range( -250, -250) ;
			break ;

		case BoneItemType.RANDOM_ONE :	// 씰씰이 (겜블러) 1
			left_to_stop_ = Random.Range( -295, -295) ;
			break ;

		case BoneItemType.BOMB_P :		// 플플이  (기획자) 
            left_to_stop_ = Random.Range( -340, -340 ) ;
			break ;
		}

		// Adds four full turns plus 332 degrees; for example, RANDOM_THREE gives -25 - 1772 =
		// -1797, so the wheel turns about 1797 degrees in total.
		left_to_stop_ = left_to_stop_ - ( 360 * 4 + 332 ) ;	// 도는 횟수와 위치의 반지름을 의미한다. 화면롤 보면서 가늠한다.  
	}

	public void OnButtonSpin( GameObject _spin_button)
	{
		spin_button_ = _spin_button ;
		
		spin_button_.GetComponent<UIButtonMessage>().enabled = false ;

		// The reset to zero and the fresh CalcData are both needed, because StartSpin uses up
		// left_to_stop_ and the stop angle is measured from this start.
		trans_wheel_.eulerAngles = new Vector3( 0, 0, 0) ;
		CalcData( item_id_) ;

		spin_button_.SetActive( false ) ;
        StartCoroutine(StartSpin());
	}

	private IEnumerator StartSpin()
	{
		float speed = 0;
		speed = 0;
		// Speeds up by 1 per frame from 0 to 13, covering 91 degrees.
		while( speed < 14.0f )
		{
			trans_wheel_.eulerAngles = new Vector3( 0, 0, trans_wheel_.eulerAngles.z - speed) ;
			left_to_stop_ += speed;
			yield return null;
			speed = speed + 1.0f ;
			
		}
		
		// Cruises at 14 per frame until about 1240 degrees remain, which the slowdown below
		// roughly uses up.
		while( left_to_stop_ < -1240.0f )
		{
			trans_wheel_.eulerAngles = new Vector3( 0, 0, trans_wheel_.eulerAngles.z - speed) ;
			left_to_stop_ += speed;
			yield return null;
		}
        

        float temp_sum = 0.0f ;
		speed = 14.0f ;
		// The 173 steps from 14 down to 0.24 cover about 1232 degrees, leaving a few degrees for
		// the final creep at the last speed of about 0.16.
		while( speed > 0.20f )
		{
			trans_wheel_.eulerAngles = new Vector3( 0, 0, trans_wheel_.eulerAngles.z - speed) ;
			left_to_stop_ += speed;
			temp_sum += speed;
			yield return null;
			speed = speed - 0.08f ;			
		}
        
		while( left_to_stop_ < 0.0f )
		{
			trans_wheel_.eulerAngles = new Vector3( 0, 0, trans_wheel_.eulerAngles.z - speed) ;
			left_to_stop_ += speed;
			yield return null;
		}

        // Raises the dark background's draw depth before the result is shown.
        transform.FindChild("0.dark_bg").GetComponent<UISprite>().depth = 6;

		SetResult( item_id_) ;
		obj_result_.gameObject.SetActive( true ) ;
	}

	void SetResult( BoneItemType _item_id)
	{
		UISprite sprit = obj_result_.transform.FindChild("0.item").GetComponent<UISprite>() ;

		switch(_item_id)
		{
		case BoneItemType.DOUBLE_COIN :			// 돈쭐4
			sprit.spriteName = "spin_item_coin2" ;
			break ;

		case BoneItemType.BOMB_X :			// 스코어 10배
			sprit.spriteName = "spin_item_Xball_bomb" ;
			break ;

		case BoneItemType.RANDOM_ONE :		// 씰씰이
			sprit.spriteName = "spin_item_randomball1" ;
			break ;

		case BoneItemType.RANDOM_THREE :		// 솔쏠이
			sprit.spriteName = "spin_item_randomball3" ;
			break ;

		case BoneItemType.DOUBLE_XP :				// xp박스
			sprit.spriteName = "spin_item_xp2" ;
			break ;

		case BoneItemType.BOMB_P :			// 플플이
			sprit.spriteName = "spin_item_plusball_bomb" ;
			break ;

		case BoneItemType.RANDOM_TWO :		// 쌕쌕이
			sprit.spriteName = "spin_item_randomball2" ;
			break ;

		case BoneItemType.BOMB_A :			// 필수볼 폭탄
			sprit.spriteName = "spin_item_fixball_bomb" ;
			break ;
		}
	}

	private void OnButtonClose()
	{
		// Destroys the parent, which removes the whole popup and not just this component's object.
		Destroy( this.transform.parent.gameObject) ;
	}
}
