using UnityEngine;
using packet ;
using System.Collections.Generic ;

public class Developers_GUI : MonoBehaviour
{
	/// <summary>
	/// Never read or written in this class.
	/// </summary>
	private static Dictionary<string, int> ef ;

	void Start()
	{
		// Registers the reply handler when the panel starts, so a click ack can be received while
		// it is open.
		BingoManager.client.SetRecvDelegate( ePacketType.BINGO_PACKET_MAKER_CLICK_ACK, OnRecvMakerClickAck) ;

	}

	void OnRecvMakerClickAck( ClientSocket client, byte[] buff)
	{
		gMakerClickAck rt = NetworkManager.ToObject<gMakerClickAck>( buff) as gMakerClickAck ;

	}

	private void OnButtonClose()
	{
		Object.Destroy( this.gameObject) ;
	}

	private void OnClickIcon( GameObject _obj_target)
	{
		gMakerClick packet = new gMakerClick() ;
		// Only the two icon names send a packet; any other object returns without sending. The
		// second icon is the second maker on the wire.
		switch( _obj_target.name )
		{
		case "maker_1" :
			packet.who = MakerType.MAKER_SUNNY ;
			break ;

		case "maker_2" :
			packet.who = MakerType.MAKER_KUKURI ;
			break ;
		default :
			return ;
		}

		NetworkManager.Send( BingoManager.client, ePacketType.BINGO_PACKET_MAKER_CLICK, 
			NetworkManager.ToByteArray( packet ) ) ;
	}
}
