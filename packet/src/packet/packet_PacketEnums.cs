/*
 * Declares the enumerations that name fixed choices in protobuf-net messages, such as game modes,
 * cell contents, message kinds, platforms, payment kinds and play states. Each member's ProtoEnum
 * attribute gives a Value equal to its C# value, so the number on the wire is the member's integer
 * and a peer decoding the bytes sees only that number. The enums hold no logic and share no state.
 * Some sets start at 0 and others at 1, which decides what an unassigned field of that type holds.
 */
namespace packet
{
	/// <summary>
	/// Numbering starts at 1, so default(BingoType), the value of an unassigned C# field, is 0 and
	/// matches no member; a check against BiNGO_NONE will not treat an unset value as equal to it.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"BingoType")]
	public enum BingoType
        {
            
			/// <summary>
			/// The ProtoEnum Name repeats the member's spelling, lower-case letter included, so
			/// renaming the C# member alone leaves this schema name as it is.
			/// </summary>
			[global::ProtoBuf.ProtoEnum(Name=@"BiNGO_NONE", Value=1)]
			BiNGO_NONE = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"BINGO_NORMAL", Value=2)]
			BINGO_NORMAL = 2,
			[global::ProtoBuf.ProtoEnum(Name=@"BINGO_BAD", Value=3)]
			BINGO_BAD = 3,
			[global::ProtoBuf.ProtoEnum(Name=@"BINGO_EXTRA", Value=4)]
			BINGO_EXTRA = 4
        }
	
	/// <summary>
	/// Same names and numbers as packet_internal.BoneItemType, so a value converts between the two
	/// by an integer cast with no change of meaning, and editing one set without the other breaks
	/// that. NONE is 0, which is also what an unassigned field holds.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"BoneItemType")]
	public enum BoneItemType
        {
            
			[global::ProtoBuf.ProtoEnum(Name=@"NONE", Value=0)]
			NONE = 0,
			[global::ProtoBuf.ProtoEnum(Name=@"RANDOM_ONE", Value=1)]
			RANDOM_ONE = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"RANDOM_TWO", Value=2)]
			RANDOM_TWO = 2,
			[global::ProtoBuf.ProtoEnum(Name=@"RANDOM_THREE", Value=3)]
			RANDOM_THREE = 3,
			[global::ProtoBuf.ProtoEnum(Name=@"DOUBLE_COIN", Value=4)]
			DOUBLE_COIN = 4,
			[global::ProtoBuf.ProtoEnum(Name=@"DOUBLE_XP", Value=5)]
			DOUBLE_XP = 5,
			/// <summary>
			/// The three bombs are 6, 7 and 8 here but 4, 5 and 6 in TriggerType, so turning an
			/// item into its trigger needs an explicit mapping, not a cast: casting BOMB_A gives 6,
			/// which is DAUB_TRIGGER_BOMB_P.
			/// </summary>
			[global::ProtoBuf.ProtoEnum(Name=@"BOMB_A", Value=6)]
			BOMB_A = 6,
			[global::ProtoBuf.ProtoEnum(Name=@"BOMB_X", Value=7)]
			BOMB_X = 7,
			[global::ProtoBuf.ProtoEnum(Name=@"BOMB_P", Value=8)]
			BOMB_P = 8,
			[global::ProtoBuf.ProtoEnum(Name=@"INSTANT", Value=9)]
			INSTANT = 9
        }
	
	/// <summary>
	/// Starts at 0, so an unassigned field reads as BONE_INGAME rather than as an unnamed value.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"BoneType")]
	public enum BoneType
        {
            
			[global::ProtoBuf.ProtoEnum(Name=@"BONE_INGAME", Value=0)]
			BONE_INGAME = 0,
			[global::ProtoBuf.ProtoEnum(Name=@"BONE_POWER", Value=1)]
			BONE_POWER = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"BONE_ULTRA", Value=2)]
			BONE_ULTRA = 2,
			[global::ProtoBuf.ProtoEnum(Name=@"BONE_SUPER_ULTRA", Value=3)]
			BONE_SUPER_ULTRA = 3
        }
	
	/// <summary>
	/// Mixes the CELL_ITEM_, CARD_ITEM_ and bare BOMB names in one numbering; values run from 1 to
	/// 10 with no gap, so a range check from CELL_ITEM_NONE to CARD_ITEM_WATER covers every member.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"CellItemType")]
	public enum CellItemType
        {
            
			[global::ProtoBuf.ProtoEnum(Name=@"CELL_ITEM_NONE", Value=1)]
			CELL_ITEM_NONE = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"CELL_ITEM_COIN_FIVE", Value=2)]
			CELL_ITEM_COIN_FIVE = 2,
			[global::ProtoBuf.ProtoEnum(Name=@"CELL_ITEM_COIN_TEN", Value=3)]
			CELL_ITEM_COIN_TEN = 3,
			[global::ProtoBuf.ProtoEnum(Name=@"CELL_ITEM_GIFT_BOX", Value=4)]
			CELL_ITEM_GIFT_BOX = 4,
			[global::ProtoBuf.ProtoEnum(Name=@"CELL_ITEM_BONE_ONE", Value=5)]
			CELL_ITEM_BONE_ONE = 5,
			[global::ProtoBuf.ProtoEnum(Name=@"CELL_ITEM_BONE_TWO", Value=6)]
			CELL_ITEM_BONE_TWO = 6,
			[global::ProtoBuf.ProtoEnum(Name=@"BOMB", Value=7)]
			BOMB = 7,
			[global::ProtoBuf.ProtoEnum(Name=@"CARD_ITEM_BUBBLE", Value=8)]
			CARD_ITEM_BUBBLE = 8,
			[global::ProtoBuf.ProtoEnum(Name=@"CARD_ITEM_RANDOM", Value=9)]
			CARD_ITEM_RANDOM = 9,
			[global::ProtoBuf.ProtoEnum(Name=@"CARD_ITEM_WATER", Value=10)]
			CARD_ITEM_WATER = 10
        }
	
	[global::ProtoBuf.ProtoContract(Name=@"CellType")]
	public enum CellType
        {
            
			[global::ProtoBuf.ProtoEnum(Name=@"CELL_NUMBER", Value=1)]
			CELL_NUMBER = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"CELL_FREE", Value=2)]
			CELL_FREE = 2,
			[global::ProtoBuf.ProtoEnum(Name=@"CELL_FIX", Value=3)]
			CELL_FIX = 3,
			[global::ProtoBuf.ProtoEnum(Name=@"CELL_RANDOM", Value=4)]
			CELL_RANDOM = 4
        }
	
	/// <summary>
	/// Shares its type name with packet_internal.CouponType but not its members: 1 is COUPON_TICKET
	/// here and a different member there, so a value must never be cast from one into the other.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"CouponType")]
	public enum CouponType
        {
            
			[global::ProtoBuf.ProtoEnum(Name=@"COUPON_TICKET", Value=1)]
			COUPON_TICKET = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"COUPON_COIN", Value=2)]
			COUPON_COIN = 2
        }
	
	/// <summary>
	/// Members 1 to 5 match packet_internal.GameType by name and number; 6 to 13 exist only here,
	/// so casting such a value into the internal enum yields a number with no named member, for
	/// example RUSH becomes an unnamed 7.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"GameType")]
	public enum GameType
        {
            
			[global::ProtoBuf.ProtoEnum(Name=@"GAME_MAIN", Value=1)]
			GAME_MAIN = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"GAME_BAND", Value=2)]
			GAME_BAND = 2,
			[global::ProtoBuf.ProtoEnum(Name=@"GAME_TOURNAMENT", Value=3)]
			GAME_TOURNAMENT = 3,
			[global::ProtoBuf.ProtoEnum(Name=@"GAME_TOURNAMENT_EXTRA", Value=4)]
			GAME_TOURNAMENT_EXTRA = 4,
			[global::ProtoBuf.ProtoEnum(Name=@"GAME_SEASON", Value=5)]
			GAME_SEASON = 5,
			[global::ProtoBuf.ProtoEnum(Name=@"COUPON", Value=6)]
			COUPON = 6,
			[global::ProtoBuf.ProtoEnum(Name=@"RUSH", Value=7)]
			RUSH = 7,
			[global::ProtoBuf.ProtoEnum(Name=@"TYPE_GAME_BIG", Value=8)]
			TYPE_GAME_BIG = 8,
			[global::ProtoBuf.ProtoEnum(Name=@"TYPE_GAME_DOUBLE", Value=9)]
			TYPE_GAME_DOUBLE = 9,
			[global::ProtoBuf.ProtoEnum(Name=@"TYPE_GAME_UNLIMITED", Value=10)]
			TYPE_GAME_UNLIMITED = 10,
			[global::ProtoBuf.ProtoEnum(Name=@"TYPE_GAME_UNLIMITED_DOUBLE", Value=11)]
			TYPE_GAME_UNLIMITED_DOUBLE = 11,
			/// <summary>
			/// The eGBT_ members continue the same numbering at 12 and 13 despite the different
			/// naming.
			/// </summary>
			[global::ProtoBuf.ProtoEnum(Name=@"eGBT_BIGFOOT", Value=12)]
			eGBT_BIGFOOT = 12,
			[global::ProtoBuf.ProtoEnum(Name=@"eGBT_CROSSROAD", Value=13)]
			eGBT_CROSSROAD = 13
        }
	
	[global::ProtoBuf.ProtoContract(Name=@"GiftBoxType")]
	public enum GiftBoxType
        {
            
			[global::ProtoBuf.ProtoEnum(Name=@"GIFT_BOX_TICKET", Value=1)]
			GIFT_BOX_TICKET = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"GIFT_BOX_COIN", Value=2)]
			GIFT_BOX_COIN = 2,
			[global::ProtoBuf.ProtoEnum(Name=@"GIFT_BOX_BLANK", Value=3)]
			GIFT_BOX_BLANK = 3
        }
	
	/// <summary>
	/// Only 0 and 1 are named; 0 is also the value of an unassigned field, so an unset field reads
	/// as INVITE_REWARD_NONE.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"InviteReward")]
	public enum InviteReward
        {
            
			[global::ProtoBuf.ProtoEnum(Name=@"INVITE_REWARD_NONE", Value=0)]
			INVITE_REWARD_NONE = 0,
			[global::ProtoBuf.ProtoEnum(Name=@"INVITE_REWARD_RECV", Value=1)]
			INVITE_REWARD_RECV = 1
        }
	
	/// <summary>
	/// Starts at 1, unlike InviteReward just above, so an unassigned field of this type holds 0,
	/// which names neither reward kind.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"InviteRewardType")]
	public enum InviteRewardType
        {
            
			[global::ProtoBuf.ProtoEnum(Name=@"INVITE_REWARD_COIN", Value=1)]
			INVITE_REWARD_COIN = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"INVITE_REWARD_TICKET", Value=2)]
			INVITE_REWARD_TICKET = 2
        }
	
	[global::ProtoBuf.ProtoContract(Name=@"MakerType")]
	public enum MakerType
        {
            
			[global::ProtoBuf.ProtoEnum(Name=@"MAKER_SUNNY", Value=1)]
			MAKER_SUNNY = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"MAKER_KUKURI", Value=2)]
			MAKER_KUKURI = 2,
			[global::ProtoBuf.ProtoEnum(Name=@"MAKER_MOCHA", Value=3)]
			MAKER_MOCHA = 3,
			[global::ProtoBuf.ProtoEnum(Name=@"MAKER_YURI", Value=4)]
			MAKER_YURI = 4
        }
	
	/// <summary>
	/// Numbers run without a gap from 1 to 32; the MSG_EMPTY_ members give names to 12 through 21,
	/// so every number in that range decodes to a named member. Since each member states its value,
	/// adding or removing one renumbers none of the others, but each attribute's Value must still
	/// match its C# value.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"MsgType")]
	public enum MsgType
        {
            
			[global::ProtoBuf.ProtoEnum(Name=@"MSG_ITEM", Value=1)]
			MSG_ITEM = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"MSG_SOCIAL_TICKET", Value=2)]
			MSG_SOCIAL_TICKET = 2,
			[global::ProtoBuf.ProtoEnum(Name=@"MSG_TICKET", Value=3)]
			MSG_TICKET = 3,
			[global::ProtoBuf.ProtoEnum(Name=@"MSG_COIN", Value=4)]
			MSG_COIN = 4,
			[global::ProtoBuf.ProtoEnum(Name=@"MSG_FIRST_PURCHASE_COIN", Value=5)]
			MSG_FIRST_PURCHASE_COIN = 5,
			[global::ProtoBuf.ProtoEnum(Name=@"MSG_FIRST_PURCHASE_TICKET", Value=6)]
			MSG_FIRST_PURCHASE_TICKET = 6,
			[global::ProtoBuf.ProtoEnum(Name=@"MSG_COUPON_COIN", Value=7)]
			MSG_COUPON_COIN = 7,
			[global::ProtoBuf.ProtoEnum(Name=@"MSG_COUPON_TICKET", Value=8)]
			MSG_COUPON_TICKET = 8,
			[global::ProtoBuf.ProtoEnum(Name=@"MSG_MANAGER_COIN", Value=9)]
			MSG_MANAGER_COIN = 9,
			[global::ProtoBuf.ProtoEnum(Name=@"MSG_MANAGER_TICKET", Value=10)]
			MSG_MANAGER_TICKET = 10,
			[global::ProtoBuf.ProtoEnum(Name=@"MSG_TEXT", Value=11)]
			MSG_TEXT = 11,
			[global::ProtoBuf.ProtoEnum(Name=@"MSG_EMPTY_12", Value=12)]
			MSG_EMPTY_12 = 12,
			[global::ProtoBuf.ProtoEnum(Name=@"MSG_EMPTY_13", Value=13)]
			MSG_EMPTY_13 = 13,
			[global::ProtoBuf.ProtoEnum(Name=@"MSG_EMPTY_14", Value=14)]
			MSG_EMPTY_14 = 14,
			[global::ProtoBuf.ProtoEnum(Name=@"MSG_EMPTY_15", Value=15)]
			MSG_EMPTY_15 = 15,
			[global::ProtoBuf.ProtoEnum(Name=@"MSG_EMPTY_16", Value=16)]
			MSG_EMPTY_16 = 16,
			[global::ProtoBuf.ProtoEnum(Name=@"MSG_EMPTY_17", Value=17)]
			MSG_EMPTY_17 = 17,
			[global::ProtoBuf.ProtoEnum(Name=@"MSG_EMPTY_18", Value=18)]
			MSG_EMPTY_18 = 18,
			[global::ProtoBuf.ProtoEnum(Name=@"MSG_EMPTY_19", Value=19)]
			MSG_EMPTY_19 = 19,
			[global::ProtoBuf.ProtoEnum(Name=@"MSG_EMPTY_20", Value=20)]
			MSG_EMPTY_20 = 20,
			[global::ProtoBuf.ProtoEnum(Name=@"MSG_EMPTY_21", Value=21)]
			MSG_EMPTY_21 = 21,
			[global::ProtoBuf.ProtoEnum(Name=@"MSG_TOURNAMENT_OPEN_BONUS", Value=22)]
			MSG_TOURNAMENT_OPEN_BONUS = 22,
			[global::ProtoBuf.ProtoEnum(Name=@"MSG_BINGO_POINT_TICKET", Value=23)]
			MSG_BINGO_POINT_TICKET = 23,
			[global::ProtoBuf.ProtoEnum(Name=@"MSG_BINGO_SEASON_1ST", Value=24)]
			MSG_BINGO_SEASON_1ST = 24,
			[global::ProtoBuf.ProtoEnum(Name=@"MSG_BINGO_SEASON_2ND", Value=25)]
			MSG_BINGO_SEASON_2ND = 25,
			[global::ProtoBuf.ProtoEnum(Name=@"MSG_BINGO_SEASON_3RD", Value=26)]
			MSG_BINGO_SEASON_3RD = 26,
			[global::ProtoBuf.ProtoEnum(Name=@"MSG_BINGO_STARTER_PACK", Value=27)]
			MSG_BINGO_STARTER_PACK = 27,
			[global::ProtoBuf.ProtoEnum(Name=@"MSG_BINGO_INVITE_REWARD_ONE", Value=28)]
			MSG_BINGO_INVITE_REWARD_ONE = 28,
			[global::ProtoBuf.ProtoEnum(Name=@"MSG_BINGO_INVITE_REWARD_BLOCK", Value=29)]
			MSG_BINGO_INVITE_REWARD_BLOCK = 29,
			/// <summary>
			/// The last three members drop the MSG_ prefix but keep the same numbering, continuing
			/// at 30, 31 and 32.
			/// </summary>
			[global::ProtoBuf.ProtoEnum(Name=@"AcceptCoin", Value=30)]
			AcceptCoin = 30,
			[global::ProtoBuf.ProtoEnum(Name=@"BuyCoinItem", Value=31)]
			BuyCoinItem = 31,
			[global::ProtoBuf.ProtoEnum(Name=@"CostInviteTicket2", Value=32)]
			CostInviteTicket2 = 32
        }
	
	/// <summary>
	/// PAYMENT_NONE is 0, so an unassigned field reads as no payment rather than as either money
	/// kind.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"PaymentType")]
	public enum PaymentType
        {
            
			[global::ProtoBuf.ProtoEnum(Name=@"PAYMENT_NONE", Value=0)]
			PAYMENT_NONE = 0,
			[global::ProtoBuf.ProtoEnum(Name=@"PAYMENT_GAME_MONEY", Value=1)]
			PAYMENT_GAME_MONEY = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"PAYMENT_REAL_MONEY", Value=2)]
			PAYMENT_REAL_MONEY = 2
        }
	
	/// <summary>
	/// Starts at 1, so an unassigned field holds 0, which names no platform.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"PlatformType")]
	public enum PlatformType
        {
            
			[global::ProtoBuf.ProtoEnum(Name=@"PLATFORM_IOS", Value=1)]
			PLATFORM_IOS = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"PLATFORM_ANDROID", Value=2)]
			PLATFORM_ANDROID = 2,
			[global::ProtoBuf.ProtoEnum(Name=@"PLATFORM_FACEBOOK", Value=3)]
			PLATFORM_FACEBOOK = 3,
			[global::ProtoBuf.ProtoEnum(Name=@"PLATFORM_BAND_ANDROID", Value=4)]
			PLATFORM_BAND_ANDROID = 4,
			[global::ProtoBuf.ProtoEnum(Name=@"PLATFORM_BAND_IOS", Value=5)]
			PLATFORM_BAND_IOS = 5
        }
	
	/// <summary>
	/// Values follow the order WAIT, READY, GAME, END from 0 to 3, and an unassigned field reads as
	/// PLAY_STATUS_WAIT; any comparison such as status &gt;= PLAY_STATUS_GAME relies on that order
	/// staying as it is.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"PlayStatus")]
	public enum PlayStatus
        {
            
			[global::ProtoBuf.ProtoEnum(Name=@"PLAY_STATUS_WAIT", Value=0)]
			PLAY_STATUS_WAIT = 0,
			[global::ProtoBuf.ProtoEnum(Name=@"PLAY_STATUS_READY", Value=1)]
			PLAY_STATUS_READY = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"PLAY_STATUS_GAME", Value=2)]
			PLAY_STATUS_GAME = 2,
			[global::ProtoBuf.ProtoEnum(Name=@"PLAY_STATUS_END", Value=3)]
			PLAY_STATUS_END = 3
        }
	
	[global::ProtoBuf.ProtoContract(Name=@"ShopItemType")]
	public enum ShopItemType
        {
            
			[global::ProtoBuf.ProtoEnum(Name=@"SHOP_ITEM_COIN", Value=1)]
			SHOP_ITEM_COIN = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"SHOP_ITEM_TICKET", Value=2)]
			SHOP_ITEM_TICKET = 2,
			[global::ProtoBuf.ProtoEnum(Name=@"SHOP_ITEM_STARTER_PACK", Value=3)]
			SHOP_ITEM_STARTER_PACK = 3
        }
	
	/// <summary>
	/// Starts at 1 with no 0 member, so an unassigned field holds a value outside the three named
	/// items.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"StartItemType")]
	public enum StartItemType
        {
            
			[global::ProtoBuf.ProtoEnum(Name=@"START_ITEM_BONE", Value=1)]
			START_ITEM_BONE = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"START_ITEM_WEAR", Value=2)]
			START_ITEM_WEAR = 2,
			[global::ProtoBuf.ProtoEnum(Name=@"START_ITEM_START", Value=3)]
			START_ITEM_START = 3
        }
	
	/// <summary>
	/// DAUB_TRIGGER_NONE is 0 and the default of an unassigned field; eGEPPET_BALL_EFFECT at 7
	/// continues the same numbering after the DAUB_TRIGGER_ members despite its different naming.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TriggerType")]
	public enum TriggerType
        {
            
			[global::ProtoBuf.ProtoEnum(Name=@"DAUB_TRIGGER_NONE", Value=0)]
			DAUB_TRIGGER_NONE = 0,
			[global::ProtoBuf.ProtoEnum(Name=@"DAUB_TRIGGER_XP_DOUBLE", Value=1)]
			DAUB_TRIGGER_XP_DOUBLE = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"DAUB_TRIGGER_COIN_DOUBLE", Value=2)]
			DAUB_TRIGGER_COIN_DOUBLE = 2,
			[global::ProtoBuf.ProtoEnum(Name=@"DAUB_TRIGGER_INSTANT", Value=3)]
			DAUB_TRIGGER_INSTANT = 3,
			[global::ProtoBuf.ProtoEnum(Name=@"DAUB_TRIGGER_BOMB_A", Value=4)]
			DAUB_TRIGGER_BOMB_A = 4,
			[global::ProtoBuf.ProtoEnum(Name=@"DAUB_TRIGGER_BOMB_X", Value=5)]
			DAUB_TRIGGER_BOMB_X = 5,
			[global::ProtoBuf.ProtoEnum(Name=@"DAUB_TRIGGER_BOMB_P", Value=6)]
			DAUB_TRIGGER_BOMB_P = 6,
			[global::ProtoBuf.ProtoEnum(Name=@"eGEPPET_BALL_EFFECT", Value=7)]
			eGEPPET_BALL_EFFECT = 7
        }
	
}
