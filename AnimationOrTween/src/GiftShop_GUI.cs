/*
 * Gift popup for a chosen user. Initialize stores the receiver key, shows the name and loads the
 * profile picture when a link exists, and Start selects the coin tab. Switching tabs resets both
 * tabs to their unselected sprite, marks the chosen one, and shows only its page.
 */
using UnityEngine;

public class GiftShop_GUI : MonoBehaviour
{
	public GameObject obj_selected_tab_ ;

	public GameObject obj_coin_tab_ ;
	public GameObject obj_ticket_tab_ ;

	public GameObject obj_coin_page_ ;
	public GameObject obj_ticket_page_ ;

	public UITexture obj_reciever_profile_ ;
	public UILabel obj_reciever_name_ ;

	public string recieve_user_key_ ;

	public void Initialize( string _user_key)
	{
		recieve_user_key_ = _user_key ;
		BandUserInfo user = BandUserManager.GetUser(_user_key) ;

		if( !user.user_img_link_.Equals( string.Empty) )
		{
			StartCoroutine( WWWFunction.GetPictureFromUrl( obj_reciever_profile_, user.user_img_link_) ) ;
		}
		
		obj_reciever_name_.text = user.user_name_ ;
	}

	void Start ()
	{
		OnClcikTab( obj_coin_tab_ ) ;
	}

	void Update ()
	{
		
	}

	private void OnClcikTab( GameObject _selected_tab)
	{
		SetDisableTab( obj_coin_tab_) ;
		SetDisableTab( obj_ticket_tab_) ;

		SetEnableTab( _selected_tab) ;

		obj_coin_page_.SetActive( false ) ;
		obj_ticket_page_.SetActive( false ) ;

		// Tabs are matched by object name, so the two tabs need distinct names.
		if( _selected_tab.name == obj_coin_tab_.name)
		{
			obj_coin_page_.SetActive( true ) ;
		}
		else if( _selected_tab.name == obj_ticket_tab_.name)
		{
			obj_ticket_page_.SetActive( true) ;
		}
	}

	private void SetEnableTab( GameObject _obj_tab)
	{
		UISprite sprite = _obj_tab.GetComponent<UISprite>() ;
		// Example: choosing "4.coin_tab" gives "itemshop_tab_coins2" here, while the ticket tab
		// gets "itemshop_tab_ticket1"; any other name yields just "1" or "2".
		sprite.spriteName = GetSpriteName( _obj_tab ) + "2" ;
		sprite.MakePixelPerfect() ;
	}

	private void SetDisableTab( GameObject _obj_tab)
	{
		UISprite sprite = _obj_tab.GetComponent<UISprite>() ;
		sprite.spriteName = GetSpriteName( _obj_tab ) + "1" ;
		sprite.MakePixelPerfect() ;
	}


	private string GetSpriteName( GameObject _obj_tab)
	{
		if( _obj_tab.name.Equals( "4.coin_tab"))
		{
			return "itemshop_tab_coins" ;
		}
		else if( _obj_tab.name.Equals( "5.ticket_tab"))
		{
			return "itemshop_tab_ticket" ;
		}

		return string.Empty ;
	}
	private void OnClickClose()
	{
		Object.Destroy( this.gameObject) ;
	}
}
