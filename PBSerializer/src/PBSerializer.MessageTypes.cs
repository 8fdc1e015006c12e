/*
 * Serializes several enums and small nested message classes from the packet namespace for the
 * partial PBSerializer type model, with one Write and one Read routine per type. Enum writers map
 * each member to an explicit wire number and emit it as field 1. Enum readers decode a varint
 * whose header the caller has already consumed. Message writers skip zero, null and empty fields,
 * then append any unknown fields kept from an earlier read. Message readers loop over field
 * headers, create the instance lazily and store unrecognized fields, so a read-then-write round
 * trip keeps them.
 */
using System;
// ReSharper disable ArrangeStaticMemberQualifier
// ReSharper disable CheckNamespace
// ReSharper disable ConvertToCompoundAssignment

public sealed partial class PBSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Encodes value as field 1 with varint wire type, then writes its wire number from the table
	/// below. For example, MSG_COIN produces tag byte 0x08, which is (1 &lt;&lt; 3) | 0, followed
	/// by 0x04. The numbers 1 to 29 come from this table rather than from the enum's own numeric
	/// values, and they must stay in step with Read below and with the copies inlined in the
	/// gMsgAcceptAck.Msg routines.
	/// </summary>
	static void Write(packet.MsgType value, ProtoBuf.ProtoWriter writer)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		switch (value)
		{
		case packet.MsgType.MSG_ITEM:
			ProtoBuf.ProtoWriter.WriteInt32(1, writer);
			break;
		case packet.MsgType.MSG_SOCIAL_TICKET:
			ProtoBuf.ProtoWriter.WriteInt32(2, writer);
			break;
		case packet.MsgType.MSG_TICKET:
			ProtoBuf.ProtoWriter.WriteInt32(3, writer);
			break;
		case packet.MsgType.MSG_COIN:
			ProtoBuf.ProtoWriter.WriteInt32(4, writer);
			break;
		case packet.MsgType.MSG_FIRST_PURCHASE_COIN:
			ProtoBuf.ProtoWriter.WriteInt32(5, writer);
			break;
		case packet.MsgType.MSG_FIRST_PURCHASE_TICKET:
			ProtoBuf.ProtoWriter.WriteInt32(6, writer);
			break;
		case packet.MsgType.MSG_COUPON_COIN:
			ProtoBuf.ProtoWriter.WriteInt32(7, writer);
			break;
		case packet.MsgType.MSG_COUPON_TICKET:
			ProtoBuf.ProtoWriter.WriteInt32(8, writer);
			break;
		case packet.MsgType.MSG_MANAGER_COIN:
			ProtoBuf.ProtoWriter.WriteInt32(9, writer);
			break;
		case packet.MsgType.MSG_MANAGER_TICKET:
			ProtoBuf.ProtoWriter.WriteInt32(10, writer);
			break;
		case packet.MsgType.MSG_TEXT:
			ProtoBuf.ProtoWriter.WriteInt32(11, writer);
			break;
		case packet.MsgType.MSG_EMPTY_12:
			ProtoBuf.ProtoWriter.WriteInt32(12, writer);
			break;
		case packet.MsgType.MSG_EMPTY_13:
			ProtoBuf.ProtoWriter.WriteInt32(13, writer);
			break;
		case packet.MsgType.MSG_EMPTY_14:
			ProtoBuf.ProtoWriter.WriteInt32(14, writer);
			break;
		case packet.MsgType.MSG_EMPTY_15:
			ProtoBuf.ProtoWriter.WriteInt32(15, writer);
			break;
		case packet.MsgType.MSG_EMPTY_16:
			ProtoBuf.ProtoWriter.WriteInt32(16, writer);
			break;
		case packet.MsgType.MSG_EMPTY_17:
			ProtoBuf.ProtoWriter.WriteInt32(17, writer);
			break;
		case packet.MsgType.MSG_EMPTY_18:
			ProtoBuf.ProtoWriter.WriteInt32(18, writer);
			break;
		case packet.MsgType.MSG_EMPTY_19:
			ProtoBuf.ProtoWriter.WriteInt32(19, writer);
			break;
		case packet.MsgType.MSG_EMPTY_20:
			ProtoBuf.ProtoWriter.WriteInt32(20, writer);
			break;
		case packet.MsgType.MSG_EMPTY_21:
			ProtoBuf.ProtoWriter.WriteInt32(21, writer);
			break;
		case packet.MsgType.MSG_TOURNAMENT_OPEN_BONUS:
			ProtoBuf.ProtoWriter.WriteInt32(22, writer);
			break;
		case packet.MsgType.MSG_BINGO_POINT_TICKET:
			ProtoBuf.ProtoWriter.WriteInt32(23, writer);
			break;
		case packet.MsgType.MSG_BINGO_SEASON_1ST:
			ProtoBuf.ProtoWriter.WriteInt32(24, writer);
			break;
		case packet.MsgType.MSG_BINGO_SEASON_2ND:
			ProtoBuf.ProtoWriter.WriteInt32(25, writer);
			break;
		case packet.MsgType.MSG_BINGO_SEASON_3RD:
			ProtoBuf.ProtoWriter.WriteInt32(26, writer);
			break;
		case packet.MsgType.MSG_BINGO_STARTER_PACK:
			ProtoBuf.ProtoWriter.WriteInt32(27, writer);
			break;
		case packet.MsgType.MSG_BINGO_INVITE_REWARD_ONE:
			ProtoBuf.ProtoWriter.WriteInt32(28, writer);
			break;
		case packet.MsgType.MSG_BINGO_INVITE_REWARD_BLOCK:
			ProtoBuf.ProtoWriter.WriteInt32(29, writer);
			break;
		// Any value outside the 29 listed members, such as an arbitrary integer cast to MsgType,
		// is rejected through ThrowEnumException instead of being written.
		default:
			ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
			break;
		}
	}
	
	/// <summary>
	/// Decodes one MsgType from a varint. Only ReadInt32 is called here, so the caller must already
	/// have consumed the field header. The incoming value is discarded and overwritten, so nothing
	/// is merged.
	/// </summary>
	static packet.MsgType Read(packet.MsgType value, ProtoBuf.ProtoReader reader)
	{
		value = default(packet.MsgType);
		// Zero, negative numbers and numbers above 29 have no case and fall through to the
		// exception. For example, 22 yields MSG_TOURNAMENT_OPEN_BONUS, while 0 or 30 throws.
		int num = reader.ReadInt32();
		switch (num)
		{
		case 1:
			value = packet.MsgType.MSG_ITEM;
			break;
		case 2:
			value = packet.MsgType.MSG_SOCIAL_TICKET;
			break;
		case 3:
			value = packet.MsgType.MSG_TICKET;
			break;
		case 4:
			value = packet.MsgType.MSG_COIN;
			break;
		case 5:
			value = packet.MsgType.MSG_FIRST_PURCHASE_COIN;
			break;
		case 6:
			value = packet.MsgType.MSG_FIRST_PURCHASE_TICKET;
			break;
		case 7:
			value = packet.MsgType.MSG_COUPON_COIN;
			break;
		case 8:
			value = packet.MsgType.MSG_COUPON_TICKET;
			break;
		case 9:
			value = packet.MsgType.MSG_MANAGER_COIN;
			break;
		case 10:
			value = packet.MsgType.MSG_MANAGER_TICKET;
			break;
		case 11:
			value = packet.MsgType.MSG_TEXT;
			break;
		case 12:
			value = packet.MsgType.MSG_EMPTY_12;
			break;
		case 13:
			value = packet.MsgType.MSG_EMPTY_13;
			break;
		case 14:
			value = packet.MsgType.MSG_EMPTY_14;
			break;
		case 15:
			value = packet.MsgType.MSG_EMPTY_15;
			break;
		case 16:
			value = packet.MsgType.MSG_EMPTY_16;
			break;
		case 17:
			value = packet.MsgType.MSG_EMPTY_17;
			break;
		case 18:
			value = packet.MsgType.MSG_EMPTY_18;
			break;
		case 19:
			value = packet.MsgType.MSG_EMPTY_19;
			break;
		case 20:
			value = packet.MsgType.MSG_EMPTY_20;
			break;
		case 21:
			value = packet.MsgType.MSG_EMPTY_21;
			break;
		case 22:
			value = packet.MsgType.MSG_TOURNAMENT_OPEN_BONUS;
			break;
		case 23:
			value = packet.MsgType.MSG_BINGO_POINT_TICKET;
			break;
		case 24:
			value = packet.MsgType.MSG_BINGO_SEASON_1ST;
			break;
		case 25:
			value = packet.MsgType.MSG_BINGO_SEASON_2ND;
			break;
		case 26:
			value = packet.MsgType.MSG_BINGO_SEASON_3RD;
			break;
		case 27:
			value = packet.MsgType.MSG_BINGO_STARTER_PACK;
			break;
		case 28:
			value = packet.MsgType.MSG_BINGO_INVITE_REWARD_ONE;
			break;
		case 29:
			value = packet.MsgType.MSG_BINGO_INVITE_REWARD_BLOCK;
			break;
		default:
			reader.ThrowEnumException(typeof(packet.MsgType), num);
			break;
		}
		// Execution only reaches here with a mapped member, because the default branch throws.
		return value;
	}

	/// <summary>
	/// Writes the three known fields of a Msg in field-number order, then any unknown fields
	/// carried over from a previous read. value must be non-null, because GetType is called on it
	/// before anything else.
	/// </summary>
	static void Write(packet.gMsgAcceptAck.Msg value, ProtoBuf.ProtoWriter writer)
	{
		// The runtime type must be exactly gMsgAcceptAck.Msg; any derived instance is rejected via
		// ThrowUnexpectedSubtype before a byte is written.
		if(object.ReferenceEquals(value.GetType(), typeof(packet.gMsgAcceptAck.Msg)) == false)
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.gMsgAcceptAck.Msg), value.GetType());
		ulong id = value.id;
		// A zero id is omitted entirely, so reading the output back leaves id at whatever the Msg
		// constructor sets. For example, id 5 is written as tag 0x08 followed by 0x05.
		if (id != default(ulong))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt64(id, writer);
		}
		packet.MsgType type = value.type;
		// MSG_SOCIAL_TICKET, not MSG_ITEM, is the value that gets omitted here, so a Msg of that
		// type produces no field 2. A round trip then preserves MSG_SOCIAL_TICKET only if the Msg
		// constructor assigns it, and changing this comparison changes which type is left
		// unwritten.
		if (type != packet.MsgType.MSG_SOCIAL_TICKET)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			// Uses the same member-to-number table as the standalone MsgType writer. For example,
			// MSG_COIN writes tag 0x10, which is (2 << 3) | 0, followed by 0x04.
			switch (type)
			{
			case packet.MsgType.MSG_ITEM:
				ProtoBuf.ProtoWriter.WriteInt32(1, writer);
				break;
			case packet.MsgType.MSG_SOCIAL_TICKET:
				ProtoBuf.ProtoWriter.WriteInt32(2, writer);
				break;
			case packet.MsgType.MSG_TICKET:
				ProtoBuf.ProtoWriter.WriteInt32(3, writer);
				break;
			case packet.MsgType.MSG_COIN:
				ProtoBuf.ProtoWriter.WriteInt32(4, writer);
				break;
			case packet.MsgType.MSG_FIRST_PURCHASE_COIN:
				ProtoBuf.ProtoWriter.WriteInt32(5, writer);
				break;
			case packet.MsgType.MSG_FIRST_PURCHASE_TICKET:
				ProtoBuf.ProtoWriter.WriteInt32(6, writer);
				break;
			case packet.MsgType.MSG_COUPON_COIN:
				ProtoBuf.ProtoWriter.WriteInt32(7, writer);
				break;
			case packet.MsgType.MSG_COUPON_TICKET:
				ProtoBuf.ProtoWriter.WriteInt32(8, writer);
				break;
			case packet.MsgType.MSG_MANAGER_COIN:
				ProtoBuf.ProtoWriter.WriteInt32(9, writer);
				break;
			case packet.MsgType.MSG_MANAGER_TICKET:
				ProtoBuf.ProtoWriter.WriteInt32(10, writer);
				break;
			case packet.MsgType.MSG_TEXT:
				ProtoBuf.ProtoWriter.WriteInt32(11, writer);
				break;
			case packet.MsgType.MSG_EMPTY_12:
				ProtoBuf.ProtoWriter.WriteInt32(12, writer);
				break;
			case packet.MsgType.MSG_EMPTY_13:
				ProtoBuf.ProtoWriter.WriteInt32(13, writer);
				break;
			case packet.MsgType.MSG_EMPTY_14:
				ProtoBuf.ProtoWriter.WriteInt32(14, writer);
				break;
			case packet.MsgType.MSG_EMPTY_15:
				ProtoBuf.ProtoWriter.WriteInt32(15, writer);
				break;
			case packet.MsgType.MSG_EMPTY_16:
				ProtoBuf.ProtoWriter.WriteInt32(16, writer);
				break;
			case packet.MsgType.MSG_EMPTY_17:
				ProtoBuf.ProtoWriter.WriteInt32(17, writer);
				break;
			case packet.MsgType.MSG_EMPTY_18:
				ProtoBuf.ProtoWriter.WriteInt32(18, writer);
				break;
			case packet.MsgType.MSG_EMPTY_19:
				ProtoBuf.ProtoWriter.WriteInt32(19, writer);
				break;
			case packet.MsgType.MSG_EMPTY_20:
				ProtoBuf.ProtoWriter.WriteInt32(20, writer);
				break;
			case packet.MsgType.MSG_EMPTY_21:
				ProtoBuf.ProtoWriter.WriteInt32(21, writer);
				break;
			case packet.MsgType.MSG_TOURNAMENT_OPEN_BONUS:
				ProtoBuf.ProtoWriter.WriteInt32(22, writer);
				break;
			case packet.MsgType.MSG_BINGO_POINT_TICKET:
				ProtoBuf.ProtoWriter.WriteInt32(23, writer);
				break;
			case packet.MsgType.MSG_BINGO_SEASON_1ST:
				ProtoBuf.ProtoWriter.WriteInt32(24, writer);
				break;
			case packet.MsgType.MSG_BINGO_SEASON_2ND:
				ProtoBuf.ProtoWriter.WriteInt32(25, writer);
				break;
			case packet.MsgType.MSG_BINGO_SEASON_3RD:
				ProtoBuf.ProtoWriter.WriteInt32(26, writer);
				break;
			case packet.MsgType.MSG_BINGO_STARTER_PACK:
				ProtoBuf.ProtoWriter.WriteInt32(27, writer);
				break;
			case packet.MsgType.MSG_BINGO_INVITE_REWARD_ONE:
				ProtoBuf.ProtoWriter.WriteInt32(28, writer);
				break;
			case packet.MsgType.MSG_BINGO_INVITE_REWARD_BLOCK:
				ProtoBuf.ProtoWriter.WriteInt32(29, writer);
				break;
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(writer, type);
				break;
			}
		}
		string value2 = value.value;
		// Null and empty strings are both skipped, so after a read an empty value cannot be told
		// apart from an unset one.
		if (value2 != default(string) && value2 != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(value2, writer);
		}
		// Re-emits the unknown fields that the Read below stored on the object, so fields this
		// code does not recognize survive a read-modify-write cycle.
		ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}
	
	/// <summary>
	/// Merges fields into value when an instance is passed in, otherwise builds a new Msg. The
	/// result is never null.
	/// </summary>
	static packet.gMsgAcceptAck.Msg Read(packet.gMsgAcceptAck.Msg value, ProtoBuf.ProtoReader reader)
	{
		int num;
		// ReadFieldHeader returns the next field number, or zero or less at the end of the current
		// message, which ends the loop. If a field number repeats, each occurrence overwrites the
		// previous one, so the last one wins.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				// The instance is created on the first field seen and registered with the reader
				// through NoteObject. The same guard repeats in every branch because any field may
				// arrive first.
				if(value == default(packet.gMsgAcceptAck.Msg))
					ProtoBuf.ProtoReader.NoteObject(value = new packet.gMsgAcceptAck.Msg(), reader);
				ulong id = reader.ReadUInt64();
				value.id = id;
				break;
			case 2:
				if(value == default(packet.gMsgAcceptAck.Msg))
					ProtoBuf.ProtoReader.NoteObject(value = new packet.gMsgAcceptAck.Msg(), reader);
				// Mirrors the standalone MsgType reader but assigns to value.type. An unmapped
				// wire number throws, so an unrecognized type fails the whole message rather than
				// being kept as extension data.
				int num2 = reader.ReadInt32();
				switch (num2)
				{
				case 1:
					value.type = packet.MsgType.MSG_ITEM;
					break;
				case 2:
					value.type = packet.MsgType.MSG_SOCIAL_TICKET;
					break;
				case 3:
					value.type = packet.MsgType.MSG_TICKET;
					break;
				case 4:
					value.type = packet.MsgType.MSG_COIN;
					break;
				case 5:
					value.type = packet.MsgType.MSG_FIRST_PURCHASE_COIN;
					break;
				case 6:
					value.type = packet.MsgType.MSG_FIRST_PURCHASE_TICKET;
					break;
				case 7:
					value.type = packet.MsgType.MSG_COUPON_COIN;
					break;
				case 8:
					value.type = packet.MsgType.MSG_COUPON_TICKET;
					break;
				case 9:
					value.type = packet.MsgType.MSG_MANAGER_COIN;
					break;
				case 10:
					value.type = packet.MsgType.MSG_MANAGER_TICKET;
					break;
				case 11:
					value.type = packet.MsgType.MSG_TEXT;
					break;
				case 12:
					value.type = packet.MsgType.MSG_EMPTY_12;
					break;
				case 13:
					value.type = packet.MsgType.MSG_EMPTY_13;
					break;
				case 14:
					value.type = packet.MsgType.MSG_EMPTY_14;
					break;
				case 15:
					value.type = packet.MsgType.MSG_EMPTY_15;
					break;
				case 16:
					value.type = packet.MsgType.MSG_EMPTY_16;
					break;
				case 17:
					value.type = packet.MsgType.MSG_EMPTY_17;
					break;
				case 18:
					value.type = packet.MsgType.MSG_EMPTY_18;
					break;
				case 19:
					value.type = packet.MsgType.MSG_EMPTY_19;
					break;
				case 20:
					value.type = packet.MsgType.MSG_EMPTY_20;
					break;
				case 21:
					value.type = packet.MsgType.MSG_EMPTY_21;
					break;
				case 22:
					value.type = packet.MsgType.MSG_TOURNAMENT_OPEN_BONUS;
					break;
				case 23:
					value.type = packet.MsgType.MSG_BINGO_POINT_TICKET;
					break;
				case 24:
					value.type = packet.MsgType.MSG_BINGO_SEASON_1ST;
					break;
				case 25:
					value.type = packet.MsgType.MSG_BINGO_SEASON_2ND;
					break;
				case 26:
					value.type = packet.MsgType.MSG_BINGO_SEASON_3RD;
					break;
				case 27:
					value.type = packet.MsgType.MSG_BINGO_STARTER_PACK;
					break;
				case 28:
					value.type = packet.MsgType.MSG_BINGO_INVITE_REWARD_ONE;
					break;
				case 29:
					value.type = packet.MsgType.MSG_BINGO_INVITE_REWARD_BLOCK;
					break;
				default:
					reader.ThrowEnumException(typeof(packet.MsgType), num2);
					break;
				}
				break;
			case 3:
				if(value == default(packet.gMsgAcceptAck.Msg))
					ProtoBuf.ProtoReader.NoteObject(value = new packet.gMsgAcceptAck.Msg(), reader);
				string value2 = reader.ReadString();
				// A null from ReadString leaves any existing value unchanged when merging into a
				// passed-in Msg.
				if (value2 != (string)null)
					value.value = value2;
				break;
			default:
				if(value == default(packet.gMsgAcceptAck.Msg))
					ProtoBuf.ProtoReader.NoteObject(value = new packet.gMsgAcceptAck.Msg(), reader);
				// Unknown field numbers are captured on the object rather than discarded, and the
				// Msg writer appends them again through AppendExtensionData.
				reader.AppendExtensionData(value);
				break;
			}
		}
		// An empty message, where the loop body never runs, still yields a fresh registered
		// instance when none was passed in.
		if(value == default(packet.gMsgAcceptAck.Msg))
			ProtoBuf.ProtoReader.NoteObject(value = new packet.gMsgAcceptAck.Msg(), reader);
		return value;
	}

	/// <summary>
	/// Writes uid as field 1 and request_id as field 2, both as length-delimited strings, each
	/// omitted when null or empty. An exact-type check rejects subclasses before any writing, and
	/// stored unknown fields are appended last.
	/// </summary>
	static void Write(packet.gSendTicket.Ticket value, ProtoBuf.ProtoWriter writer)
	{
		if(object.ReferenceEquals(value.GetType(), typeof(packet.gSendTicket.Ticket)) == false)
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.gSendTicket.Ticket), value.GetType());
		string uid = value.uid;
		if (uid != default(string) && uid != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(uid, writer);
		}
		string request_id = value.request_id;
		if (request_id != default(string) && request_id != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(request_id, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}
	
	/// <summary>
	/// Reads uid and request_id into a lazily created Ticket and stores any other field number as
	/// extension data. A message with no fields still returns a new Ticket.
	/// </summary>
	static packet.gSendTicket.Ticket Read(packet.gSendTicket.Ticket value, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if(value == default(packet.gSendTicket.Ticket))
					ProtoBuf.ProtoReader.NoteObject(value = new packet.gSendTicket.Ticket(), reader);
				string uid = reader.ReadString();
				// Only a non-null string replaces the field, so merging into an existing Ticket
				// keeps its uid when the input has no field 1.
				if (uid != (string)null)
					value.uid = uid;
				break;
			case 2:
				if(value == default(packet.gSendTicket.Ticket))
					ProtoBuf.ProtoReader.NoteObject(value = new packet.gSendTicket.Ticket(), reader);
				string request_id = reader.ReadString();
				if (request_id != (string)null)
					value.request_id = request_id;
				break;
			default:
				if(value == default(packet.gSendTicket.Ticket))
					ProtoBuf.ProtoReader.NoteObject(value = new packet.gSendTicket.Ticket(), reader);
				reader.AppendExtensionData(value);
				break;
			}
		}
		if(value == default(packet.gSendTicket.Ticket))
			ProtoBuf.ProtoReader.NoteObject(value = new packet.gSendTicket.Ticket(), reader);
		return value;
	}

	/// <summary>
	/// Uses the same byte layout as the Ticket writer, with uid as field 1 and request_id as field
	/// 2, so bytes written for one type decode with the other type's Read.
	/// </summary>
	static void Write(packet.gSendInvite.Invite value, ProtoBuf.ProtoWriter writer)
	{
		if(object.ReferenceEquals(value.GetType(), typeof(packet.gSendInvite.Invite)) == false)
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.gSendInvite.Invite), value.GetType());
		string uid = value.uid;
		if (uid != default(string) && uid != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(uid, writer);
		}
		string request_id = value.request_id;
		if (request_id != default(string) && request_id != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(request_id, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}
	
	/// <summary>
	/// Decodes Invite fields the same way the Ticket reader does: the instance is created lazily, a
	/// null string never overwrites an existing value, and unknown fields are kept.
	/// </summary>
	static packet.gSendInvite.Invite Read(packet.gSendInvite.Invite value, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if(value == default(packet.gSendInvite.Invite))
					ProtoBuf.ProtoReader.NoteObject(value = new packet.gSendInvite.Invite(), reader);
				string uid = reader.ReadString();
				if (uid != (string)null)
					value.uid = uid;
				break;
			case 2:
				if(value == default(packet.gSendInvite.Invite))
					ProtoBuf.ProtoReader.NoteObject(value = new packet.gSendInvite.Invite(), reader);
				string request_id = reader.ReadString();
				if (request_id != (string)null)
					value.request_id = request_id;
				break;
			default:
				if(value == default(packet.gSendInvite.Invite))
					ProtoBuf.ProtoReader.NoteObject(value = new packet.gSendInvite.Invite(), reader);
				reader.AppendExtensionData(value);
				break;
			}
		}
		if(value == default(packet.gSendInvite.Invite))
			ProtoBuf.ProtoReader.NoteObject(value = new packet.gSendInvite.Invite(), reader);
		return value;
	}

	/// <summary>
	/// Writes field 1 holding 1 to 4 for the four maker members. For example, MAKER_MOCHA becomes
	/// tag 0x08 followed by 0x03. Members not listed in the switch throw.
	/// </summary>
	static void Write(packet.MakerType value, ProtoBuf.ProtoWriter writer)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		switch (value)
		{
		case packet.MakerType.MAKER_SUNNY:
			ProtoBuf.ProtoWriter.WriteInt32(1, writer);
			break;
		case packet.MakerType.MAKER_KUKURI:
			ProtoBuf.ProtoWriter.WriteInt32(2, writer);
			break;
		case packet.MakerType.MAKER_MOCHA:
			ProtoBuf.ProtoWriter.WriteInt32(3, writer);
			break;
		case packet.MakerType.MAKER_YURI:
			ProtoBuf.ProtoWriter.WriteInt32(4, writer);
			break;
		default:
			ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
			break;
		}
	}
	
	/// <summary>
	/// Reads a varint after the caller has consumed the header. Only 1 to 4 are accepted, so 0 or 5
	/// throws rather than returning the default.
	/// </summary>
	static packet.MakerType Read(packet.MakerType value, ProtoBuf.ProtoReader reader)
	{
		value = default(packet.MakerType);
		int num = reader.ReadInt32();
		switch (num)
		{
		case 1:
			value = packet.MakerType.MAKER_SUNNY;
			break;
		case 2:
			value = packet.MakerType.MAKER_KUKURI;
			break;
		case 3:
			value = packet.MakerType.MAKER_MOCHA;
			break;
		case 4:
			value = packet.MakerType.MAKER_YURI;
			break;
		default:
			reader.ThrowEnumException(typeof(packet.MakerType), num);
			break;
		}
		return value;
	}

	/// <summary>
	/// COUPON_TICKET is written as 1 and COUPON_COIN as 2, independent of the enum's own numeric
	/// values. These numbers are separate from the MSG_COUPON_* numbers 7 and 8 in MsgType.
	/// </summary>
	static void Write(packet.CouponType value, ProtoBuf.ProtoWriter writer)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		switch (value)
		{
		case packet.CouponType.COUPON_TICKET:
			ProtoBuf.ProtoWriter.WriteInt32(1, writer);
			break;
		case packet.CouponType.COUPON_COIN:
			ProtoBuf.ProtoWriter.WriteInt32(2, writer);
			break;
		default:
			ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
			break;
		}
	}
	
	/// <summary>
	/// Accepts only 1 and 2. Any other number, including 0, throws rather than returning
	/// default(CouponType).
	/// </summary>
	static packet.CouponType Read(packet.CouponType value, ProtoBuf.ProtoReader reader)
	{
		value = default(packet.CouponType);
		int num = reader.ReadInt32();
		switch (num)
		{
		case 1:
			value = packet.CouponType.COUPON_TICKET;
			break;
		case 2:
			value = packet.CouponType.COUPON_COIN;
			break;
		default:
			reader.ThrowEnumException(typeof(packet.CouponType), num);
			break;
		}
		return value;
	}

	/// <summary>
	/// Maps search to 1 and doit to 2 under field 1; any other value throws.
	/// </summary>
	static void Write(packet.gBingoPointExchange.ExchangeType value, ProtoBuf.ProtoWriter writer)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		switch (value)
		{
		case packet.gBingoPointExchange.ExchangeType.search:
			ProtoBuf.ProtoWriter.WriteInt32(1, writer);
			break;
		case packet.gBingoPointExchange.ExchangeType.doit:
			ProtoBuf.ProtoWriter.WriteInt32(2, writer);
			break;
		default:
			ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
			break;
		}
	}
	
	/// <summary>
	/// Inverts the writer above. The incoming value is ignored, and the caller must already have
	/// consumed the field header.
	/// </summary>
	static packet.gBingoPointExchange.ExchangeType Read(packet.gBingoPointExchange.ExchangeType value, ProtoBuf.ProtoReader reader)
	{
		value = default(packet.gBingoPointExchange.ExchangeType);
		int num = reader.ReadInt32();
		switch (num)
		{
		case 1:
			value = packet.gBingoPointExchange.ExchangeType.search;
			break;
		case 2:
			value = packet.gBingoPointExchange.ExchangeType.doit;
			break;
		default:
			reader.ThrowEnumException(typeof(packet.gBingoPointExchange.ExchangeType), num);
			break;
		}
		return value;
	}

	/// <summary>
	/// Writes id, gauge_cur and gauge_max as unsigned varint fields 1 to 3, skipping any that are
	/// zero. No relation between gauge_cur and gauge_max is checked, so values are written as
	/// given. Example: id 7, gauge_cur 0 and gauge_max 10 give 0x08 0x07 0x18 0x0A.
	/// </summary>
	static void Write(packet.gProfileAck.Badge value, ProtoBuf.ProtoWriter writer)
	{
		if(object.ReferenceEquals(value.GetType(), typeof(packet.gProfileAck.Badge)) == false)
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.gProfileAck.Badge), value.GetType());
		uint id = value.id;
		if (id != default(uint))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(id, writer);
		}
		uint gauge_cur = value.gauge_cur;
		if (gauge_cur != default(uint))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(gauge_cur, writer);
		}
		uint gauge_max = value.gauge_max;
		if (gauge_max != default(uint))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(gauge_max, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}
	
	/// <summary>
	/// Reads the three fields with ReadUInt32 into a lazily created Badge. A zero on the wire sets
	/// its field to zero, while an absent field leaves the existing or constructor value.
	/// </summary>
	static packet.gProfileAck.Badge Read(packet.gProfileAck.Badge value, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if(value == default(packet.gProfileAck.Badge))
					ProtoBuf.ProtoReader.NoteObject(value = new packet.gProfileAck.Badge(), reader);
				uint id = reader.ReadUInt32();
				value.id = id;
				break;
			case 2:
				if(value == default(packet.gProfileAck.Badge))
					ProtoBuf.ProtoReader.NoteObject(value = new packet.gProfileAck.Badge(), reader);
				uint gauge_cur = reader.ReadUInt32();
				value.gauge_cur = gauge_cur;
				break;
			case 3:
				if(value == default(packet.gProfileAck.Badge))
					ProtoBuf.ProtoReader.NoteObject(value = new packet.gProfileAck.Badge(), reader);
				uint gauge_max = reader.ReadUInt32();
				value.gauge_max = gauge_max;
				break;
			default:
				if(value == default(packet.gProfileAck.Badge))
					ProtoBuf.ProtoReader.NoteObject(value = new packet.gProfileAck.Badge(), reader);
				// Unknown fields are stored here so the Badge writer can append them again.
				reader.AppendExtensionData(value);
				break;
			}
		}
		// Guarantees a non-null Badge even when the message carries no fields.
		if(value == default(packet.gProfileAck.Badge))
			ProtoBuf.ProtoReader.NoteObject(value = new packet.gProfileAck.Badge(), reader);
		return value;
	}
}
