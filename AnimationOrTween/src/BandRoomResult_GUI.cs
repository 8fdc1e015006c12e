/*
 * Shows the final ranking of a band game. SetData copies names and picture links from the end
 * packet, Show starts a picture download for each ranker, and the continue button hides the panel.
 */
using UnityEngine;

public class BandRoomResult_GUI : MonoBehaviour 
{
    public UITexture[] obj_ranker_texture_;
    public UILabel[] obj_ranker_name_;

    public string[] ranker_img_url_ = new string[5];

    public int count;

    public void SetData(packet.pGamePlayBandEndPush _end_push)
    {
        // count comes from the packet, so more than five ranks, or more entries than the label and
        // texture arrays hold, runs past the end of the arrays.
        count = _end_push.ranks.Count;
        for (int i = 0; i < count; ++i)
        {
            ranker_img_url_[i] = _end_push.ranks[i].profile_image_url;
            obj_ranker_name_[i].text = _end_push.ranks[i].name;
        }
    }

    public void Show()
    {
        for (int i = 0; i < count; ++i)
        {
            StartCoroutine( WWWFunction.GetPictureFromUrl(obj_ranker_texture_[i], ranker_img_url_[i]) );
        }
    }
	
    private void OnButtonContinue()
    {
        // Only band rooms ask the server for room info; every room type hides the panel.
        if(BingoManager.current_room_type_ == packet.GameType.GAME_BAND)
        {
            //send to server for band room count.
            packet.pGameBandRoomInfo request_packet = new packet.pGameBandRoomInfo();
            NetworkManager.Send(BingoManager.game_room, ePacketType.BINGO_PACKET_GAME_BAND_ROOM_INFO, NetworkManager.ToByteArray(request_packet));
        }
        gameObject.SetActive(false);
    }
}
