/*
 * Protobuf read and write routines for several packet message and enum types, built on
 * protobuf-net's ProtoReader and ProtoWriter. Each message reader loops over field headers and
 * merges into the object it is given. When that object is null, it creates one on the first field
 * and registers it with NoteObject. Known fields are assigned, and any other field number goes to
 * the object's extension data. Message writers omit zero or false values, then append the stored
 * extension data, so unrecognised fields survive a read-then-write. Enum writers emit field 1 as a
 * varint with an explicit wire number per member, enum readers map that number back, and both
 * throw on values with no mapping.
 */
using ProtoBuf.Meta;
using packet;
public sealed partial class PBSerializer : TypeModel {
    /// <summary>
    /// Merges a gFacebookFriendsAck from the reader: field 1 is ret (bool), field 2 is err (uint32)
    /// and field 3 is a repeated embedded Friend message. Fields that never appear keep the values
    /// they already had on obj, so passing an existing instance updates it rather than replacing
    /// it.
    /// </summary>
    private static packet.gFacebookFriendsAck Read(packet.gFacebookFriendsAck obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				// The creation check sits in every branch because the first field on the wire can
				// have any number. Whichever field arrives first creates the instance and
				// registers it with the reader.
				if (object.ReferenceEquals(obj, null))
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::packet.gFacebookFriendsAck(), reader);
				}
				// A repeated scalar field keeps only its last occurrence, since each one
				// overwrites obj.ret. The same holds for err below.
				bool ret = reader.ReadBoolean();
				obj.ret = ret;
			}
			else if (num == 2)
			{
				if (object.ReferenceEquals(obj, null))
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::packet.gFacebookFriendsAck(), reader);
				}
				uint err = reader.ReadUInt32();
				obj.err = err;
			}
			else if (num == 3)
			{
				if (object.ReferenceEquals(obj, null))
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::packet.gFacebookFriendsAck(), reader);
				}
				// Starts from the object's current friends collection, so elements read here are
				// appended after any entries it already holds.
				global::System.Collections.Generic.List<global::packet.gFacebookFriendsAck.Friend> friends = obj.friends;
				if (friends == null)
				{
					friends = new global::System.Collections.Generic.List<global::packet.gFacebookFriendsAck.Friend>();
				}
				// Keeps the field number so the loop below can pull further consecutive field-3
				// entries in this same pass. For example, three back-to-back friend entries are
				// read here, before control returns to the outer ReadFieldHeader loop.
				int key = reader.FieldNumber;
				global::System.Collections.Generic.List<packet.gFacebookFriendsAck.Friend> subValue;
				global::System.Collections.Generic.List<global::packet.gFacebookFriendsAck.Friend> list = subValue = friends;
				// StartSubItem and EndSubItem bracket the length-prefixed embedded message so the
				// nested reader stops at its end. Passing null makes the Friend reader build a
				// fresh element for each entry.
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				global::packet.gFacebookFriendsAck.Friend value = Read((packet.gFacebookFriendsAck.Friend)null, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
				list.Add(value);
				// TryReadFieldHeader consumes the next header only when it carries the same field
				// number. Otherwise it leaves that header for the outer loop, so a field-3 entry
				// that comes after a different field re-enters this branch.
				while (reader.TryReadFieldHeader(key))
				{
					list = subValue;
					token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					value = Read((packet.gFacebookFriendsAck.Friend)null, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					list.Add(value);
				}
			}
			else
			{
				if (object.ReferenceEquals(obj, null))
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::packet.gFacebookFriendsAck(), reader);
				}
				// Field numbers other than 1 to 3 are kept on the object as extension data rather
				// than discarded.
				reader.AppendExtensionData(obj);
			}
		}
		// A message with no fields at all still returns a new, registered, non-null instance when
		// the caller passed null.
		if (object.ReferenceEquals(obj, null))
		{
			global::ProtoBuf.ProtoReader.NoteObject(obj = new global::packet.gFacebookFriendsAck(), reader);
		}
		return obj;
	}
	/// <summary>
	/// Writes a BoneItemType as field 1, a varint. Wire values run 0 through 9 in the order the
	/// cases list the members, for example DOUBLE_COIN is 4 and INSTANT is 9. Any value outside
	/// these ten members reaches ThrowEnumException.
	/// </summary>
	private static void Write(packet.BoneItemType obj, ProtoBuf.ProtoWriter writer)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		switch (obj)
		{
		case global::packet.BoneItemType.NONE:
			global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
			break;
		case global::packet.BoneItemType.RANDOM_ONE:
			global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
			break;
		case global::packet.BoneItemType.RANDOM_TWO:
			global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
			break;
		case global::packet.BoneItemType.RANDOM_THREE:
			global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
			break;
		case global::packet.BoneItemType.DOUBLE_COIN:
			global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
			break;
		case global::packet.BoneItemType.DOUBLE_XP:
			global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
			break;
		case global::packet.BoneItemType.BOMB_A:
			global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
			break;
		case global::packet.BoneItemType.BOMB_X:
			global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
			break;
		case global::packet.BoneItemType.BOMB_P:
			global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
			break;
		case global::packet.BoneItemType.INSTANT:
			global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
			break;
		default:
			global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
			break;
		}
	}
	/// <summary>
	/// Reverses the BoneItemType mapping by reading a varint as Int32 and matching it to a member.
	/// For example, 6 becomes BOMB_A, while 10 or a negative number goes to ThrowEnumException.
	/// </summary>
	private static packet.BoneItemType Read(packet.BoneItemType obj, ProtoBuf.ProtoReader reader)
	{
		packet.BoneItemType result = default(packet.BoneItemType);
		int num = reader.ReadInt32();
		switch (num)
		{
		case 0:
			result = global::packet.BoneItemType.NONE;
			break;
		case 1:
			result = global::packet.BoneItemType.RANDOM_ONE;
			break;
		case 2:
			result = global::packet.BoneItemType.RANDOM_TWO;
			break;
		case 3:
			result = global::packet.BoneItemType.RANDOM_THREE;
			break;
		case 4:
			result = global::packet.BoneItemType.DOUBLE_COIN;
			break;
		case 5:
			result = global::packet.BoneItemType.DOUBLE_XP;
			break;
		case 6:
			result = global::packet.BoneItemType.BOMB_A;
			break;
		case 7:
			result = global::packet.BoneItemType.BOMB_X;
			break;
		case 8:
			result = global::packet.BoneItemType.BOMB_P;
			break;
		case 9:
			result = global::packet.BoneItemType.INSTANT;
			break;
		default:
			reader.ThrowEnumException(typeof(global::packet.BoneItemType), num);
			break;
		}
		return result;
	}
	/// <summary>
	/// CellType wire numbers start at 1, so CELL_NUMBER is 1 and CELL_RANDOM is 4. No member is
	/// written as 0.
	/// </summary>
	private static void Write(packet.CellType obj, ProtoBuf.ProtoWriter writer)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		switch (obj)
		{
		case global::packet.CellType.CELL_NUMBER:
			global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
			break;
		case global::packet.CellType.CELL_FREE:
			global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
			break;
		case global::packet.CellType.CELL_FIX:
			global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
			break;
		case global::packet.CellType.CELL_RANDOM:
			global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
			break;
		default:
			global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
			break;
		}
	}
	/// <summary>
	/// The mapping accepts only 1 through 4, so a wire value of 0 is rejected like any other
	/// unknown number.
	/// </summary>
	private static packet.CellType Read(packet.CellType obj, ProtoBuf.ProtoReader reader)
	{
		packet.CellType result = default(packet.CellType);
		int num = reader.ReadInt32();
		switch (num)
		{
		case 1:
			result = global::packet.CellType.CELL_NUMBER;
			break;
		case 2:
			result = global::packet.CellType.CELL_FREE;
			break;
		case 3:
			result = global::packet.CellType.CELL_FIX;
			break;
		case 4:
			result = global::packet.CellType.CELL_RANDOM;
			break;
		default:
			reader.ThrowEnumException(typeof(global::packet.CellType), num);
			break;
		}
		return result;
	}
	/// <summary>
	/// CellItemType uses wire numbers 1 through 6, and CELL_ITEM_NONE is written as 1, not 0.
	/// </summary>
	private static void Write(packet.CellItemType obj, ProtoBuf.ProtoWriter writer)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		switch (obj)
		{
		case global::packet.CellItemType.CELL_ITEM_NONE:
			global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
			break;
		case global::packet.CellItemType.CELL_ITEM_COIN_FIVE:
			global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
			break;
		case global::packet.CellItemType.CELL_ITEM_COIN_TEN:
			global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
			break;
		case global::packet.CellItemType.CELL_ITEM_GIFT_BOX:
			global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
			break;
		case global::packet.CellItemType.CELL_ITEM_BONE_ONE:
			global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
			break;
		case global::packet.CellItemType.CELL_ITEM_BONE_TWO:
			global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
			break;
		default:
			global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
			break;
		}
	}
	/// <summary>
	/// Accepts wire values 1 through 6 only. For example, 4 maps to CELL_ITEM_GIFT_BOX, and 0 or 7
	/// throws.
	/// </summary>
	private static packet.CellItemType Read(packet.CellItemType obj, ProtoBuf.ProtoReader reader)
	{
		packet.CellItemType result = default(packet.CellItemType);
		int num = reader.ReadInt32();
		switch (num)
		{
		case 1:
			result = global::packet.CellItemType.CELL_ITEM_NONE;
			break;
		case 2:
			result = global::packet.CellItemType.CELL_ITEM_COIN_FIVE;
			break;
		case 3:
			result = global::packet.CellItemType.CELL_ITEM_COIN_TEN;
			break;
		case 4:
			result = global::packet.CellItemType.CELL_ITEM_GIFT_BOX;
			break;
		case 5:
			result = global::packet.CellItemType.CELL_ITEM_BONE_ONE;
			break;
		case 6:
			result = global::packet.CellItemType.CELL_ITEM_BONE_TWO;
			break;
		default:
			reader.ThrowEnumException(typeof(global::packet.CellItemType), num);
			break;
		}
		return result;
	}
	/// <summary>
	/// Writes a SimpleCell, whose only known field is number 4. The exact-type check makes any
	/// subclass instance throw instead of being written as the base type.
	/// </summary>
	private static void Write(packet.SimpleCard.SimpleCell obj, ProtoBuf.ProtoWriter writer)
	{
		if ((object)obj.GetType() != typeof(global::packet.SimpleCard.SimpleCell))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::packet.SimpleCard.SimpleCell), obj.GetType());
		}
		bool daub = obj.daub;
		// daub is written only when true. A false value is left off the wire, and a reader then
		// leaves the field at whatever the target object already holds.
		if (daub)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteBoolean(daub, writer);
		}
		// Re-emits fields that the reader stored as extension data, after the known field.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Merges a SimpleCell, in which field 4 sets daub. Every other field number, including 1 to 3,
	/// is stored as extension data.
	/// </summary>
	private static packet.SimpleCard.SimpleCell Read(packet.SimpleCard.SimpleCell obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 4)
			{
				if (object.ReferenceEquals(obj, null))
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::packet.SimpleCard.SimpleCell(), reader);
				}
				bool daub = reader.ReadBoolean();
				obj.daub = daub;
			}
			else
			{
				if (object.ReferenceEquals(obj, null))
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::packet.SimpleCard.SimpleCell(), reader);
				}
				reader.AppendExtensionData(obj);
			}
		}
		if (object.ReferenceEquals(obj, null))
		{
			global::ProtoBuf.ProtoReader.NoteObject(obj = new global::packet.SimpleCard.SimpleCell(), reader);
		}
		return obj;
	}
	/// <summary>
	/// Writes a gLoginInfoAck.Badge with id, gauge_cur and gauge_max as uint32 fields 1, 2 and 3,
	/// each omitted when zero. For example, id 7, gauge_cur 0 and gauge_max 10 produce only fields
	/// 1 and 3.
	/// </summary>
	private static void Write(packet.gLoginInfoAck.Badge obj, ProtoBuf.ProtoWriter writer)
	{
		if ((object)obj.GetType() != typeof(global::packet.gLoginInfoAck.Badge))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::packet.gLoginInfoAck.Badge), obj.GetType());
		}
		uint id = obj.id;
		if (id != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteUInt32(id, writer);
		}
		uint gauge_cur = obj.gauge_cur;
		if (gauge_cur != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteUInt32(gauge_cur, writer);
		}
		uint gauge_max = obj.gauge_max;
		if (gauge_max != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteUInt32(gauge_max, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Merges the three uint32 badge fields. A field that is absent, such as a zero gauge_cur
	/// omitted by the writer, keeps the target's existing value, which is the default for a newly
	/// created instance.
	/// </summary>
	private static packet.gLoginInfoAck.Badge Read(packet.gLoginInfoAck.Badge obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (object.ReferenceEquals(obj, null))
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::packet.gLoginInfoAck.Badge(), reader);
				}
				uint id = reader.ReadUInt32();
				obj.id = id;
			}
			else if (num == 2)
			{
				if (object.ReferenceEquals(obj, null))
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::packet.gLoginInfoAck.Badge(), reader);
				}
				uint gauge_cur = reader.ReadUInt32();
				obj.gauge_cur = gauge_cur;
			}
			else if (num == 3)
			{
				if (object.ReferenceEquals(obj, null))
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::packet.gLoginInfoAck.Badge(), reader);
				}
				uint gauge_max = reader.ReadUInt32();
				obj.gauge_max = gauge_max;
			}
			else
			{
				if (object.ReferenceEquals(obj, null))
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::packet.gLoginInfoAck.Badge(), reader);
				}
				reader.AppendExtensionData(obj);
			}
		}
		if (object.ReferenceEquals(obj, null))
		{
			global::ProtoBuf.ProtoReader.NoteObject(obj = new global::packet.gLoginInfoAck.Badge(), reader);
		}
		return obj;
	}
	/// <summary>
	/// PaymentType maps PAYMENT_NONE, PAYMENT_GAME_MONEY and PAYMENT_REAL_MONEY to wire values 0, 1
	/// and 2.
	/// </summary>
	private static void Write(packet.PaymentType obj, ProtoBuf.ProtoWriter writer)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		switch (obj)
		{
		case global::packet.PaymentType.PAYMENT_NONE:
			global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
			break;
		case global::packet.PaymentType.PAYMENT_GAME_MONEY:
			global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
			break;
		case global::packet.PaymentType.PAYMENT_REAL_MONEY:
			global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
			break;
		default:
			global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
			break;
		}
	}
	/// <summary>
	/// Accepts only 0 to 2. For example, 2 yields PAYMENT_REAL_MONEY and 3 throws.
	/// </summary>
	private static packet.PaymentType Read(packet.PaymentType obj, ProtoBuf.ProtoReader reader)
	{
		packet.PaymentType result = default(packet.PaymentType);
		int num = reader.ReadInt32();
		switch (num)
		{
		case 0:
			result = global::packet.PaymentType.PAYMENT_NONE;
			break;
		case 1:
			result = global::packet.PaymentType.PAYMENT_GAME_MONEY;
			break;
		case 2:
			result = global::packet.PaymentType.PAYMENT_REAL_MONEY;
			break;
		default:
			reader.ThrowEnumException(typeof(global::packet.PaymentType), num);
			break;
		}
		return result;
	}
	/// <summary>
	/// ShopItemType wire values start at 1: coin is 1, ticket is 2 and starter pack is 3.
	/// </summary>
	private static void Write(packet.ShopItemType obj, ProtoBuf.ProtoWriter writer)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		switch (obj)
		{
		case global::packet.ShopItemType.SHOP_ITEM_COIN:
			global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
			break;
		case global::packet.ShopItemType.SHOP_ITEM_TICKET:
			global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
			break;
		case global::packet.ShopItemType.SHOP_ITEM_STARTER_PACK:
			global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
			break;
		default:
			global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
			break;
		}
	}
	/// <summary>
	/// Accepts 1 to 3, so 0 is treated as an unknown value and throws.
	/// </summary>
	private static packet.ShopItemType Read(packet.ShopItemType obj, ProtoBuf.ProtoReader reader)
	{
		packet.ShopItemType result = default(packet.ShopItemType);
		int num = reader.ReadInt32();
		switch (num)
		{
		case 1:
			result = global::packet.ShopItemType.SHOP_ITEM_COIN;
			break;
		case 2:
			result = global::packet.ShopItemType.SHOP_ITEM_TICKET;
			break;
		case 3:
			result = global::packet.ShopItemType.SHOP_ITEM_STARTER_PACK;
			break;
		default:
			reader.ThrowEnumException(typeof(global::packet.ShopItemType), num);
			break;
		}
		return result;
	}
	/// <summary>
	/// Writes a gBadgeAcquiredAck.Badge with the same field numbers and zero-omission rule as the
	/// gLoginInfoAck badge writer above, so the two layouts match on the wire.
	/// </summary>
	private static void Write(packet.gBadgeAcquiredAck.Badge obj, ProtoBuf.ProtoWriter writer)
	{
		if ((object)obj.GetType() != typeof(global::packet.gBadgeAcquiredAck.Badge))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::packet.gBadgeAcquiredAck.Badge), obj.GetType());
		}
		uint id = obj.id;
		if (id != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteUInt32(id, writer);
		}
		uint gauge_cur = obj.gauge_cur;
		if (gauge_cur != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteUInt32(gauge_cur, writer);
		}
		uint gauge_max = obj.gauge_max;
		if (gauge_max != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteUInt32(gauge_max, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Merges id, gauge_cur and gauge_max from fields 1 to 3 and keeps any other field as extension
	/// data, in the same way as the gLoginInfoAck badge reader.
	/// </summary>
	private static packet.gBadgeAcquiredAck.Badge Read(packet.gBadgeAcquiredAck.Badge obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (object.ReferenceEquals(obj, null))
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::packet.gBadgeAcquiredAck.Badge(), reader);
				}
				uint id = reader.ReadUInt32();
				obj.id = id;
			}
			else if (num == 2)
			{
				if (object.ReferenceEquals(obj, null))
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::packet.gBadgeAcquiredAck.Badge(), reader);
				}
				uint gauge_cur = reader.ReadUInt32();
				obj.gauge_cur = gauge_cur;
			}
			else if (num == 3)
			{
				if (object.ReferenceEquals(obj, null))
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::packet.gBadgeAcquiredAck.Badge(), reader);
				}
				uint gauge_max = reader.ReadUInt32();
				obj.gauge_max = gauge_max;
			}
			else
			{
				if (object.ReferenceEquals(obj, null))
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::packet.gBadgeAcquiredAck.Badge(), reader);
				}
				reader.AppendExtensionData(obj);
			}
		}
		if (object.ReferenceEquals(obj, null))
		{
			global::ProtoBuf.ProtoReader.NoteObject(obj = new global::packet.gBadgeAcquiredAck.Badge(), reader);
		}
		return obj;
	}
	/// <summary>
	/// Writes an InviteInfo with invite_count as field 1, seconds as field 2 and reward_1 to
	/// reward_4 as enum fields 3 to 6. Each field is written only when its value is not zero.
	/// </summary>
	private static void Write(packet.gSocialCenterInfoAck.InviteInfo obj, ProtoBuf.ProtoWriter writer)
	{
		if ((object)obj.GetType() != typeof(global::packet.gSocialCenterInfoAck.InviteInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::packet.gSocialCenterInfoAck.InviteInfo), obj.GetType());
		}
		uint invite_count = obj.invite_count;
		if (invite_count != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteUInt32(invite_count, writer);
		}
		uint seconds = obj.seconds;
		if (seconds != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteUInt32(seconds, writer);
		}
		packet.InviteReward reward_ = obj.reward_1;
		// The zero test compares the enum's underlying value, so a reward with underlying value 0
		// produces no header and no value. A non-zero value is mapped by the switch, where
		// INVITE_REWARD_RECV is written as 1 and anything unmapped throws.
		if (reward_ != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			switch (reward_)
			{
			case global::packet.InviteReward.INVITE_REWARD_NONE:
				global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
				break;
			case global::packet.InviteReward.INVITE_REWARD_RECV:
				global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
				break;
			default:
				global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, reward_);
				break;
			}
		}
		// Same pattern as field 3, applied to reward_2 as field 4.
		packet.InviteReward reward_2 = obj.reward_2;
		if (reward_2 != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
			switch (reward_2)
			{
			case global::packet.InviteReward.INVITE_REWARD_NONE:
				global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
				break;
			case global::packet.InviteReward.INVITE_REWARD_RECV:
				global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
				break;
			default:
				global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, reward_2);
				break;
			}
		}
		// Same pattern again, applied to reward_3 as field 5.
		packet.InviteReward reward_3 = obj.reward_3;
		if (reward_3 != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
			switch (reward_3)
			{
			case global::packet.InviteReward.INVITE_REWARD_NONE:
				global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
				break;
			case global::packet.InviteReward.INVITE_REWARD_RECV:
				global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
				break;
			default:
				global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, reward_3);
				break;
			}
		}
		// Same pattern again, applied to reward_4 as field 6.
		packet.InviteReward reward_4 = obj.reward_4;
		if (reward_4 != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
			switch (reward_4)
			{
			case global::packet.InviteReward.INVITE_REWARD_NONE:
				global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
				break;
			case global::packet.InviteReward.INVITE_REWARD_RECV:
				global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
				break;
			default:
				global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, reward_4);
				break;
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Merges an InviteInfo, decoding fields 3 to 6 as InviteReward through the same two-entry
	/// mapping and storing each result in its own reward field.
	/// </summary>
	private static packet.gSocialCenterInfoAck.InviteInfo Read(packet.gSocialCenterInfoAck.InviteInfo obj, ProtoBuf.ProtoReader reader)
	{
		// One local holds the decoded reward for all four reward fields. Each case assigns it
		// before copying it out, so no value carries over from one field to the next.
		packet.InviteReward reward_ = default(packet.InviteReward);
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (object.ReferenceEquals(obj, null))
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::packet.gSocialCenterInfoAck.InviteInfo(), reader);
				}
				obj.invite_count = reader.ReadUInt32();
				break;
			case 2:
				if (object.ReferenceEquals(obj, null))
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::packet.gSocialCenterInfoAck.InviteInfo(), reader);
				}
				obj.seconds = reader.ReadUInt32();
				break;
			case 3:
			{
				if (object.ReferenceEquals(obj, null))
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::packet.gSocialCenterInfoAck.InviteInfo(), reader);
				}
				// For example, a field-3 varint of 1 sets reward_1 to INVITE_REWARD_RECV, 0 sets
				// it to INVITE_REWARD_NONE, and 2 goes to ThrowEnumException.
				int num3 = reader.ReadInt32();
				switch (num3)
				{
				case 0:
					reward_ = global::packet.InviteReward.INVITE_REWARD_NONE;
					break;
				case 1:
					reward_ = global::packet.InviteReward.INVITE_REWARD_RECV;
					break;
				default:
					reader.ThrowEnumException(typeof(global::packet.InviteReward), num3);
					break;
				}
				obj.reward_1 = reward_;
				break;
			}
			case 4:
			{
				if (object.ReferenceEquals(obj, null))
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::packet.gSocialCenterInfoAck.InviteInfo(), reader);
				}
				// Field 4 feeds reward_2 through the same mapping.
				int num2 = reader.ReadInt32();
				switch (num2)
				{
				case 0:
					reward_ = global::packet.InviteReward.INVITE_REWARD_NONE;
					break;
				case 1:
					reward_ = global::packet.InviteReward.INVITE_REWARD_RECV;
					break;
				default:
					reader.ThrowEnumException(typeof(global::packet.InviteReward), num2);
					break;
				}
				obj.reward_2 = reward_;
				break;
			}
			case 5:
			{
				if (object.ReferenceEquals(obj, null))
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::packet.gSocialCenterInfoAck.InviteInfo(), reader);
				}
				// Field 5 feeds reward_3 through the same mapping.
				int num4 = reader.ReadInt32();
				switch (num4)
				{
				case 0:
					reward_ = global::packet.InviteReward.INVITE_REWARD_NONE;
					break;
				case 1:
					reward_ = global::packet.InviteReward.INVITE_REWARD_RECV;
					break;
				default:
					reader.ThrowEnumException(typeof(global::packet.InviteReward), num4);
					break;
				}
				obj.reward_3 = reward_;
				break;
			}
			case 6:
			{
				if (object.ReferenceEquals(obj, null))
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::packet.gSocialCenterInfoAck.InviteInfo(), reader);
				}
				// Field 6 feeds reward_4 through the same mapping.
				int num5 = reader.ReadInt32();
				switch (num5)
				{
				case 0:
					reward_ = global::packet.InviteReward.INVITE_REWARD_NONE;
					break;
				case 1:
					reward_ = global::packet.InviteReward.INVITE_REWARD_RECV;
					break;
				default:
					reader.ThrowEnumException(typeof(global::packet.InviteReward), num5);
					break;
				}
				obj.reward_4 = reward_;
				break;
			}
			default:
				if (object.ReferenceEquals(obj, null))
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::packet.gSocialCenterInfoAck.InviteInfo(), reader);
				}
				// Any field numbered outside 1 to 6 is kept as extension data, which the
				// InviteInfo writer appends after its known fields.
				reader.AppendExtensionData(obj);
				break;
			}
		}
		// When the input has no fields and the caller passed null, the method returns an empty
		// registered instance rather than null.
		if (object.ReferenceEquals(obj, null))
		{
			global::ProtoBuf.ProtoReader.NoteObject(obj = new global::packet.gSocialCenterInfoAck.InviteInfo(), reader);
		}
		return obj;
	}
}
