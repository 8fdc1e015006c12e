/*
 * Round-trips protobuf message types through the PBSerializer instance used by Encode and Decode,
 * and packet_internal types through protobuf-net's static Serializer. Beyond field values, the
 * tests pin down wire details. Default values are left out, yet gHomeAck's ret is still written.
 * Unknown fields come back out on re-encode, and an enum number outside the enum throws
 * ProtoException.
 */
using System;
using System.IO;
using ProtoBuf;
using packet;
using Xunit;

public class PacketTests
{
    static byte[] Encode(object msg)
    {
        var stream = new MemoryStream();
        new PBSerializer().Serialize(stream, msg);
        return stream.ToArray();
    }

    static T Decode<T>(byte[] body)
    {
        // Passing null as the existing object makes the deserializer build a fresh T from the
        // body.
        return (T)new PBSerializer().Deserialize(new MemoryStream(body), null, typeof(T));
    }

    [Fact]
    public void GameMessagesSurviveTheNetworkManagerPath()
    {
        var ack = new pGamePlayBuyCardAck { ret = true };
        var card = new Card { idx = 2 };
        // One cell sets every non-default field and the other only no, so both a full and a sparse
        // cell are checked, in two different columns.
        card.no_b.Add(new Card.Cell { no = 7, type = CellType.CELL_FIX, item = CellItemType.CELL_ITEM_GIFT_BOX, daub = true });
        card.no_o.Add(new Card.Cell { no = 66 });
        ack.cards.Add(card);
        var back = Decode<pGamePlayBuyCardAck>(Encode(ack));
        Assert.True(back.ret);
        Assert.Equal(2u, back.cards[0].idx);
        Assert.Equal(7u, back.cards[0].no_b[0].no);
        Assert.Equal(CellType.CELL_FIX, back.cards[0].no_b[0].type);
        Assert.Equal(CellItemType.CELL_ITEM_GIFT_BOX, back.cards[0].no_b[0].item);
        Assert.True(back.cards[0].no_b[0].daub);
        Assert.Equal(66u, back.cards[0].no_o[0].no);

        var enter = Decode<pGamePlayEnterAck>(Encode(new pGamePlayEnterAck { ret = true, type = GameType.GAME_SEASON }));
        Assert.Equal(GameType.GAME_SEASON, enter.type);

        // gLoginBand carries pw as a number, unlike the string pw of gLoginGuest.
        var login = Decode<gLoginBand>(Encode(new gLoginBand { uid = "u-1", access_token = "tok", pw = 9 }));
        Assert.Equal("u-1", login.uid);
        Assert.Equal("tok", login.access_token);
        Assert.Equal(9ul, login.pw);
    }

    [Fact]
    public void InternalMessagesSurviveTheRuntimeModel()
    {
        // reward_coin = -5 checks that a negative value survives.
        var result = new packet_internal.P2GGameResult { room_id = "1001" };
        var one = new packet_internal.P2GGameResult.GameResult { uid = "guest", reward_coin = -5 };
        one.rules.Add(3);
        one.items.Add(new packet_internal.P2GGameResult.GameResult.Item { id = packet_internal.BoneItemType.BOMB_X, count = 2 });
        result.result.Add(one);
        var stream = new MemoryStream();
        Serializer.Serialize(stream, result);
        // The stream must be rewound to 0 before reading back, or Deserialize would start at its
        // end.
        stream.Position = 0;
        var back = Serializer.Deserialize<packet_internal.P2GGameResult>(stream);
        Assert.Equal("1001", back.room_id);
        Assert.Equal(-5, back.result[0].reward_coin);
        Assert.Equal(3u, back.result[0].rules[0]);
        Assert.Equal(packet_internal.BoneItemType.BOMB_X, back.result[0].items[0].id);
    }

    [Fact]
    public void DefaultsAreLeftOutAndRetIsAlwaysWritten()
    {
        Assert.Empty(Encode(new gWallet()));
        // ret = false still goes out as tag 1; err = 0 and an empty list do not.
        Assert.Equal(new byte[] { 0x08, 0x00 }, Encode(new gHomeAck()));
        // Fields absent from the body come back as 0.
        var back = Decode<gCoinRewardAck>(new byte[] { 0x08, 0x01 });
        Assert.True(back.ret);
        Assert.Equal(0u, back.err);
        Assert.Equal(0u, back.coin);
    }

    [Fact]
    public void UnknownFieldsSurviveAReencode()
    {
        // tag 1 = true, tag 9 (unknown to gChickenTouchAck) = 300
        var wire = new byte[] { 0x08, 0x01, 0x48, 0xAC, 0x02 };
        // Equal bytes mean the unknown tag was kept on decode and written back in the same place.
        Assert.Equal(wire, Encode(Decode<gChickenTouchAck>(wire)));
    }

    [Fact]
    public void AnEnumNumberTheEnumLacksFailsTheRead()
    {
        // Card.Cell tag 1 (CellType) = 9, which CellType does not have
        Assert.ThrowsAny<ProtoException>(() => Decode<Card.Cell>(new byte[] { 0x08, 0x09 }));
        // A second body, for gSpinRewardAck, must also throw ProtoException.
        Assert.ThrowsAny<ProtoException>(() => Decode<gSpinRewardAck>(new byte[] { 0x08, 0x01, 0x18, 0x0A }));
    }
}
