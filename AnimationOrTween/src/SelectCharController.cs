/*
 * Runs a three-character picker. After two half-second waits it dims every portrait, registers the
 * select-ack handler and unlocks input. Clicking a portrait dims all three, highlights that one
 * and reads the character id from its GameObject name. The confirm button sends that id once, and
 * the ack sets a flag that Update polls to store the id and load the lobby scene.
 */
using UnityEngine;
using System.Collections;
using packet;

public class SelectCharController : MonoBehaviour 
{
	public UISprite			obj_alex_;
	public UISprite			obj_bass_;
	public UISprite			obj_sunny_;
	public UILabel			obj_ment_;

	/// <summary>
	/// Stays false until Start has finished its waits; SelectObject and OnButtonSelect do nothing
	/// while it is false.
	/// </summary>
	private bool			can_select_character_;
	/// <summary>
	/// Once set, later portrait clicks and button presses are ignored, so only one select request
	/// is sent.
	/// </summary>
	private bool			is_selected_and_complete_send_to_server_;
	/// <summary>
	/// Zero means no character has been picked yet, and OnButtonSelect refuses to send while it is
	/// zero.
	/// </summary>
	private uint			selected_char_id_;

	/// <summary>
	/// Set only by the ack handler and read every frame in Update.
	/// </summary>
	private bool			is_complete_select_character_;

	private void OnDestroy()
	{
		Resources.UnloadAsset ( obj_alex_.atlas.texture );
		obj_alex_.atlas = null;

		Resources.UnloadUnusedAssets ();
	}
	IEnumerator Start () 
	{
		can_select_character_ = false;

		SoundManager.Instance.PlayBackground ( "select_char_bgm" );
		// Awake에서 초기화 하니까 Start에서 이 변수를 사용하면서 이 비동기가 아직 초기화 하기전에 SetActive( false )가 되어버리고 이후에
		// 초기화가 시작되서 강제로 꺼지게 됨
		is_complete_select_character_ = false;
			
		yield return new WaitForSeconds ( 0.5f );

		DeSelectObject ( obj_alex_ );
		DeSelectObject ( obj_bass_ );
		DeSelectObject ( obj_sunny_ );

		yield return new WaitForSeconds ( 0.5f );

		obj_ment_.gameObject.SetActive ( true );

		// The ack handler is registered after both half-second waits, just before the button may
		// send a request.
		BingoManager.client.SetRecvDelegate ( ePacketType.BINGO_PACKET_CHARACTER_SELECT_ACK, new NetworkDelegate.RecvDelegate ( OnRecvCharacterSelectAck ) );

		can_select_character_ = true;
	}

	private void DeSelectObject( UISprite _object )
	{
		TweenScale t_scale = _object.gameObject.GetComponent<TweenScale> ();
		// Each tween starts from the current scale and colour, so a portrait interrupted mid-tween
		// moves on from where it is, for example from 1.05 back down to 1.0.
		t_scale.from = new Vector3( _object.transform.localScale.x, _object.transform.localScale.y, 1.0f );
		t_scale.to = new Vector3( 1.0f, 1.0f, 1.0f );
		t_scale.duration =  0.3f;
		t_scale.ResetToBeginning();
		t_scale.enabled = true;

		TweenColor t_color = _object.gameObject.GetComponent<TweenColor>();
		t_color.from = new Color( _object.color.r, _object.color.g, _object.color.b );
		t_color.to = new Color( 0.3f, 0.3f, 0.3f );
		t_color.duration = 0.3f;	
		t_color.ResetToBeginning();
		t_color.enabled = true;

		// The portrait needs a child named "button" that has both a TweenAlpha and a UISprite.
		TweenAlpha t_alpha = _object.transform.FindChild ( "button" ).gameObject.GetComponent<TweenAlpha>();
		t_alpha.from = _object.transform.FindChild ( "button" ).GetComponent<UISprite>().color.a;
		t_alpha.to = 0.0f;
		t_alpha.duration = 0.2f;
		t_alpha.ResetToBeginning();
		t_alpha.enabled = true;
	}

