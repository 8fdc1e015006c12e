/*
 * Reads protobuf-net input into objects of the message and value types in the packet namespace, as
 * part of a TypeModel subclass. The overridden Deserialize gets an integer key and an optional
 * existing value. It uses the key to pick one Read overload and returns whatever that overload
 * produces. Message classes and their nested classes are cast straight from value. A group of
 * other types goes through ReadBoxed helpers, which pass default(T) when value is null. The whole
 * path depends on the key-to-type pairing in the switch.
 */
using ProtoBuf.Meta;

public sealed partial class PBSerializer : TypeModel
{
    /// <summary>
    /// protobuf-net calls this with the key this model has tied to a type, plus an instance to
    /// merge into, which may be null. The result is whatever the chosen Read returns, so callers
    /// should use the returned object rather than assume value was filled in place. If the key does
    /// not belong to the runtime type of a non-null value, the cast throws InvalidCastException
    /// before any bytes are read.
    /// </summary>
    protected override object Deserialize(int key, object value, global::ProtoBuf.ProtoReader source)
    {
        // Keys run without gaps from 0 to 202, with one case each, so a key is a position in this
        // table and not a protobuf field number. For example, key 12 reads packet.Card.Cell and
        // key 13 reads packet.SimpleCard. If a case is renumbered without changing the model's
        // type numbering to match, bytes for one message are sent to another type's Read.
        switch (key)
        {
            // For a class type, casting a null value yields null without throwing, so the same
            // line serves both a fresh read and a merge into an existing gRename.
            case 0: return Read((packet.gRename)value, source);
            case 1: return Read((packet.gRenameAck)value, source);
            // Nested classes get keys of their own, so Card and Card.Cell are read by separate
            // cases even though one contains the other.
            case 2: return Read((packet.gSpinReward)value, source);
            case 3: return Read((packet.gSpinRewardAck)value, source);
            case 4: return Read((packet.gConvertCheck)value, source);
            case 5: return Read((packet.gConvertCheckAck)value, source);
            // Requests and their Ack replies usually sit on neighbouring keys, but the order
            // varies. Keys 6 and 7 are gMsgBoneAcceptAck then gMsgBoneAccept, and keys 8 and 9 are
            // also reply first, then request.
            case 6: return Read((packet.gMsgBoneAcceptAck)value, source);
            case 7: return Read((packet.gMsgBoneAccept)value, source);
            case 8: return Read((packet.gConvertFacebookAck)value, source);
            case 9: return Read((packet.gConvertFacebook)value, source);
            // Wallet, Card and SimpleCard are shared data types placed among the request and reply
            // messages. The table follows no naming rule, so look up a type's key here instead of
            // inferring it from its neighbours.
            case 10: return Read((packet.Wallet)value, source);
            case 11: return Read((packet.Card)value, source);
            case 12: return Read((packet.Card.Cell)value, source);
            case 13: return Read((packet.SimpleCard)value, source);
            case 14: return Read((packet.gInit)value, source);
            case 15: return Read((packet.gInitAck)value, source);
            case 16: return Read((packet.gReinit)value, source);
            case 17: return Read((packet.gReinitAck)value, source);
            case 18: return Read((packet.gRegisterBand)value, source);
            case 19: return Read((packet.gRegisterBandAck)value, source);
            case 20: return Read((packet.gLoginFacebook)value, source);
            case 21: return Read((packet.gLoginFacebookAck)value, source);
            case 22: return Read((packet.gRegisterGuest)value, source);
            case 23: return Read((packet.gRegisterGuestAck)value, source);
            case 24: return Read((packet.gDeregister)value, source);
            case 25: return Read((packet.gDeregisterAck)value, source);
            case 26: return Read((packet.gLoginBand)value, source);
            case 27: return Read((packet.gLoginBandAck)value, source);
            case 28: return Read((packet.gRegisterFacebook)value, source);
            case 29: return Read((packet.gRegisterFacebookAck)value, source);
            case 30: return Read((packet.gLoginGuest)value, source);
            case 31: return Read((packet.gLoginGuestAck)value, source);
            case 32: return Read((packet.gLogout)value, source);
            case 33: return Read((packet.gLogoutAck)value, source);
            case 34: return Read((packet.gLoginInfo)value, source);
            case 35: return Read((packet.gLoginInfoAck)value, source);
            case 36: return Read((packet.gInitData)value, source);
            case 37: return Read((packet.gInitDataAck)value, source);
            // gInitDataAck.ShopItem follows its containing gInitDataAck at 37. Key 171 reads
            // ShopItemType through a helper, and that is a different type.
            case 38: return Read((packet.gInitDataAck.ShopItem)value, source);
            case 39: return Read((packet.gCharacterSelect)value, source);
            case 40: return Read((packet.gCharacterSelectAck)value, source);
            case 41: return Read((packet.gCharacterChange)value, source);
            case 42: return Read((packet.gCharacterChangeAck)value, source);
            case 43: return Read((packet.gScenarioEnd)value, source);
            case 44: return Read((packet.gScenarioEndAck)value, source);
            case 45: return Read((packet.gTutorialStart)value, source);
            case 46: return Read((packet.gTutorialStartAck)value, source);
            case 47: return Read((packet.gTutorialEnd)value, source);
            case 48: return Read((packet.gTutorialEndAck)value, source);
            case 49: return Read((packet.gNotice)value, source);
            case 50: return Read((packet.gNoticeAck)value, source);
            case 51: return Read((packet.gNoticeAck.Notice)value, source);
            case 52: return Read((packet.gWallet)value, source);
            case 53: return Read((packet.gWalletAck)value, source);
            case 54: return Read((packet.gHome)value, source);
            case 55: return Read((packet.gHomeAck)value, source);
            case 56: return Read((packet.gCoinReward)value, source);
            case 57: return Read((packet.gCoinRewardAck)value, source);
            case 58: return Read((packet.gTicketReward)value, source);
            case 59: return Read((packet.gTicketRewardAck)value, source);
            case 60: return Read((packet.gBadgeAcquired)value, source);
            case 61: return Read((packet.gBadgeAcquiredAck)value, source);
            case 62: return Read((packet.gTicketBoxInfo)value, source);
            case 63: return Read((packet.gTicketBoxInfoAck)value, source);
            case 64: return Read((packet.gTicketBoxUpgrade)value, source);
            case 65: return Read((packet.gTicketBoxUpgradeAck)value, source);
            case 66: return Read((packet.gSocialCenterInfo)value, source);
            case 67: return Read((packet.gSocialCenterInfoAck)value, source);
            case 68: return Read((packet.gSocialCenterInfoAck.BandInfo)value, source);
            case 69: return Read((packet.gSocialCenterMemberInfo)value, source);
            case 70: return Read((packet.gSocialCenterMemberInfoAck)value, source);
            case 71: return Read((packet.gSocialCenterMemberInfoAck.UserInfo)value, source);
            case 72: return Read((packet.gMsgBox)value, source);
            case 73: return Read((packet.gMsgBoxAck)value, source);
            case 74: return Read((packet.gMsgBoxAck.Msg)value, source);
            case 75: return Read((packet.gMsgAccept)value, source);
            case 76: return Read((packet.gMsgAcceptAck)value, source);
            case 77: return Read((packet.gMsgIgnore)value, source);
            case 78: return Read((packet.gMsgIgnoreAck)value, source);
            case 79: return Read((packet.gMsgSubmit)value, source);
            case 80: return Read((packet.gMsgSubmitAck)value, source);
            case 81: return Read((packet.gSendTicket)value, source);
            case 82: return Read((packet.gSendTicketAck)value, source);
            case 83: return Read((packet.gSendInvite)value, source);
            case 84: return Read((packet.gSendInviteAck)value, source);
            case 85: return Read((packet.gMakerClick)value, source);
            case 86: return Read((packet.gMakerClickAck)value, source);
            case 87: return Read((packet.gCouponEnter)value, source);
            case 88: return Read((packet.gCouponEnterAck)value, source);
            case 89: return Read((packet.gConvertBand)value, source);
            case 90: return Read((packet.gConvertBandAck)value, source);
            case 91: return Read((packet.gClientLog)value, source);
            case 92: return Read((packet.gClientLogAck)value, source);
            case 93: return Read((packet.gHeartBeatCheck)value, source);
            case 94: return Read((packet.gHeartBeatCheckAck)value, source);
            case 95: return Read((packet.gBingoPointExchange)value, source);
            case 96: return Read((packet.gBingoPointExchangeAck)value, source);
            case 97: return Read((packet.gProfile)value, source);
            case 98: return Read((packet.gProfileAck)value, source);
            case 99: return Read((packet.gProfileAck.Item)value, source);
            case 100: return Read((packet.gInventory)value, source);
            case 101: return Read((packet.gInventoryAck)value, source);
            case 102: return Read((packet.gBuyInGameItem)value, source);
            case 103: return Read((packet.gBuyInGameItemAck)value, source);
            case 104: return Read((packet.gBuyBoneItem)value, source);
            case 105: return Read((packet.gBuyBoneItemAck)value, source);
            case 106: return Read((packet.pGamePlayStartItem)value, source);
            case 107: return Read((packet.pGamePlayStartItemAck)value, source);
            case 108: return Read((packet.gTournamentInfo)value, source);
            case 109: return Read((packet.gTournamentInfoAck)value, source);
            case 110: return Read((packet.gTournamentInfoAck.Rank)value, source);
            case 111: return Read((packet.gTournamentRetry)value, source);
            case 112: return Read((packet.gTournamentRetryAck)value, source);
            case 113: return Read((packet.gTournamentResult)value, source);
            case 114: return Read((packet.gTournamentResultAck)value, source);
            case 115: return Read((packet.gTournamentResultAck.Rank)value, source);
            // gLevelUpPush has no paired Ack case; push messages such as this one, and the
            // pGamePlay push entries below, each appear alone.
            case 116: return Read((packet.gLevelUpPush)value, source);
            case 117: return Read((packet.gGamePlay)value, source);
            case 118: return Read((packet.gGamePlayAck)value, source);
            case 119: return Read((packet.pGamePlayInit)value, source);
            case 120: return Read((packet.pGamePlayInitAck)value, source);
            case 121: return Read((packet.pGamePlayReinit)value, source);
            case 122: return Read((packet.pGamePlayReinitAck)value, source);
            case 123: return Read((packet.pGamePlayReinitAck.ReinitRank)value, source);
            case 124: return Read((packet.pGamePlayEnter)value, source);
            case 125: return Read((packet.pGamePlayEnterAck)value, source);
            case 126: return Read((packet.pGamePlayInfoPush)value, source);
            case 127: return Read((packet.pGamePlayInvite)value, source);
            case 128: return Read((packet.pGamePlayInviteAck)value, source);
            case 129: return Read((packet.gGamePlayInvitePush)value, source);
            case 130: return Read((packet.pGamePlayExit)value, source);
            case 131: return Read((packet.pGamePlayExitAck)value, source);
            case 132: return Read((packet.pGamePlayBuyCard)value, source);
            case 133: return Read((packet.pGamePlayBuyCardAck)value, source);
            case 134: return Read((packet.pGamePlayRefundCard)value, source);
            case 135: return Read((packet.pGamePlayRefundCardAck)value, source);
            case 136: return Read((packet.pGamePlayStartPush)value, source);
            case 137: return Read((packet.pGamePlayNumberPush)value, source);
            case 138: return Read((packet.pGamePlayProgressPush)value, source);
            case 139: return Read((packet.pGamePlayForceExitPush)value, source);
            case 140: return Read((packet.pGamePlayTimeWarp)value, source);
            case 141: return Read((packet.pGamePlayTimeWarpAck)value, source);
            case 142: return Read((packet.pGamePlayBoneUp)value, source);
            case 143: return Read((packet.pGamePlayBoneUpAck)value, source);
            case 144: return Read((packet.pGamePlayDaub)value, source);
            case 145: return Read((packet.pGamePlayDaubAck)value, source);
            case 146: return Read((packet.pGamePlayDaubAck.Daub)value, source);
            case 147: return Read((packet.pGamePlayBingo)value, source);
            case 148: return Read((packet.pGamePlayBingoAck)value, source);
            case 149: return Read((packet.pGamePlayBingoPush)value, source);
            case 150: return Read((packet.pGamePlayEndPush)value, source);
            case 151: return Read((packet.pGamePlayBandEndPush)value, source);
            case 152: return Read((packet.pGamePlayExtraBall)value, source);
            case 153: return Read((packet.pGamePlayExtraBallAck)value, source);
            case 154: return Read((packet.pGamePlayRoundOverPush)value, source);
            case 155: return Read((packet.pGameBandRoomInfo)value, source);
            case 156: return Read((packet.pGameBandRoomInfoAck)value, source);
            case 157: return Read((packet.pGamePlayBuyBoneItem)value, source);
            case 158: return Read((packet.pGamePlayBuyBoneItemAck)value, source);
            case 159: return Read((packet.gBadge)value, source);
            case 160: return Read((packet.gBadgeAck)value, source);
            case 161: return Read((packet.gChickenTouch)value, source);
            case 162: return Read((packet.gChickenTouchAck)value, source);
            case 163: return Read((packet.gFacebookFriends)value, source);
            case 164: return Read((packet.gFacebookFriendsAck)value, source);
            // From key 165 on, direct Read calls are mixed with ReadBoxed helpers. The helpers
            // cover the types that are unboxed from value and so need a null check first.
            case 165: return ReadBoxedBoneItemType(value, source);
            case 166: return ReadBoxedCellType(value, source);
            case 167: return ReadBoxedCellItemType(value, source);
            // SimpleCard.SimpleCell is keyed at 168, far from SimpleCard at 13, so a nested type's
            // key cannot be worked out from its parent's key.
            case 168: return Read((packet.SimpleCard.SimpleCell)value, source);
            case 169: return Read((packet.gLoginInfoAck.Badge)value, source);
            case 170: return ReadBoxedPaymentType(value, source);
            case 171: return ReadBoxedShopItemType(value, source);
            case 172: return Read((packet.gBadgeAcquiredAck.Badge)value, source);
            case 173: return Read((packet.gSocialCenterInfoAck.InviteInfo)value, source);
            case 174: return ReadBoxedMsgType(value, source);
            case 175: return Read((packet.gMsgAcceptAck.Msg)value, source);
            case 176: return Read((packet.gSendTicket.Ticket)value, source);
            case 177: return Read((packet.gSendInvite.Invite)value, source);
            case 178: return ReadBoxedMakerType(value, source);
            case 179: return ReadBoxedCouponType(value, source);
            case 180: return ReadBoxedExchangeType(value, source);
            case 181: return Read((packet.gProfileAck.Badge)value, source);
            case 182: return Read((packet.gInventoryAck.Item)value, source);
            case 183: return ReadBoxedPlatformType(value, source);
            case 184: return ReadBoxedBoneType(value, source);
            case 185: return ReadBoxedGameType(value, source);
            case 186: return ReadBoxedPlayStatus(value, source);
            case 187: return Read((packet.pGamePlayProgressPush.UserRank)value, source);
            case 188: return Read((packet.pGamePlayProgressPush.UserActive)value, source);
            case 189: return Read((packet.pGamePlayProgressPush.UserRest)value, source);
            case 190: return Read((packet.pGamePlayBoneUpAck.Daub)value, source);
            case 191: return ReadBoxedTriggerType(value, source);
            case 192: return Read((packet.pGamePlayEndPush.GiftBox)value, source);
            case 193: return Read((packet.pGamePlayEndPush.CardResult)value, source);
            case 194: return ReadBoxedEndPushRewardType(value, source);
            case 195: return Read((packet.pGamePlayBandEndPush.Rank)value, source);
            case 196: return Read((packet.pGamePlayExtraBallAck.CardResult)value, source);
            case 197: return ReadBoxedExtraBallRewardType(value, source);
            case 198: return Read((packet.gBadgeAck.Badge)value, source);
            case 199: return Read((packet.gFacebookFriendsAck.Friend)value, source);
            case 200: return ReadBoxedInviteReward(value, source);
            case 201: return ReadBoxedGiftBoxType(value, source);
            case 202: return ReadBoxedBingoType(value, source);
        }
        // A key outside 0 to 202, such as -1 or 203, matches no case and returns null instead of
        // throwing. The caller sees an unknown key only as a null result.
        return null;
    }

