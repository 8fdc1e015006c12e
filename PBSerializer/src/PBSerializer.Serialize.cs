/*
 * Serializes a value by a numeric type key, as an override of the protobuf-net TypeModel Serialize
 * hook. The caller passes the key that stands for the value's type, the value as a plain object,
 * and the ProtoWriter to fill. A two-level switch maps each key from 0 through 202 to exactly one
 * type: the value is cast to that type and passed to the Write overload for it. This method writes
 * no bytes itself; all output comes from the chosen Write overload, and dest is passed on
 * unchanged. A key with no matching case falls through both switches, so nothing is written and no
 * error is raised here.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer : TypeModel
{
    /// <summary>
    /// Entry point that turns a (key, value) pair into a typed call. The key chooses the case, and
    /// the cast in that case chooses which Write overload the compiler binds to. For example, key
    /// 45 casts value to packet.gTutorialStart and calls the Write that takes that type. The cast
    /// is checked at run time. If value does not fit the type tied to its key, the cast throws
    /// InvalidCastException before Write runs and before anything reaches dest. A mismatched key
    /// and value therefore fail loudly rather than being written as some other type.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoWriter dest)
    {
        // Integer division groups keys into blocks of 128, so the first branch only has to look
        // through one block. C# division truncates toward zero: 0–127 gives 0, 128–255 gives 1,
        // and 256 or more gives 2 or higher, which has no case. A small negative key such as -5
        // also gives 0, because -5 / 128 is 0. It then reaches the inner switch of block 0,
        // matches no case, and writes nothing.
        switch (key / 128)
        {
            // Block 0 holds keys 0 through 127 with no gaps, so this inner switch has a case for
            // every key that can reach it.
            case 0:
                // The inner switch tests the full key, not key % 128, so each case label is the
                // real key number. Moving a case between blocks means changing both its label and
                // the outer case it sits under.
                switch (key)
                {
                    // Key 0 is the lowest key. Tracing it: 0 / 128 = 0 selects this block, then
                    // case 0 casts to packet.gRename and hands it to the matching Write.
                    case 0:
                        Write((packet.gRename)value, dest);
                        // Each inner case ends with break, as C# requires, and control returns to
                        // the outer switch's break. No case falls into the next, so a key only
                        // ever reaches one Write.
                        break;
                    case 1:
                        Write((packet.gRenameAck)value, dest);
                        break;
                    case 2:
                        Write((packet.gSpinReward)value, dest);
                        break;
                    case 3:
                        Write((packet.gSpinRewardAck)value, dest);
                        break;
                    case 4:
                        Write((packet.gConvertCheck)value, dest);
                        break;
                    case 5:
                        Write((packet.gConvertCheckAck)value, dest);
                        break;
                    // Keys run in their assigned order, not in strict request-then-reply pairs.
                    // Here key 6 is gMsgBoneAcceptAck and key 7 is gMsgBoneAccept. Neither key
                    // parity nor neighbouring keys tell you a type; only the case label does.
                    case 6:
                        Write((packet.gMsgBoneAcceptAck)value, dest);
                        break;
                    case 7:
                        Write((packet.gMsgBoneAccept)value, dest);
                        break;
                    case 8:
                        Write((packet.gConvertFacebookAck)value, dest);
                        break;
                    case 9:
                        Write((packet.gConvertFacebook)value, dest);
                        break;
                    // Key 10 is handled like every other key, with no special path: cast, then
                    // Write.
                    case 10:
                        Write((packet.Wallet)value, dest);
                        break;
                    case 11:
                        Write((packet.Card)value, dest);
                        break;
                    // A nested type such as Card.Cell has its own key (12), separate from its
                    // outer type Card (11). It is dispatched on its own whenever this method is
                    // called with key 12. The cast needs the full nested name so the compiler
                    // picks the Write overload for Cell, not for Card.
                    case 12:
                        Write((packet.Card.Cell)value, dest);
                        break;
                    case 13:
                        Write((packet.SimpleCard)value, dest);
                        break;
                    case 14:
                        Write((packet.gInit)value, dest);
                        break;
                    case 15:
                        Write((packet.gInitAck)value, dest);
                        break;
                    case 16:
                        Write((packet.gReinit)value, dest);
                        break;
                    case 17:
                        Write((packet.gReinitAck)value, dest);
                        break;
                    case 18:
                        Write((packet.gRegisterBand)value, dest);
                        break;
                    case 19:
                        Write((packet.gRegisterBandAck)value, dest);
                        break;
                    case 20:
                        Write((packet.gLoginFacebook)value, dest);
                        break;
                    case 21:
                        Write((packet.gLoginFacebookAck)value, dest);
                        break;
                    case 22:
                        Write((packet.gRegisterGuest)value, dest);
                        break;
                    case 23:
                        Write((packet.gRegisterGuestAck)value, dest);
                        break;
                    case 24:
                        Write((packet.gDeregister)value, dest);
                        break;
                    case 25:
                        Write((packet.gDeregisterAck)value, dest);
                        break;
                    case 26:
                        Write((packet.gLoginBand)value, dest);
                        break;
                    case 27:
                        Write((packet.gLoginBandAck)value, dest);
                        break;
                    case 28:
                        Write((packet.gRegisterFacebook)value, dest);
                        break;
                    case 29:
                        Write((packet.gRegisterFacebookAck)value, dest);
                        break;
                    case 30:
                        Write((packet.gLoginGuest)value, dest);
                        break;
                    case 31:
                        Write((packet.gLoginGuestAck)value, dest);
                        break;
                    case 32:
                        Write((packet.gLogout)value, dest);
                        break;
                    case 33:
                        Write((packet.gLogoutAck)value, dest);
                        break;
                    case 34:
                        Write((packet.gLoginInfo)value, dest);
                        break;
                    case 35:
                        Write((packet.gLoginInfoAck)value, dest);
                        break;
                    case 36:
                        Write((packet.gInitData)value, dest);
                        break;
                    case 37:
                        Write((packet.gInitDataAck)value, dest);
                        break;
                    // gInitDataAck.ShopItem gets key 38, right after its outer type at 37. Nested
                    // types don't always sit next to their outer type, though: gLoginInfoAck.Badge
                    // is at 169, far from gLoginInfoAck at 35.
                    case 38:
                        Write((packet.gInitDataAck.ShopItem)value, dest);
                        break;
                    case 39:
                        Write((packet.gCharacterSelect)value, dest);
                        break;
                    case 40:
                        Write((packet.gCharacterSelectAck)value, dest);
                        break;
                    case 41:
                        Write((packet.gCharacterChange)value, dest);
                        break;
                    case 42:
                        Write((packet.gCharacterChangeAck)value, dest);
                        break;
                    case 43:
                        Write((packet.gScenarioEnd)value, dest);
                        break;
                    case 44:
                        Write((packet.gScenarioEndAck)value, dest);
                        break;
                    case 45:
                        Write((packet.gTutorialStart)value, dest);
                        break;
                    case 46:
                        Write((packet.gTutorialStartAck)value, dest);
                        break;
                    case 47:
                        Write((packet.gTutorialEnd)value, dest);
                        break;
                    case 48:
                        Write((packet.gTutorialEndAck)value, dest);
                        break;
                    case 49:
                        Write((packet.gNotice)value, dest);
                        break;
                    case 50:
                        Write((packet.gNoticeAck)value, dest);
                        break;
                    // gNoticeAck.Notice follows its outer type at key 50. Type names may repeat
                    // the outer name's last word, so the case must use the full path to select the
                    // right overload.
                    case 51:
                        Write((packet.gNoticeAck.Notice)value, dest);
                        break;
                    case 52:
                        Write((packet.gWallet)value, dest);
                        break;
                    case 53:
                        Write((packet.gWalletAck)value, dest);
                        break;
                    case 54:
                        Write((packet.gHome)value, dest);
                        break;
                    case 55:
                        Write((packet.gHomeAck)value, dest);
                        break;
                    case 56:
                        Write((packet.gCoinReward)value, dest);
                        break;
                    case 57:
                        Write((packet.gCoinRewardAck)value, dest);
                        break;
                    case 58:
                        Write((packet.gTicketReward)value, dest);
                        break;
                    case 59:
                        Write((packet.gTicketRewardAck)value, dest);
                        break;
                    case 60:
                        Write((packet.gBadgeAcquired)value, dest);
                        break;
                    case 61:
                        Write((packet.gBadgeAcquiredAck)value, dest);
                        break;
                    case 62:
                        Write((packet.gTicketBoxInfo)value, dest);
                        break;
                    case 63:
                        Write((packet.gTicketBoxInfoAck)value, dest);
                        break;
                    case 64:
                        Write((packet.gTicketBoxUpgrade)value, dest);
                        break;
                    case 65:
                        Write((packet.gTicketBoxUpgradeAck)value, dest);
                        break;
                    case 66:
                        Write((packet.gSocialCenterInfo)value, dest);
                        break;
                    case 67:
                        Write((packet.gSocialCenterInfoAck)value, dest);
                        break;
                    // gSocialCenterInfoAck.BandInfo is at 68, while the other nested type of the
                    // same outer type, InviteInfo, is at 173 in block 1. Types that belong
                    // together can be spread across blocks.
                    case 68:
                        Write((packet.gSocialCenterInfoAck.BandInfo)value, dest);
                        break;
                    case 69:
                        Write((packet.gSocialCenterMemberInfo)value, dest);
                        break;
                    case 70:
                        Write((packet.gSocialCenterMemberInfoAck)value, dest);
                        break;
                    case 71:
                        Write((packet.gSocialCenterMemberInfoAck.UserInfo)value, dest);
                        break;
                    case 72:
                        Write((packet.gMsgBox)value, dest);
                        break;
                    case 73:
                        Write((packet.gMsgBoxAck)value, dest);
                        break;
                    case 74:
                        Write((packet.gMsgBoxAck.Msg)value, dest);
                        break;
                    case 75:
                        Write((packet.gMsgAccept)value, dest);
                        break;
                    case 76:
                        Write((packet.gMsgAcceptAck)value, dest);
                        break;
                    case 77:
                        Write((packet.gMsgIgnore)value, dest);
                        break;
                    case 78:
                        Write((packet.gMsgIgnoreAck)value, dest);
                        break;
                    case 79:
                        Write((packet.gMsgSubmit)value, dest);
                        break;
                    case 80:
                        Write((packet.gMsgSubmitAck)value, dest);
                        break;
                    case 81:
                        Write((packet.gSendTicket)value, dest);
                        break;
                    case 82:
                        Write((packet.gSendTicketAck)value, dest);
                        break;
                    case 83:
                        Write((packet.gSendInvite)value, dest);
                        break;
                    case 84:
                        Write((packet.gSendInviteAck)value, dest);
                        break;
                    case 85:
                        Write((packet.gMakerClick)value, dest);
                        break;
                    case 86:
                        Write((packet.gMakerClickAck)value, dest);
                        break;
                    case 87:
                        Write((packet.gCouponEnter)value, dest);
                        break;
                    case 88:
                        Write((packet.gCouponEnterAck)value, dest);
                        break;
                    case 89:
                        Write((packet.gConvertBand)value, dest);
                        break;
                    case 90:
                        Write((packet.gConvertBandAck)value, dest);
                        break;
                    case 91:
                        Write((packet.gClientLog)value, dest);
                        break;
                    case 92:
                        Write((packet.gClientLogAck)value, dest);
                        break;
                    case 93:
                        Write((packet.gHeartBeatCheck)value, dest);
                        break;
                    case 94:
                        Write((packet.gHeartBeatCheckAck)value, dest);
                        break;
                    case 95:
                        Write((packet.gBingoPointExchange)value, dest);
                        break;
                    case 96:
                        Write((packet.gBingoPointExchangeAck)value, dest);
                        break;
                    case 97:
                        Write((packet.gProfile)value, dest);
                        break;
                    case 98:
                        Write((packet.gProfileAck)value, dest);
                        break;
                    // gProfileAck.Item (99) and gInventoryAck.Item (182) share the short name Item
                    // but are different nested types with different keys. Each cast names its
                    // outer type so the two are never confused.
                    case 99:
                        Write((packet.gProfileAck.Item)value, dest);
                        break;
                    case 100:
                        Write((packet.gInventory)value, dest);
                        break;
                    case 101:
                        Write((packet.gInventoryAck)value, dest);
                        break;
                    case 102:
                        Write((packet.gBuyInGameItem)value, dest);
                        break;
                    case 103:
                        Write((packet.gBuyInGameItemAck)value, dest);
                        break;
                    case 104:
                        Write((packet.gBuyBoneItem)value, dest);
                        break;
                    case 105:
                        Write((packet.gBuyBoneItemAck)value, dest);
                        break;
                    // Key 106 casts to a type whose name starts with p rather than g. The prefix
                    // has no effect on dispatch; only the key counts.
                    case 106:
                        Write((packet.pGamePlayStartItem)value, dest);
                        break;
                    case 107:
                        Write((packet.pGamePlayStartItemAck)value, dest);
                        break;
                    case 108:
                        Write((packet.gTournamentInfo)value, dest);
                        break;
                    case 109:
                        Write((packet.gTournamentInfoAck)value, dest);
                        break;
                    // Two types both called Rank, under gTournamentInfoAck (110) and
                    // gTournamentResultAck (115), have separate keys. Keys 195
                    // (pGamePlayBandEndPush.Rank) and 123 (pGamePlayReinitAck.ReinitRank) are yet
                    // more distinct types.
                    case 110:
                        Write((packet.gTournamentInfoAck.Rank)value, dest);
                        break;
                    case 111:
                        Write((packet.gTournamentRetry)value, dest);
                        break;
                    case 112:
                        Write((packet.gTournamentRetryAck)value, dest);
                        break;
                    case 113:
                        Write((packet.gTournamentResult)value, dest);
                        break;
                    case 114:
                        Write((packet.gTournamentResultAck)value, dest);
                        break;
                    case 115:
                        Write((packet.gTournamentResultAck.Rank)value, dest);
                        break;
                    // Key 116 has no neighbouring reply type next to it; 117 starts a different
                    // pair. Don't assume every type has a partner key.
                    case 116:
                        Write((packet.gLevelUpPush)value, dest);
                        break;
                    case 117:
                        Write((packet.gGamePlay)value, dest);
                        break;
                    case 118:
                        Write((packet.gGamePlayAck)value, dest);
                        break;
                    case 119:
                        Write((packet.pGamePlayInit)value, dest);
                        break;
                    case 120:
                        Write((packet.pGamePlayInitAck)value, dest);
                        break;
                    case 121:
                        Write((packet.pGamePlayReinit)value, dest);
                        break;
                    case 122:
                        Write((packet.pGamePlayReinitAck)value, dest);
                        break;
                    case 123:
                        Write((packet.pGamePlayReinitAck.ReinitRank)value, dest);
                        break;
                    case 124:
                        Write((packet.pGamePlayEnter)value, dest);
                        break;
                    case 125:
                        Write((packet.pGamePlayEnterAck)value, dest);
                        break;
                    case 126:
                        Write((packet.pGamePlayInfoPush)value, dest);
                        break;
                    // Key 127 is the last key block 0 can receive, because 127 / 128 = 0 and 128 /
                    // 128 = 1. A case 128 added to this inner switch would never run, since key
                    // 128 is routed to block 1 instead.
                    case 127:
                        Write((packet.pGamePlayInvite)value, dest);
                        break;
                }
                // Leaves the outer switch after the inner switch has finished. This runs whether
                // or not an inner case matched, so a block-0 key with no case just returns with
                // nothing written.
                break;
            // Block 1 takes keys 128 through 255. Only 128 through 202 have cases, so keys 203–255
            // pass through this branch and write nothing.
            case 1:
                switch (key)
                {
                    // Key 128 is the first key of block 1 and the reply type that follows key 127
                    // in block 0. The pair crosses the block boundary, which has no effect on how
                    // either one is written.
                    case 128:
                        Write((packet.pGamePlayInviteAck)value, dest);
                        break;
                    case 129:
                        Write((packet.gGamePlayInvitePush)value, dest);
                        break;
                    case 130:
                        Write((packet.pGamePlayExit)value, dest);
                        break;
                    case 131:
                        Write((packet.pGamePlayExitAck)value, dest);
                        break;
                    case 132:
                        Write((packet.pGamePlayBuyCard)value, dest);
                        break;
                    case 133:
                        Write((packet.pGamePlayBuyCardAck)value, dest);
                        break;
                    case 134:
                        Write((packet.pGamePlayRefundCard)value, dest);
                        break;
                    case 135:
                        Write((packet.pGamePlayRefundCardAck)value, dest);
                        break;
                    case 136:
                        Write((packet.pGamePlayStartPush)value, dest);
                        break;
                    // Tracing key 137: 137 / 128 = 1 selects this outer case, then the inner
                    // switch matches 137 and casts value to pGamePlayNumberPush before calling
                    // Write. Any value passed with key 137 that is not that type throws at this
                    // cast.
                    case 137:
                        Write((packet.pGamePlayNumberPush)value, dest);
                        break;
                    case 138:
                        Write((packet.pGamePlayProgressPush)value, dest);
                        break;
                    case 139:
                        Write((packet.pGamePlayForceExitPush)value, dest);
                        break;
                    case 140:
                        Write((packet.pGamePlayTimeWarp)value, dest);
                        break;
                    case 141:
                        Write((packet.pGamePlayTimeWarpAck)value, dest);
                        break;
                    case 142:
                        Write((packet.pGamePlayBoneUp)value, dest);
                        break;
                    case 143:
                        Write((packet.pGamePlayBoneUpAck)value, dest);
                        break;
                    case 144:
                        Write((packet.pGamePlayDaub)value, dest);
                        break;
                    case 145:
                        Write((packet.pGamePlayDaubAck)value, dest);
                        break;
                    // pGamePlayDaubAck.Daub (146) and pGamePlayBoneUpAck.Daub (190) share a short
                    // name but are separate types with separate keys and separate Write overloads.
                    // A value of one type sent with the other's key fails at the cast.
                    case 146:
                        Write((packet.pGamePlayDaubAck.Daub)value, dest);
                        break;
                    case 147:
                        Write((packet.pGamePlayBingo)value, dest);
                        break;
                    case 148:
                        Write((packet.pGamePlayBingoAck)value, dest);
                        break;
                    case 149:
                        Write((packet.pGamePlayBingoPush)value, dest);
                        break;
                    case 150:
                        Write((packet.pGamePlayEndPush)value, dest);
                        break;
                    case 151:
                        Write((packet.pGamePlayBandEndPush)value, dest);
                        break;
                    case 152:
                        Write((packet.pGamePlayExtraBall)value, dest);
                        break;
                    case 153:
                        Write((packet.pGamePlayExtraBallAck)value, dest);
                        break;
                    case 154:
                        Write((packet.pGamePlayRoundOverPush)value, dest);
                        break;
                    case 155:
                        Write((packet.pGameBandRoomInfo)value, dest);
                        break;
                    case 156:
                        Write((packet.pGameBandRoomInfoAck)value, dest);
                        break;
                    case 157:
                        Write((packet.pGamePlayBuyBoneItem)value, dest);
                        break;
                    case 158:
                        Write((packet.pGamePlayBuyBoneItemAck)value, dest);
                        break;
                    case 159:
                        Write((packet.gBadge)value, dest);
                        break;
                    case 160:
                        Write((packet.gBadgeAck)value, dest);
                        break;
                    case 161:
                        Write((packet.gChickenTouch)value, dest);
                        break;
                    case 162:
                        Write((packet.gChickenTouchAck)value, dest);
                        break;
                    case 163:
                        Write((packet.gFacebookFriends)value, dest);
                        break;
                    case 164:
                        Write((packet.gFacebookFriendsAck)value, dest);
                        break;
                    // From key 165 on, the cases refer to types declared directly in packet, such
                    // as BoneItemType, CellType and PaymentType, mixed with more nested types.
                    // They follow the same path: cast the object to the type for that key, then
                    // call the matching Write.
                    case 165:
                        Write((packet.BoneItemType)value, dest);
                        break;
                    case 166:
                        Write((packet.CellType)value, dest);
                        break;
                    case 167:
                        Write((packet.CellItemType)value, dest);
                        break;
                    // SimpleCard.SimpleCell is at 168, far from SimpleCard at 13. Its placement
                    // follows key order only, not grouping by outer type.
                    case 168:
                        Write((packet.SimpleCard.SimpleCell)value, dest);
                        break;
                    case 169:
                        Write((packet.gLoginInfoAck.Badge)value, dest);
                        break;
                    case 170:
                        Write((packet.PaymentType)value, dest);
                        break;
                    case 171:
                        Write((packet.ShopItemType)value, dest);
                        break;
                    case 172:
                        Write((packet.gBadgeAcquiredAck.Badge)value, dest);
                        break;
                    case 173:
                        Write((packet.gSocialCenterInfoAck.InviteInfo)value, dest);
                        break;
                    case 174:
                        Write((packet.MsgType)value, dest);
                        break;
                    case 175:
                        Write((packet.gMsgAcceptAck.Msg)value, dest);
                        break;
                    case 176:
                        Write((packet.gSendTicket.Ticket)value, dest);
                        break;
                    case 177:
                        Write((packet.gSendInvite.Invite)value, dest);
                        break;
                    case 178:
                        Write((packet.MakerType)value, dest);
                        break;
                    case 179:
                        Write((packet.CouponType)value, dest);
                        break;
                    // gBingoPointExchange.ExchangeType is a type nested in a request type (95),
                    // not a reply type. Nesting appears under both kinds, and each nested type has
                    // its own key here.
                    case 180:
                        Write((packet.gBingoPointExchange.ExchangeType)value, dest);
                        break;
                    case 181:
                        Write((packet.gProfileAck.Badge)value, dest);
                        break;
                    case 182:
                        Write((packet.gInventoryAck.Item)value, dest);
                        break;
                    case 183:
                        Write((packet.PlatformType)value, dest);
                        break;
                    case 184:
                        Write((packet.BoneType)value, dest);
                        break;
                    case 185:
                        Write((packet.GameType)value, dest);
                        break;
                    case 186:
                        Write((packet.PlayStatus)value, dest);
                        break;
                    // pGamePlayProgressPush has three nested types on consecutive keys 187, 188
                    // and 189 (UserRank, UserActive, UserRest). Each has its own Write overload,
                    // chosen by its own cast.
                    case 187:
                        Write((packet.pGamePlayProgressPush.UserRank)value, dest);
                        break;
                    case 188:
                        Write((packet.pGamePlayProgressPush.UserActive)value, dest);
                        break;
                    case 189:
                        Write((packet.pGamePlayProgressPush.UserRest)value, dest);
                        break;
                    case 190:
                        Write((packet.pGamePlayBoneUpAck.Daub)value, dest);
                        break;
                    case 191:
                        Write((packet.TriggerType)value, dest);
                        break;
                    case 192:
                        Write((packet.pGamePlayEndPush.GiftBox)value, dest);
                        break;
                    case 193:
                        Write((packet.pGamePlayEndPush.CardResult)value, dest);
                        break;
                    // pGamePlayEndPush.RewardType (194) and pGamePlayExtraBallAck.RewardType (197)
                    // are different nested types with different keys. The same holds for their
                    // CardResult types at 193 and 196.
                    case 194:
                        Write((packet.pGamePlayEndPush.RewardType)value, dest);
                        break;
                    case 195:
                        Write((packet.pGamePlayBandEndPush.Rank)value, dest);
                        break;
                    case 196:
                        Write((packet.pGamePlayExtraBallAck.CardResult)value, dest);
                        break;
                    case 197:
                        Write((packet.pGamePlayExtraBallAck.RewardType)value, dest);
                        break;
                    case 198:
                        Write((packet.gBadgeAck.Badge)value, dest);
                        break;
                    case 199:
                        Write((packet.gFacebookFriendsAck.Friend)value, dest);
                        break;
                    case 200:
                        Write((packet.InviteReward)value, dest);
                        break;
                    case 201:
                        Write((packet.GiftBoxType)value, dest);
                        break;
                    // Key 202 is the highest key with a case. A new type can take 203 up to 255
                    // inside this inner switch without touching the outer switch. Key 256 gives
                    // 256 / 128 = 2 and would need a new outer case 2 with its own inner switch.
                    case 202:
                        Write((packet.BingoType)value, dest);
                        break;
                }
                // Ends block 1. Any key that no inner case matched, and any key whose block has no
                // outer case, arrives here or at the end of the outer switch and returns without
                // writing to dest or throwing.
                break;
        }
    }
}
