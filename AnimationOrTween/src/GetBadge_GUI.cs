/*
 * Shows acquired badges one at a time from a queue and records each id shown. After the last one
 * is dismissed, it hands the recorded ids to the lobby's map manager and destroys itself.
 */
using UnityEngine;
using System.Collections;
using packet ;
using System.Collections.Generic ;

public class GetBadge_GUI : MonoBehaviour
{
	public UITexture	obj_badge_icon_ ;
	public UILabel	obj_badge_name_ ;

	Queue<uint> queue_badge_ = new Queue<uint> () ;

	List<uint> list_badge = new List<uint> () ;

	public void Initialize( List<gBadgeAcquiredAck.Badge> _badge_id )
	{
		// In tutorial mode the popup is moved off screen and PopBadge calls OnButtonClose at once,
		// so the whole queue drains in one call and the object is destroyed.
		if(BingoManager.is_tutorial_next)
		{
			Vector3 remove_position = new Vector3 (1000f, 1000f, 1000f);

			this.gameObject.transform.position = remove_position;
		}	
		
		list_badge.Clear () ;

		for (int i = 0; i < _badge_id.Count; i = i + 1)
		{
			queue_badge_.Enqueue (_badge_id[i].id) ;
		}

		// An empty list makes Dequeue throw InvalidOperationException.
		PopBadge () ;

		this.gameObject.SetActive( true) ;
	}
	
	void PopBadge ()
	{
		uint badge_id = queue_badge_.Dequeue () ;

		GameData_Badge badge_data = GameDataManager.GetBadgeData( badge_id) ;
		obj_badge_icon_.mainTexture = BingoManager.asset_bundle_.Load( badge_data.img_src_) as Texture ;		// img_src_ 를 이용하여 로드한다. 
		obj_badge_name_.text = badge_data.name_ ;

		SoundManager.Instance.Play( "get_badge", 0.30f) ;

		list_badge.Add (badge_id) ;
		if(BingoManager.is_tutorial_next)
		{
			OnButtonClose ();
		}
	}

	private void OnButtonClose()
	{
		if( queue_badge_.Count > 0 )// PopBadge
		{
			PopBadge ();
		}
		else
		{
			LobbyController lobby_controller = GameObject.Find ("LobbyController").GetComponent<LobbyController> () ;

			// Started on the lobby controller because destroying this object next would stop any
			// coroutines it hosts.
			lobby_controller.StartCoroutine(lobby_controller.obj_map_manager_.QueueSheetAfterGetBadge( list_badge , string.Empty ) );

			Object.Destroy( this.gameObject);
		}
		BingoManager.is_tutorial_next = false;
	}
}