    /// <summary>
    /// Reads a packet.BoneItemType for key 165 and takes the existing value as object. A boxed
    /// BoneItemType is unboxed and used as the starting value. A null value is replaced by
    /// default(BoneItemType).
    /// </summary>
    internal static object ReadBoxedBoneItemType(object value, global::ProtoBuf.ProtoReader source)
    {
        // The null check comes first because unboxing null into a value type throws
        // NullReferenceException. A boxed value of any other type still throws
        // InvalidCastException on the cast.
        if (value != null)
        {
            return Read((packet.BoneItemType)value, source);
        }
        // Whatever Read returns is handed back through the object return type, so Deserialize can
        // return it like any message.
        return Read(default(packet.BoneItemType), source);
    }

    /// <summary>
    /// Uses the same null-to-default pattern as ReadBoxedBoneItemType, here for key 166 and
    /// packet.CellType. Each ReadBoxed helper below follows this pattern and differs only in the
    /// type it unboxes.
    /// </summary>
    internal static object ReadBoxedCellType(object value, global::ProtoBuf.ProtoReader source)
    {
        if (value != null)
        {
            return Read((packet.CellType)value, source);
        }
        return Read(default(packet.CellType), source);
    }

    /// <summary>
    /// Key 167. CellType and CellItemType are distinct types with separate keys. Swapping cases 166
    /// and 167 would still compile, and it would fail or read the wrong type only at run time.
    /// </summary>
    internal static object ReadBoxedCellItemType(object value, global::ProtoBuf.ProtoReader source)
    {
        if (value != null)
        {
            return Read((packet.CellItemType)value, source);
        }
        return Read(default(packet.CellItemType), source);
    }

