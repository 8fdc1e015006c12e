/*
 * Builds, once per process, a lookup from each packet type to a fixed integer index, as part of a
 * PBSerializer class that derives from the protobuf-net TypeModel. The static constructor fills
 * the static knownTypes dictionary with 203 entries numbered 0 to 202 without gaps, in the order
 * of the Add calls, so each index is simply the type's position in that list. The map is written
 * only here and afterwards only read. Because the CLR runs a static constructor before the class
 * is first used, the map is complete before any other PBSerializer member can reach it. The
 * compiler warnings CS1591 and CS0612 are switched off for the whole file.
 */
#pragma warning disable CS1591, CS0612, NUL001
using System;
using ProtoBuf;

public sealed partial class PBSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Keyed by the exact runtime Type, so a derived type or any type not listed below finds no
    /// entry. The readonly modifier fixes only the reference and not the contents, which the static
    /// constructor alone changes.
    /// </summary>
    private static readonly System.Collections.Generic.Dictionary<System.Type, int> knownTypes;
    /// <summary>
    /// Runs once, before the first access to a static member or the first instance of PBSerializer.
    /// Dictionary.Add throws ArgumentException on a key already present, so listing one type twice
    /// would make this constructor fail. The class would then throw TypeInitializationException on
    /// every later use, not just report a missing entry.
    /// </summary>
    static PBSerializer()
    {
        // The initial capacity of 203 equals the number of Add calls below, so filling the map
        // never resizes it. A 204th entry would still work, and the dictionary would just grow
        // once.
        knownTypes = new System.Collections.Generic.Dictionary<System.Type, int>(203);
        // Most message types come as a request followed directly by the type with the same name
        // plus an Ack suffix, giving gRename 0 and gRenameAck 1. Numbers follow list order only,
        // not a request-even, Ack-odd rule. For example, gMsgBoneAcceptAck takes 6 and comes
        // before gMsgBoneAccept at 7.
        knownTypes.Add(typeof(packet.gRename), 0);
        knownTypes.Add(typeof(packet.gRenameAck), 1);
        knownTypes.Add(typeof(packet.gSpinReward), 2);
        knownTypes.Add(typeof(packet.gSpinRewardAck), 3);
        knownTypes.Add(typeof(packet.gConvertCheck), 4);
        knownTypes.Add(typeof(packet.gConvertCheckAck), 5);
        knownTypes.Add(typeof(packet.gMsgBoneAcceptAck), 6);
        knownTypes.Add(typeof(packet.gMsgBoneAccept), 7);
        knownTypes.Add(typeof(packet.gConvertFacebookAck), 8);
        knownTypes.Add(typeof(packet.gConvertFacebook), 9);
        // Types outside the request/Ack pairing share the same sequence as the messages around
        // them. Here Wallet takes 10, Card 11 and SimpleCard 13.
        knownTypes.Add(typeof(packet.Wallet), 10);
        knownTypes.Add(typeof(packet.Card), 11);
        // A nested type is a separate Type key from its outer type, so Card.Cell gets 12 while
        // Card keeps 11. A lookup for one never yields the other's number.
        knownTypes.Add(typeof(packet.Card.Cell), 12);
        knownTypes.Add(typeof(packet.SimpleCard), 13);
        knownTypes.Add(typeof(packet.gInit), 14);
        knownTypes.Add(typeof(packet.gInitAck), 15);
        knownTypes.Add(typeof(packet.gReinit), 16);
        knownTypes.Add(typeof(packet.gReinitAck), 17);
        knownTypes.Add(typeof(packet.gRegisterBand), 18);
        knownTypes.Add(typeof(packet.gRegisterBandAck), 19);
        knownTypes.Add(typeof(packet.gLoginFacebook), 20);
        knownTypes.Add(typeof(packet.gLoginFacebookAck), 21);
        knownTypes.Add(typeof(packet.gRegisterGuest), 22);
        knownTypes.Add(typeof(packet.gRegisterGuestAck), 23);
        knownTypes.Add(typeof(packet.gDeregister), 24);
        knownTypes.Add(typeof(packet.gDeregisterAck), 25);
        knownTypes.Add(typeof(packet.gLoginBand), 26);
        knownTypes.Add(typeof(packet.gLoginBandAck), 27);
        knownTypes.Add(typeof(packet.gRegisterFacebook), 28);
        knownTypes.Add(typeof(packet.gRegisterFacebookAck), 29);
        knownTypes.Add(typeof(packet.gLoginGuest), 30);
        knownTypes.Add(typeof(packet.gLoginGuestAck), 31);
        knownTypes.Add(typeof(packet.gLogout), 32);
        knownTypes.Add(typeof(packet.gLogoutAck), 33);
        knownTypes.Add(typeof(packet.gLoginInfo), 34);
        knownTypes.Add(typeof(packet.gLoginInfoAck), 35);
        knownTypes.Add(typeof(packet.gInitData), 36);
        knownTypes.Add(typeof(packet.gInitDataAck), 37);
        // A nested type is often placed right after the type that encloses it, as gInitDataAck 37
        // followed by its ShopItem at 38. That entry shifts every later pair up by one, so
        // gCharacterSelect starts at the odd number 39.
        knownTypes.Add(typeof(packet.gInitDataAck.ShopItem), 38);
        knownTypes.Add(typeof(packet.gCharacterSelect), 39);
        knownTypes.Add(typeof(packet.gCharacterSelectAck), 40);
        knownTypes.Add(typeof(packet.gCharacterChange), 41);
        knownTypes.Add(typeof(packet.gCharacterChangeAck), 42);
        knownTypes.Add(typeof(packet.gScenarioEnd), 43);
        knownTypes.Add(typeof(packet.gScenarioEndAck), 44);
        knownTypes.Add(typeof(packet.gTutorialStart), 45);
        knownTypes.Add(typeof(packet.gTutorialStartAck), 46);
        knownTypes.Add(typeof(packet.gTutorialEnd), 47);
        knownTypes.Add(typeof(packet.gTutorialEndAck), 48);
        knownTypes.Add(typeof(packet.gNotice), 49);
        knownTypes.Add(typeof(packet.gNoticeAck), 50);
        knownTypes.Add(typeof(packet.gNoticeAck.Notice), 51);
        knownTypes.Add(typeof(packet.gWallet), 52);
        knownTypes.Add(typeof(packet.gWalletAck), 53);
        knownTypes.Add(typeof(packet.gHome), 54);
        knownTypes.Add(typeof(packet.gHomeAck), 55);
        knownTypes.Add(typeof(packet.gCoinReward), 56);
        knownTypes.Add(typeof(packet.gCoinRewardAck), 57);
        knownTypes.Add(typeof(packet.gTicketReward), 58);
        knownTypes.Add(typeof(packet.gTicketRewardAck), 59);
        knownTypes.Add(typeof(packet.gBadgeAcquired), 60);
        knownTypes.Add(typeof(packet.gBadgeAcquiredAck), 61);
        knownTypes.Add(typeof(packet.gTicketBoxInfo), 62);
        knownTypes.Add(typeof(packet.gTicketBoxInfoAck), 63);
        knownTypes.Add(typeof(packet.gTicketBoxUpgrade), 64);
        knownTypes.Add(typeof(packet.gTicketBoxUpgradeAck), 65);
        knownTypes.Add(typeof(packet.gSocialCenterInfo), 66);
        knownTypes.Add(typeof(packet.gSocialCenterInfoAck), 67);
        knownTypes.Add(typeof(packet.gSocialCenterInfoAck.BandInfo), 68);
        knownTypes.Add(typeof(packet.gSocialCenterMemberInfo), 69);
        knownTypes.Add(typeof(packet.gSocialCenterMemberInfoAck), 70);
        knownTypes.Add(typeof(packet.gSocialCenterMemberInfoAck.UserInfo), 71);
        knownTypes.Add(typeof(packet.gMsgBox), 72);
        knownTypes.Add(typeof(packet.gMsgBoxAck), 73);
        knownTypes.Add(typeof(packet.gMsgBoxAck.Msg), 74);
        knownTypes.Add(typeof(packet.gMsgAccept), 75);
        knownTypes.Add(typeof(packet.gMsgAcceptAck), 76);
        knownTypes.Add(typeof(packet.gMsgIgnore), 77);
        knownTypes.Add(typeof(packet.gMsgIgnoreAck), 78);
        knownTypes.Add(typeof(packet.gMsgSubmit), 79);
        knownTypes.Add(typeof(packet.gMsgSubmitAck), 80);
        knownTypes.Add(typeof(packet.gSendTicket), 81);
        knownTypes.Add(typeof(packet.gSendTicketAck), 82);
        knownTypes.Add(typeof(packet.gSendInvite), 83);
        knownTypes.Add(typeof(packet.gSendInviteAck), 84);
        knownTypes.Add(typeof(packet.gMakerClick), 85);
        knownTypes.Add(typeof(packet.gMakerClickAck), 86);
        knownTypes.Add(typeof(packet.gCouponEnter), 87);
        knownTypes.Add(typeof(packet.gCouponEnterAck), 88);
        knownTypes.Add(typeof(packet.gConvertBand), 89);
        knownTypes.Add(typeof(packet.gConvertBandAck), 90);
        knownTypes.Add(typeof(packet.gClientLog), 91);
        knownTypes.Add(typeof(packet.gClientLogAck), 92);
        knownTypes.Add(typeof(packet.gHeartBeatCheck), 93);
        knownTypes.Add(typeof(packet.gHeartBeatCheckAck), 94);
        knownTypes.Add(typeof(packet.gBingoPointExchange), 95);
        knownTypes.Add(typeof(packet.gBingoPointExchangeAck), 96);
        knownTypes.Add(typeof(packet.gProfile), 97);
        knownTypes.Add(typeof(packet.gProfileAck), 98);
        knownTypes.Add(typeof(packet.gProfileAck.Item), 99);
        knownTypes.Add(typeof(packet.gInventory), 100);
        knownTypes.Add(typeof(packet.gInventoryAck), 101);
        knownTypes.Add(typeof(packet.gBuyInGameItem), 102);
        knownTypes.Add(typeof(packet.gBuyInGameItemAck), 103);
        knownTypes.Add(typeof(packet.gBuyBoneItem), 104);
        knownTypes.Add(typeof(packet.gBuyBoneItemAck), 105);
        // The p and g name prefixes share one sequence and play no part in the numbering.
        // pGamePlayStartItem simply takes 106 after gBuyBoneItemAck at 105.
        knownTypes.Add(typeof(packet.pGamePlayStartItem), 106);
        knownTypes.Add(typeof(packet.pGamePlayStartItemAck), 107);
        knownTypes.Add(typeof(packet.gTournamentInfo), 108);
        knownTypes.Add(typeof(packet.gTournamentInfoAck), 109);
        knownTypes.Add(typeof(packet.gTournamentInfoAck.Rank), 110);
        knownTypes.Add(typeof(packet.gTournamentRetry), 111);
        knownTypes.Add(typeof(packet.gTournamentRetryAck), 112);
        knownTypes.Add(typeof(packet.gTournamentResult), 113);
        knownTypes.Add(typeof(packet.gTournamentResultAck), 114);
        knownTypes.Add(typeof(packet.gTournamentResultAck.Rank), 115);
        // An entry without a partner breaks the pairing rhythm again. gLevelUpPush takes 116
        // alone, so gGamePlay and gGamePlayAck land on 117 and 118.
        knownTypes.Add(typeof(packet.gLevelUpPush), 116);
        knownTypes.Add(typeof(packet.gGamePlay), 117);
        knownTypes.Add(typeof(packet.gGamePlayAck), 118);
        knownTypes.Add(typeof(packet.pGamePlayInit), 119);
        knownTypes.Add(typeof(packet.pGamePlayInitAck), 120);
        knownTypes.Add(typeof(packet.pGamePlayReinit), 121);
        knownTypes.Add(typeof(packet.pGamePlayReinitAck), 122);
        knownTypes.Add(typeof(packet.pGamePlayReinitAck.ReinitRank), 123);
        knownTypes.Add(typeof(packet.pGamePlayEnter), 124);
        knownTypes.Add(typeof(packet.pGamePlayEnterAck), 125);
        // Push entries here have no Ack partner. pGamePlayInfoPush takes 126, and the run of four
        // pushes from pGamePlayStartPush to pGamePlayForceExitPush takes 136 through 139 back to
        // back.
        knownTypes.Add(typeof(packet.pGamePlayInfoPush), 126);
        knownTypes.Add(typeof(packet.pGamePlayInvite), 127);
        knownTypes.Add(typeof(packet.pGamePlayInviteAck), 128);
        knownTypes.Add(typeof(packet.gGamePlayInvitePush), 129);
        knownTypes.Add(typeof(packet.pGamePlayExit), 130);
        knownTypes.Add(typeof(packet.pGamePlayExitAck), 131);
        knownTypes.Add(typeof(packet.pGamePlayBuyCard), 132);
        knownTypes.Add(typeof(packet.pGamePlayBuyCardAck), 133);
        knownTypes.Add(typeof(packet.pGamePlayRefundCard), 134);
        knownTypes.Add(typeof(packet.pGamePlayRefundCardAck), 135);
        knownTypes.Add(typeof(packet.pGamePlayStartPush), 136);
        knownTypes.Add(typeof(packet.pGamePlayNumberPush), 137);
        knownTypes.Add(typeof(packet.pGamePlayProgressPush), 138);
        knownTypes.Add(typeof(packet.pGamePlayForceExitPush), 139);
        knownTypes.Add(typeof(packet.pGamePlayTimeWarp), 140);
        knownTypes.Add(typeof(packet.pGamePlayTimeWarpAck), 141);
        knownTypes.Add(typeof(packet.pGamePlayBoneUp), 142);
        knownTypes.Add(typeof(packet.pGamePlayBoneUpAck), 143);
        knownTypes.Add(typeof(packet.pGamePlayDaub), 144);
        knownTypes.Add(typeof(packet.pGamePlayDaubAck), 145);
        knownTypes.Add(typeof(packet.pGamePlayDaubAck.Daub), 146);
        knownTypes.Add(typeof(packet.pGamePlayBingo), 147);
        knownTypes.Add(typeof(packet.pGamePlayBingoAck), 148);
        knownTypes.Add(typeof(packet.pGamePlayBingoPush), 149);
        knownTypes.Add(typeof(packet.pGamePlayEndPush), 150);
        knownTypes.Add(typeof(packet.pGamePlayBandEndPush), 151);
        knownTypes.Add(typeof(packet.pGamePlayExtraBall), 152);
        knownTypes.Add(typeof(packet.pGamePlayExtraBallAck), 153);
        knownTypes.Add(typeof(packet.pGamePlayRoundOverPush), 154);
        knownTypes.Add(typeof(packet.pGameBandRoomInfo), 155);
        knownTypes.Add(typeof(packet.pGameBandRoomInfoAck), 156);
        knownTypes.Add(typeof(packet.pGamePlayBuyBoneItem), 157);
        knownTypes.Add(typeof(packet.pGamePlayBuyBoneItemAck), 158);
        knownTypes.Add(typeof(packet.gBadge), 159);
        knownTypes.Add(typeof(packet.gBadgeAck), 160);
        knownTypes.Add(typeof(packet.gChickenTouch), 161);
        knownTypes.Add(typeof(packet.gChickenTouchAck), 162);
        knownTypes.Add(typeof(packet.gFacebookFriends), 163);
        knownTypes.Add(typeof(packet.gFacebookFriendsAck), 164);
        // From here to the end the list holds no request/Ack pairs, only types standing alone or
        // nested in a message. They continue the same gapless count from 165.
        knownTypes.Add(typeof(packet.BoneItemType), 165);
        knownTypes.Add(typeof(packet.CellType), 166);
        knownTypes.Add(typeof(packet.CellItemType), 167);
        knownTypes.Add(typeof(packet.SimpleCard.SimpleCell), 168);
        // Nested types sharing a simple name are still distinct Type keys. gLoginInfoAck.Badge at
        // 169, gBadgeAcquiredAck.Badge at 172, gProfileAck.Badge at 181 and gBadgeAck.Badge at 198
        // each get their own index, so the shared name never triggers the duplicate-key exception.
        knownTypes.Add(typeof(packet.gLoginInfoAck.Badge), 169);
        knownTypes.Add(typeof(packet.PaymentType), 170);
        knownTypes.Add(typeof(packet.ShopItemType), 171);
        knownTypes.Add(typeof(packet.gBadgeAcquiredAck.Badge), 172);
        knownTypes.Add(typeof(packet.gSocialCenterInfoAck.InviteInfo), 173);
        knownTypes.Add(typeof(packet.MsgType), 174);
        knownTypes.Add(typeof(packet.gMsgAcceptAck.Msg), 175);
        knownTypes.Add(typeof(packet.gSendTicket.Ticket), 176);
        knownTypes.Add(typeof(packet.gSendInvite.Invite), 177);
        knownTypes.Add(typeof(packet.MakerType), 178);
        knownTypes.Add(typeof(packet.CouponType), 179);
        // The same holds for other repeated names. pGamePlayDaubAck.Daub is 146 while
        // pGamePlayBoneUpAck.Daub is 190.
        knownTypes.Add(typeof(packet.gBingoPointExchange.ExchangeType), 180);
        knownTypes.Add(typeof(packet.gProfileAck.Badge), 181);
        knownTypes.Add(typeof(packet.gInventoryAck.Item), 182);
        knownTypes.Add(typeof(packet.PlatformType), 183);
        knownTypes.Add(typeof(packet.BoneType), 184);
        knownTypes.Add(typeof(packet.GameType), 185);
        knownTypes.Add(typeof(packet.PlayStatus), 186);
        knownTypes.Add(typeof(packet.pGamePlayProgressPush.UserRank), 187);
        knownTypes.Add(typeof(packet.pGamePlayProgressPush.UserActive), 188);
        knownTypes.Add(typeof(packet.pGamePlayProgressPush.UserRest), 189);
        knownTypes.Add(typeof(packet.pGamePlayBoneUpAck.Daub), 190);
        knownTypes.Add(typeof(packet.TriggerType), 191);
        knownTypes.Add(typeof(packet.pGamePlayEndPush.GiftBox), 192);
        // pGamePlayEndPush.CardResult takes 193 and pGamePlayExtraBallAck.CardResult takes 196.
        // Their RewardType siblings likewise take 194 and 197, since each outer type makes its own
        // key.
        knownTypes.Add(typeof(packet.pGamePlayEndPush.CardResult), 193);
        knownTypes.Add(typeof(packet.pGamePlayEndPush.RewardType), 194);
        knownTypes.Add(typeof(packet.pGamePlayBandEndPush.Rank), 195);
        knownTypes.Add(typeof(packet.pGamePlayExtraBallAck.CardResult), 196);
        knownTypes.Add(typeof(packet.pGamePlayExtraBallAck.RewardType), 197);
        knownTypes.Add(typeof(packet.gBadgeAck.Badge), 198);
        knownTypes.Add(typeof(packet.gFacebookFriendsAck.Friend), 199);
        knownTypes.Add(typeof(packet.InviteReward), 200);
        knownTypes.Add(typeof(packet.GiftBoxType), 201);
        // BingoType takes 202, the last index, which brings the total to 203 entries and matches
        // the capacity set above. A type appended after this line would take 203 and leave every
        // existing number unchanged. A type inserted anywhere earlier would shift every number
        // after it up by one.
        knownTypes.Add(typeof(packet.BingoType), 202);
    }
}