	private void SelectObject( UISprite _object )
	{
		// DeSelectObject is not gated here, so a click that arrives before Start unlocks input
		// still dims all three portraits and stores the id.
		if ( !can_select_character_ )
			return ;

		obj_ment_.gameObject.SetActive ( false );
		TweenScale t_scale = _object.gameObject.GetComponent<TweenScale> ();
		t_scale.from = new Vector3( _object.transform.localScale.x, _object.transform.localScale.y, 1.0f );
		// The picked portrait grows to 1.1 and fades to full white, while DeSelectObject brings
		// the others back to 1.0 and 0.3 grey.
		t_scale.to = new Vector3( 1.1f, 1.1f, 1.0f );
		t_scale.duration =  0.3f;
		t_scale.ResetToBeginning();
		t_scale.enabled = true;

		TweenColor t_color = _object.gameObject.GetComponent<TweenColor>();
		t_color.from = new Color( _object.color.r, _object.color.g, _object.color.b );
		t_color.to = new Color( 1.0f, 1.0f, 1.0f );
		t_color.duration = 0.3f;	
		t_color.ResetToBeginning();
		t_color.enabled = true;

		TweenAlpha t_alpha = _object.transform.FindChild ( "button" ).gameObject.GetComponent<TweenAlpha>();
		t_alpha.from = _object.transform.FindChild ( "button" ).GetComponent<UISprite>().color.a;
		t_alpha.to = 1.0f;
		t_alpha.duration = 0.2f;
		t_alpha.ResetToBeginning();
		t_alpha.enabled = true;
	}

	private void Update() 
	{
		// Outside the tutorial, Escape on Android opens the quit dialog, and the early return
		// skips the scene check for that frame.
		if ( Application.platform == RuntimePlatform.Android && !BingoManager.is_tutorial_ )
		{
			if ( Input.GetKey ( KeyCode.Escape ) )
			{
				BingoManager.Instance.ShowQuitDialog ();
				return ;
			}
		}

		// The ack handler only sets a flag, and the id is stored and the scene switched here.
		if ( is_complete_select_character_ )
		{
			BingoManager.character_id_ = selected_char_id_;

			Resources.UnloadUnusedAssets ();
			Application.LoadLevel ( "lobby" );
		}
	}

	private void OnRecvCharacterSelectAck( ClientSocket client, byte[] buff )
	{
		// The ack's fields are not read, so any ack counts as completion.
		packet.gCharacterSelectAck ack = NetworkManager.ToObject<packet.gCharacterSelectAck>( buff ) as packet.gCharacterSelectAck;

		is_complete_select_character_ = true;
	}

	private void OnButtonSelect()
	{
		if ( is_selected_and_complete_send_to_server_ || !can_select_character_ || selected_char_id_ == 0 )
			return ;

		SoundManager.Instance.Play ( "ui_button_a", 0.3f );

		//!< packet process
		packet.gCharacterSelect req = new packet.gCharacterSelect ();
		// The id is sent as decimal text, so 2 becomes "2".
		req.character = selected_char_id_.ToString ();
		NetworkManager.Send ( BingoManager.client, ePacketType.BINGO_PACKET_CHARACTER_SELECT, NetworkManager.ToByteArray ( req ) );

		is_selected_and_complete_send_to_server_ = true;
	}

	private void OnSelectCharacter ( GameObject _obj_character )
	{
		if ( is_selected_and_complete_send_to_server_ )
			return ;
		DeSelectObject ( obj_alex_ );
		DeSelectObject ( obj_bass_ );
		DeSelectObject ( obj_sunny_ );

		SelectObject ( _obj_character.GetComponent<UISprite>() );
	
		// The object's name must parse as an unsigned integer, so "2" gives 2, and any other name
		// makes uint.Parse throw after the highlight has already started.
		selected_char_id_ = uint.Parse (_obj_character.name);
	}
}