    /// <summary>
    /// Key 170, for packet.PaymentType.
    /// </summary>
    internal static object ReadBoxedPaymentType(object value, global::ProtoBuf.ProtoReader source)
    {
        if (value != null)
        {
            return Read((packet.PaymentType)value, source);
        }
        return Read(default(packet.PaymentType), source);
    }

    /// <summary>
    /// Key 171, for packet.ShopItemType. The class gInitDataAck.ShopItem uses key 38.
    /// </summary>
    internal static object ReadBoxedShopItemType(object value, global::ProtoBuf.ProtoReader source)
    {
        if (value != null)
        {
            return Read((packet.ShopItemType)value, source);
        }
        return Read(default(packet.ShopItemType), source);
    }

    /// <summary>
    /// Key 174, for packet.MsgType. The class gMsgAcceptAck.Msg at 175 and gMsgBoxAck.Msg at 74 are
    /// separate types.
    /// </summary>
    internal static object ReadBoxedMsgType(object value, global::ProtoBuf.ProtoReader source)
    {
        if (value != null)
        {
            return Read((packet.MsgType)value, source);
        }
        return Read(default(packet.MsgType), source);
    }

    /// <summary>
    /// Key 178, for packet.MakerType.
    /// </summary>
    internal static object ReadBoxedMakerType(object value, global::ProtoBuf.ProtoReader source)
    {
        if (value != null)
        {
            return Read((packet.MakerType)value, source);
        }
        return Read(default(packet.MakerType), source);
    }

