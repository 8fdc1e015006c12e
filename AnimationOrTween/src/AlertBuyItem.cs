using UnityEngine;

using packet;

/// <summary>
/// Dialog that confirms buying a bone item; the request always asks for the in-game bone type.
/// </summary>
public class AlertBuyItem : MessageBehaviour
{
    public
        bool is_logout;

    private
        pGamePlayBuyBoneItemAck packet_buy_bone_item_ack_;

    void OnOkay()
    {
        packet.pGamePlayBuyBoneItem reqPacket = new packet.pGamePlayBuyBoneItem();


        reqPacket.bone = BoneType.BONE_INGAME;

        // Only sends the request and closes; the acknowledgement is handled elsewhere, not by this
        // dialog.
        NetworkManager.Send(BingoManager.game_room, ePacketType.BINGO_PACKET_GAME_PLAY_BUY_BONE_ITEM,
            NetworkManager.ToByteArray(reqPacket));
        Destroy(gameObject);
    }

    void OnClose()
    {
        // Closing without buying tells listeners that the buy-item button can be enabled again.
        Messenger.SendToListeners(new Message(gameObject, "ableBuyItemObject", "ableobject"));
        Destroy(gameObject);
    }
}
