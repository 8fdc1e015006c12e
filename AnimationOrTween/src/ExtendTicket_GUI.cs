/*
 * Popup that shows the current and next ticket box size with the upgrade price, and on
 * confirmation sends an empty upgrade request and closes.
 */
using UnityEngine ;

using packet ;

using JsonFx.Json;
	
public class ExtendTicket_GUI : MonoBehaviour
{
	
	public UISprite	obj_prev_ticket_icon_ ;
	public UISprite obj_next_ticket_icon_ ;
	
	public UILabel	obj_prev_ticket_count_ ;
	public UILabel obj_next_ticket_count_ ;

	public UILabel	obj_extend_cost_ ;
	
	public void Inititialize( gTicketBoxInfoAck _ticket_box_info)
	{
		obj_prev_ticket_count_.text = _ticket_box_info.ticket_box_size.ToString() ;
		obj_next_ticket_count_.text = _ticket_box_info.next_ticket_box_size.ToString() ;
		obj_extend_cost_.text = _ticket_box_info.next_ticket_box_price.ToString() ;
		
		this.gameObject.SetActive( true) ;
	}
	
	
	private void OnButtonExtend()
	{
		gTicketBoxUpgrade packet = new gTicketBoxUpgrade() ;				
		NetworkManager.Send( BingoManager.client, ePacketType.BINGO_PACKET_TICKET_BOX_UPGRADE,
			NetworkManager.ToByteArray( packet)) ;
		
		// Closes right after sending, without waiting for any reply.
		OnClose() ;
	}
	
	private void OnClose()
	{
		Object.Destroy( this.gameObject) ;
	}
}