    /// <summary>
    /// Key 179, for packet.CouponType.
    /// </summary>
    internal static object ReadBoxedCouponType(object value, global::ProtoBuf.ProtoReader source)
    {
        if (value != null)
        {
            return Read((packet.CouponType)value, source);
        }
        return Read(default(packet.CouponType), source);
    }

    /// <summary>
    /// Key 180. The unboxed type is the ExchangeType nested in gBingoPointExchange, not a type at
    /// the top of the packet namespace.
    /// </summary>
    internal static object ReadBoxedExchangeType(object value, global::ProtoBuf.ProtoReader source)
    {
        if (value != null)
        {
            return Read((packet.gBingoPointExchange.ExchangeType)value, source);
        }
        return Read(default(packet.gBingoPointExchange.ExchangeType), source);
    }

    /// <summary>
    /// Key 183, for packet.PlatformType.
    /// </summary>
    internal static object ReadBoxedPlatformType(object value, global::ProtoBuf.ProtoReader source)
    {
        if (value != null)
        {
            return Read((packet.PlatformType)value, source);
        }
        return Read(default(packet.PlatformType), source);
    }

    /// <summary>
    /// Key 184, for packet.BoneType. It is distinct from BoneItemType at 165.
    /// </summary>
    internal static object ReadBoxedBoneType(object value, global::ProtoBuf.ProtoReader source)
    {
        if (value != null)
        {
            return Read((packet.BoneType)value, source);
        }
        return Read(default(packet.BoneType), source);
    }

