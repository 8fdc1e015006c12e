/*
 * Declares the enumerations used in the packet_internal namespace; their ProtoEnum attributes give
 * a Value equal to the C# value, so the wire number is the member's integer. Three of them share a
 * type name with enums in the packet namespace: BoneItemType matches fully, GameType matches in
 * part and CouponType not at all, so any conversion between the namespaces has to follow those
 * differences.
 */
namespace packet_internal
{
    /// <summary>
    /// Has no counterpart in the packet namespace; its numbers run 1 to 7 with no 0 member, so an
    /// unassigned field holds a value outside the set.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"BingoRule")]
    public enum BingoRule
    {
        [global::ProtoBuf.ProtoEnum(Name = @"RULE_VERTICAL", Value = 1)]
        RULE_VERTICAL = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"RULE_HORIZONAL", Value = 2)]
        RULE_HORIZONAL = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"RULE_DIAGONAL", Value = 3)]
        RULE_DIAGONAL = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"RULE_4CORNERS", Value = 4)]
        RULE_4CORNERS = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"RULE_PLUS", Value = 5)]
        RULE_PLUS = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"RULE_X", Value = 6)]
        RULE_X = 6,
        [global::ProtoBuf.ProtoEnum(Name = @"RULE_INSTANT", Value = 7)]
        RULE_INSTANT = 7
    }

    /// <summary>
    /// Identical in names and numbers to packet.BoneItemType, so an integer cast between the two
    /// keeps the meaning.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"BoneItemType")]
    public enum BoneItemType
    {

        [global::ProtoBuf.ProtoEnum(Name = @"NONE", Value = 0)]
        NONE = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"RANDOM_ONE", Value = 1)]
        RANDOM_ONE = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"RANDOM_TWO", Value = 2)]
        RANDOM_TWO = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"RANDOM_THREE", Value = 3)]
        RANDOM_THREE = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"DOUBLE_COIN", Value = 4)]
        DOUBLE_COIN = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"DOUBLE_XP", Value = 5)]
        DOUBLE_XP = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"BOMB_A", Value = 6)]
        BOMB_A = 6,
        [global::ProtoBuf.ProtoEnum(Name = @"BOMB_X", Value = 7)]
        BOMB_X = 7,
        [global::ProtoBuf.ProtoEnum(Name = @"BOMB_P", Value = 8)]
        BOMB_P = 8,
        [global::ProtoBuf.ProtoEnum(Name = @"INSTANT", Value = 9)]
        INSTANT = 9
    }

    /// <summary>
    /// Shares its name with packet.CouponType but none of its members: 1 is COUPON_TICKET there and
    /// a different member here, so values from one must not be cast into the other.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"CouponType")]
    public enum CouponType
    {

        [global::ProtoBuf.ProtoEnum(Name = @"COUPON_TYPE_INTERPARK", Value = 1)]
        COUPON_TYPE_INTERPARK = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"COUPON_TYPE_MOVIE_TICKET", Value = 2)]
        COUPON_TYPE_MOVIE_TICKET = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"COUPON_TYPE_FOODPLAB", Value = 3)]
        COUPON_TYPE_FOODPLAB = 3
    }

    /// <summary>
    /// Holds only members 1 to 5 of packet.GameType, with the same names and numbers, so a value
    /// above 5 cast into this enum has no name here.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"GameType")]
    public enum GameType
    {

        [global::ProtoBuf.ProtoEnum(Name = @"GAME_MAIN", Value = 1)]
        GAME_MAIN = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_BAND", Value = 2)]
        GAME_BAND = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_TOURNAMENT", Value = 3)]
        GAME_TOURNAMENT = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_TOURNAMENT_EXTRA", Value = 4)]
        GAME_TOURNAMENT_EXTRA = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_SEASON", Value = 5)]
        GAME_SEASON = 5
    }

}