    /// <summary>
    /// Key 185, for packet.GameType.
    /// </summary>
    internal static object ReadBoxedGameType(object value, global::ProtoBuf.ProtoReader source)
    {
        if (value != null)
        {
            return Read((packet.GameType)value, source);
        }
        return Read(default(packet.GameType), source);
    }

    /// <summary>
    /// Key 186, for packet.PlayStatus.
    /// </summary>
    internal static object ReadBoxedPlayStatus(object value, global::ProtoBuf.ProtoReader source)
    {
        if (value != null)
        {
            return Read((packet.PlayStatus)value, source);
        }
        return Read(default(packet.PlayStatus), source);
    }

    /// <summary>
    /// Key 191, for packet.TriggerType.
    /// </summary>
    internal static object ReadBoxedTriggerType(object value, global::ProtoBuf.ProtoReader source)
    {
        if (value != null)
        {
            return Read((packet.TriggerType)value, source);
        }
        return Read(default(packet.TriggerType), source);
    }

    /// <summary>
    /// Key 194. It reads the RewardType nested in pGamePlayEndPush. Key 197 reads a different type
    /// with the same short name.
    /// </summary>
    internal static object ReadBoxedEndPushRewardType(object value, global::ProtoBuf.ProtoReader source)
    {
        if (value != null)
        {
            return Read((packet.pGamePlayEndPush.RewardType)value, source);
        }
        return Read(default(packet.pGamePlayEndPush.RewardType), source);
    }

    /// <summary>
    /// Key 197, for the RewardType nested in pGamePlayExtraBallAck. It cannot share a helper with
    /// ReadBoxedEndPushRewardType, because the cast and the default value target a different type.
    /// </summary>
    internal static object ReadBoxedExtraBallRewardType(object value, global::ProtoBuf.ProtoReader source)
    {
        if (value != null)
        {
            return Read((packet.pGamePlayExtraBallAck.RewardType)value, source);
        }
        return Read(default(packet.pGamePlayExtraBallAck.RewardType), source);
    }

    /// <summary>
    /// Key 200, for packet.InviteReward.
    /// </summary>
    internal static object ReadBoxedInviteReward(object value, global::ProtoBuf.ProtoReader source)
    {
        if (value != null)
        {
            return Read((packet.InviteReward)value, source);
        }
        return Read(default(packet.InviteReward), source);
    }

    /// <summary>
    /// Key 201, for packet.GiftBoxType. The class pGamePlayEndPush.GiftBox is read by key 192 and
    /// is a separate type.
    /// </summary>
    internal static object ReadBoxedGiftBoxType(object value, global::ProtoBuf.ProtoReader source)
    {
        if (value != null)
        {
            return Read((packet.GiftBoxType)value, source);
        }
        return Read(default(packet.GiftBoxType), source);
    }

    /// <summary>
    /// Key 202, the highest key in the table. A new type needs a new case after this one, plus a
    /// matching key in the model.
    /// </summary>
    internal static object ReadBoxedBingoType(object value, global::ProtoBuf.ProtoReader source)
    {
        if (value != null)
        {
            return Read((packet.BingoType)value, source);
        }
        return Read(default(packet.BingoType), source);
    }

    /// <summary>
    /// Takes no arguments and does no setup of its own. Only the TypeModel base constructor runs,
    /// and Deserialize relies on no instance state set here.
    /// </summary>
    public PBSerializer()
    {
    }
}
