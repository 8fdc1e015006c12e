/*
 * Converts several nested game-message types and enums to and from the protobuf wire format, as
 * one part of a partial TypeModel. Each message type has a Write that emits only non-default
 * fields in field-number order and then re-emits any unknown fields kept from an earlier read. Its
 * matching Read loops over field headers, creates the object on the first field if none was passed
 * in, and keeps unrecognised fields as extension data. That round trip preserves fields this code
 * does not know about. Enums are mapped explicitly between members and wire numbers, and numbers
 * outside the table throw. GetKeyImpl maps a CLR type to its key in the knownTypes table.
 */
using System;
 
using packet;
 
public sealed partial class PBSerializer : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Serialises a card result as fields 1 to 7, skipping each field whose value is the default so
	/// the reader keeps its own default. For example, idx 3, bingo true, type BINGO_NORMAL and coin
	/// 0 emit field 1 = 3, field 2 = true and field 3 = 2, and nothing for field 5.
	/// </summary>
	private static void Write(packet.pGamePlayEndPush.CardResult obj, ProtoBuf.ProtoWriter writer) {
		// Only the exact type is accepted; a subclass is rejected because its extra members would
		// be silently lost by this field list.
		if(obj.GetType() != typeof(packet.pGamePlayEndPush.CardResult)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.pGamePlayEndPush.CardResult), obj.GetType());
		uint idx = obj.idx;
		if(idx != default(uint)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(idx, writer);
		}
		bool bingo = obj.bingo;
		if(bingo) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(bingo, writer);
		}
		packet.BingoType type = obj.type;
		// BiNGO_NONE is the "absent" value here and is not written, so a reader leaves type at
		// whatever the object already holds.
		if(type != packet.BingoType.BiNGO_NONE) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			// Enum members are written as fixed wire numbers 1 to 4 rather than their CLR values,
			// and any other value throws instead of writing an unreadable number.
			switch(type) {
				case packet.BingoType.BiNGO_NONE: {
					ProtoBuf.ProtoWriter.WriteInt32(1, writer);
					break;
				}
				case packet.BingoType.BINGO_NORMAL: {
					ProtoBuf.ProtoWriter.WriteInt32(2, writer);
					break;
				}
				case packet.BingoType.BINGO_BAD: {
					ProtoBuf.ProtoWriter.WriteInt32(3, writer);
					break;
				}
				case packet.BingoType.BINGO_EXTRA: {
					ProtoBuf.ProtoWriter.WriteInt32(4, writer);
					break;
				}
				default: {
					ProtoBuf.ProtoWriter.ThrowEnumException(writer, type);
					break;
				}
			}
		}
		uint rank = obj.rank;
		if(rank != default(uint)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(rank, writer);
		}
		int coin = obj.coin;
		// coin is signed, so a negative value is written with WriteInt32 as a sign-extended
		// varint, which takes ten bytes under the protobuf encoding.
		if(coin != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(coin, writer);
		}
		uint xp = obj.xp;
		if(xp != default(uint)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(xp, writer);
		}
		uint ticket = obj.ticket;
		if(ticket != default(uint)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(ticket, writer);
		}
		// Writes back unknown fields that Read stored through AppendExtensionData, so a message
		// read and re-sent keeps them.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Fills obj from the reader, or builds a new instance if obj is null, and returns it. Fields
	/// may arrive in any order and repeat; a repeated field overwrites the earlier value. A field
	/// number not in 1 to 7 is stored as extension data rather than dropped.
	/// </summary>
	private static packet.pGamePlayEndPush.CardResult Read(packet.pGamePlayEndPush.CardResult obj, ProtoBuf.ProtoReader reader) {
		// Holds the last decoded type across loop passes. It is only assigned from a successful
		// table lookup, because the default branch throws.
		packet.BingoType bingoType = default(packet.BingoType);
		int field;
		// ReadFieldHeader returns 0 at the end of the message or group, which ends the loop.
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch(field) {
				case 1:
				{
					// The instance is created lazily on the first field and registered with
					// NoteObject before any field is set, so the reader can track it from that
					// point.
					if(obj == null) {
						packet.pGamePlayEndPush.CardResult created = new packet.pGamePlayEndPush.CardResult();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					uint idx = reader.ReadUInt32();
					obj.idx = idx;
					continue;
				}
				case 2:
				{
					if(obj == null) {
						packet.pGamePlayEndPush.CardResult created = new packet.pGamePlayEndPush.CardResult();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					bool bingo = reader.ReadBoolean();
					obj.bingo = bingo;
					continue;
				}
				case 3:
				{
					if(obj == null) {
						packet.pGamePlayEndPush.CardResult created = new packet.pGamePlayEndPush.CardResult();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// The wire number is mapped back through the same 1 to 4 table that Write
					// uses; for example, raw 3 becomes BINGO_BAD. Any other number throws through
					// ThrowEnumException.
					int raw = reader.ReadInt32();
					switch(raw) {
						case 1: {
							bingoType = packet.BingoType.BiNGO_NONE;
							break;
						}
						case 2: {
							bingoType = packet.BingoType.BINGO_NORMAL;
							break;
						}
						case 3: {
							bingoType = packet.BingoType.BINGO_BAD;
							break;
						}
						case 4: {
							bingoType = packet.BingoType.BINGO_EXTRA;
							break;
						}
						default: {
							reader.ThrowEnumException(typeof(packet.BingoType), raw);
							break;
						}
					}
					packet.BingoType type = bingoType;
					obj.type = type;
					continue;
				}
				case 4:
				{
					if(obj == null) {
						packet.pGamePlayEndPush.CardResult created = new packet.pGamePlayEndPush.CardResult();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					uint rank = reader.ReadUInt32();
					obj.rank = rank;
					continue;
				}
				case 5:
				{
					if(obj == null) {
						packet.pGamePlayEndPush.CardResult created = new packet.pGamePlayEndPush.CardResult();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					int coin = reader.ReadInt32();
					obj.coin = coin;
					continue;
				}
				case 6:
				{
					if(obj == null) {
						packet.pGamePlayEndPush.CardResult created = new packet.pGamePlayEndPush.CardResult();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					uint xp = reader.ReadUInt32();
					obj.xp = xp;
					continue;
				}
				case 7:
				{
					if(obj == null) {
						packet.pGamePlayEndPush.CardResult created = new packet.pGamePlayEndPush.CardResult();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					uint ticket = reader.ReadUInt32();
					obj.ticket = ticket;
					continue;
				}
				default:
				{
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new packet.pGamePlayEndPush.CardResult(), reader);
					}
					// Keeps the unknown field's raw data on obj so the matching Write can emit it
					// again.
					reader.AppendExtensionData(obj);
					continue;
				}
			}
		}
		// An empty message has no fields and never enters the loop, so this still returns a fresh
		// registered instance rather than null.
		if(obj == null) {
			ProtoBuf.ProtoReader.NoteObject(obj = new packet.pGamePlayEndPush.CardResult(), reader);
		}
		return obj;
	}
	/// <summary>
	/// Writes the enum as field 1 with wire number 1 or 2. Member 2 is matched by its numeric
	/// value, and any other value throws.
	/// </summary>
	private static void Write(packet.pGamePlayEndPush.RewardType value, ProtoBuf.ProtoWriter writer) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		switch(value) {
			case packet.pGamePlayEndPush.RewardType.COPPER: {
				ProtoBuf.ProtoWriter.WriteInt32(1, writer);
				break;
			}
			case (packet.pGamePlayEndPush.RewardType)2: {
				ProtoBuf.ProtoWriter.WriteInt32(2, writer);
				break;
			}
			default: {
				ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
				break;
			}
		}
	}
	/// <summary>
	/// Reads the raw number directly with no field header of its own, then maps 1 and 2 back to
	/// enum values. The value argument is not used, and any other number throws.
	/// </summary>
	private static packet.pGamePlayEndPush.RewardType Read(packet.pGamePlayEndPush.RewardType value, ProtoBuf.ProtoReader reader) {
		packet.pGamePlayEndPush.RewardType result = default(packet.pGamePlayEndPush.RewardType);
		int raw = reader.ReadInt32();
		switch(raw) {
			case 1: {
				result = packet.pGamePlayEndPush.RewardType.COPPER;
				break;
			}
			case 2: {
				result = (packet.pGamePlayEndPush.RewardType)2;
				break;
			}
			default: {
				reader.ThrowEnumException(typeof(packet.pGamePlayEndPush.RewardType), raw);
				break;
			}
		}
		return result;
	}
	/// <summary>
	/// Serialises a rank entry as field 1 (unsigned rank) and fields 2 and 3 (strings). Each string
	/// is written only when it is neither null nor empty, so an empty string and null look the same
	/// on the wire.
	/// </summary>
	private static void Write(packet.pGamePlayBandEndPush.Rank obj, ProtoBuf.ProtoWriter writer) {
		if(obj.GetType() != typeof(packet.pGamePlayBandEndPush.Rank)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.pGamePlayBandEndPush.Rank), obj.GetType());
		uint rank = obj.rank;
		if(rank != default(uint)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(rank, writer);
		}
		string name = obj.name;
		if(name != null && name != "") {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(name, writer);
		}
		string profileImageUrl = obj.profile_image_url;
		if(profileImageUrl != null && profileImageUrl != "") {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(profileImageUrl, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Rebuilds a rank entry using the same lazy-create, overwrite-on-repeat and extension-data
	/// rules as the card result reader.
	/// </summary>
	private static packet.pGamePlayBandEndPush.Rank Read(packet.pGamePlayBandEndPush.Rank obj, ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch(field) {
				case 1:
				{
					if(obj == null) {
						packet.pGamePlayBandEndPush.Rank created = new packet.pGamePlayBandEndPush.Rank();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					uint rank = reader.ReadUInt32();
					obj.rank = rank;
					continue;
				}
				case 2:
				{
					if(obj == null) {
						packet.pGamePlayBandEndPush.Rank created = new packet.pGamePlayBandEndPush.Rank();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					string name = reader.ReadString();
					// A string field is only assigned when ReadString returns non-null, so any
					// value already on obj is not replaced by null.
					if(name != null) {
						obj.name = name;
					}
					continue;
				}
				case 3:
				{
					if(obj == null) {
						packet.pGamePlayBandEndPush.Rank created = new packet.pGamePlayBandEndPush.Rank();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					string profileImageUrl = reader.ReadString();
					if(profileImageUrl != null) {
						obj.profile_image_url = profileImageUrl;
					}
					continue;
				}
				default:
				{
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new packet.pGamePlayBandEndPush.Rank(), reader);
					}
					reader.AppendExtensionData(obj);
					continue;
				}
			}
		}
		if(obj == null) {
			ProtoBuf.ProtoReader.NoteObject(obj = new packet.pGamePlayBandEndPush.Rank(), reader);
		}
		return obj;
	}
	/// <summary>
	/// Produces the same layout as the end-push card result: fields 1 to 7 with the same types,
	/// skip rules and 1 to 4 enum table. A payload written by either writer decodes field by field
	/// into the other type.
	/// </summary>
	private static void Write(packet.pGamePlayExtraBallAck.CardResult obj, ProtoBuf.ProtoWriter writer) {
		if(obj.GetType() != typeof(packet.pGamePlayExtraBallAck.CardResult)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.pGamePlayExtraBallAck.CardResult), obj.GetType());
		uint idx = obj.idx;
		if(idx != default(uint)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(idx, writer);
		}
		bool bingo = obj.bingo;
		if(bingo) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(bingo, writer);
		}
		packet.BingoType type = obj.type;
		// As in the other card writer, BiNGO_NONE is treated as absent and produces no field 3.
		if(type != packet.BingoType.BiNGO_NONE) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			switch(type) {
				case packet.BingoType.BiNGO_NONE: {
					ProtoBuf.ProtoWriter.WriteInt32(1, writer);
					break;
				}
				case packet.BingoType.BINGO_NORMAL: {
					ProtoBuf.ProtoWriter.WriteInt32(2, writer);
					break;
				}
				case packet.BingoType.BINGO_BAD: {
					ProtoBuf.ProtoWriter.WriteInt32(3, writer);
					break;
				}
				case packet.BingoType.BINGO_EXTRA: {
					ProtoBuf.ProtoWriter.WriteInt32(4, writer);
					break;
				}
				default: {
					ProtoBuf.ProtoWriter.ThrowEnumException(writer, type);
					break;
				}
			}
		}
		uint rank = obj.rank;
		if(rank != default(uint)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(rank, writer);
		}
		int coin = obj.coin;
		// A zero coin is omitted, while a negative one is written as a ten-byte sign-extended
		// varint.
		if(coin != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(coin, writer);
		}
		uint xp = obj.xp;
		if(xp != default(uint)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(xp, writer);
		}
		uint ticket = obj.ticket;
		if(ticket != default(uint)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(ticket, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads an extra-ball card result with the same field handling as the end-push reader,
	/// including lazy creation, the 1 to 4 enum mapping and extension data for unknown field
	/// numbers.
	/// </summary>
	private static packet.pGamePlayExtraBallAck.CardResult Read(packet.pGamePlayExtraBallAck.CardResult obj, ProtoBuf.ProtoReader reader) {
		packet.BingoType bingoType = default(packet.BingoType);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch(field) {
				case 1:
				{
					if(obj == null) {
						packet.pGamePlayExtraBallAck.CardResult created = new packet.pGamePlayExtraBallAck.CardResult();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					uint idx = reader.ReadUInt32();
					obj.idx = idx;
					continue;
				}
				case 2:
				{
					if(obj == null) {
						packet.pGamePlayExtraBallAck.CardResult created = new packet.pGamePlayExtraBallAck.CardResult();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					bool bingo = reader.ReadBoolean();
					obj.bingo = bingo;
					continue;
				}
				case 3:
				{
					if(obj == null) {
						packet.pGamePlayExtraBallAck.CardResult created = new packet.pGamePlayExtraBallAck.CardResult();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// Raw 1 to 4 maps to BiNGO_NONE, BINGO_NORMAL, BINGO_BAD and BINGO_EXTRA, and
					// anything else throws.
					int raw = reader.ReadInt32();
					switch(raw) {
						case 1: {
							bingoType = packet.BingoType.BiNGO_NONE;
							break;
						}
						case 2: {
							bingoType = packet.BingoType.BINGO_NORMAL;
							break;
						}
						case 3: {
							bingoType = packet.BingoType.BINGO_BAD;
							break;
						}
						case 4: {
							bingoType = packet.BingoType.BINGO_EXTRA;
							break;
						}
						default: {
							reader.ThrowEnumException(typeof(packet.BingoType), raw);
							break;
						}
					}
					packet.BingoType type = bingoType;
					obj.type = type;
					continue;
				}
				case 4:
				{
					if(obj == null) {
						packet.pGamePlayExtraBallAck.CardResult created = new packet.pGamePlayExtraBallAck.CardResult();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					uint rank = reader.ReadUInt32();
					obj.rank = rank;
					continue;
				}
				case 5:
				{
					if(obj == null) {
						packet.pGamePlayExtraBallAck.CardResult created = new packet.pGamePlayExtraBallAck.CardResult();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					int coin = reader.ReadInt32();
					obj.coin = coin;
					continue;
				}
				case 6:
				{
					if(obj == null) {
						packet.pGamePlayExtraBallAck.CardResult created = new packet.pGamePlayExtraBallAck.CardResult();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					uint xp = reader.ReadUInt32();
					obj.xp = xp;
					continue;
				}
				case 7:
				{
					if(obj == null) {
						packet.pGamePlayExtraBallAck.CardResult created = new packet.pGamePlayExtraBallAck.CardResult();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					uint ticket = reader.ReadUInt32();
					obj.ticket = ticket;
					continue;
				}
				default:
				{
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new packet.pGamePlayExtraBallAck.CardResult(), reader);
					}
					reader.AppendExtensionData(obj);
					continue;
				}
			}
		}
		// Ensures a non-null, registered result even when the payload carried no fields.
		if(obj == null) {
			ProtoBuf.ProtoReader.NoteObject(obj = new packet.pGamePlayExtraBallAck.CardResult(), reader);
		}
		return obj;
	}
	/// <summary>
	/// Both accepted members are matched by number only, as 1 and 2, and each is written as the
	/// same number. Any other value throws rather than producing an unknown wire value.
	/// </summary>
	private static void Write(packet.pGamePlayExtraBallAck.RewardType value, ProtoBuf.ProtoWriter writer) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		switch(value) {
			case (packet.pGamePlayExtraBallAck.RewardType)1: {
				ProtoBuf.ProtoWriter.WriteInt32(1, writer);
				break;
			}
			case (packet.pGamePlayExtraBallAck.RewardType)2: {
				ProtoBuf.ProtoWriter.WriteInt32(2, writer);
				break;
			}
			default: {
				ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
				break;
			}
		}
	}
	/// <summary>
	/// This is the inverse of the writer above: wire 1 and 2 become enum values 1 and 2, and other
	/// numbers throw.
	/// </summary>
	private static packet.pGamePlayExtraBallAck.RewardType Read(packet.pGamePlayExtraBallAck.RewardType value, ProtoBuf.ProtoReader reader) {
		packet.pGamePlayExtraBallAck.RewardType result = default(packet.pGamePlayExtraBallAck.RewardType);
		int raw = reader.ReadInt32();
		switch(raw) {
			case 1: {
				result = (packet.pGamePlayExtraBallAck.RewardType)1;
				break;
			}
			case 2: {
				result = (packet.pGamePlayExtraBallAck.RewardType)2;
				break;
			}
			default: {
				reader.ThrowEnumException(typeof(packet.pGamePlayExtraBallAck.RewardType), raw);
				break;
			}
		}
		return result;
	}
	/// <summary>
	/// Serialises a badge as three unsigned varints: id, current gauge and maximum gauge. A zero in
	/// any of them is omitted.
	/// </summary>
	private static void Write(packet.gBadgeAck.Badge obj, ProtoBuf.ProtoWriter writer) {
		if(obj.GetType() != typeof(packet.gBadgeAck.Badge)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.gBadgeAck.Badge), obj.GetType());
		uint id = obj.id;
		// The id is skipped when it is zero, so a badge with id 0 is indistinguishable from one
		// with no id.
		if(id != default(uint)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(id, writer);
		}
		uint gaugeCur = obj.gauge_cur;
		if(gaugeCur != default(uint)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(gaugeCur, writer);
		}
		uint gaugeMax = obj.gauge_max;
		if(gaugeMax != default(uint)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(gaugeMax, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Rebuilds a badge; a missing gauge field leaves the object's existing value, which is its
	/// default on a new instance.
	/// </summary>
	private static packet.gBadgeAck.Badge Read(packet.gBadgeAck.Badge obj, ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch(field) {
				case 1:
				{
					if(obj == null) {
						packet.gBadgeAck.Badge created = new packet.gBadgeAck.Badge();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					uint id = reader.ReadUInt32();
					obj.id = id;
					continue;
				}
				case 2:
				{
					if(obj == null) {
						packet.gBadgeAck.Badge created = new packet.gBadgeAck.Badge();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					uint gaugeCur = reader.ReadUInt32();
					obj.gauge_cur = gaugeCur;
					continue;
				}
				case 3:
				{
					if(obj == null) {
						packet.gBadgeAck.Badge created = new packet.gBadgeAck.Badge();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					uint gaugeMax = reader.ReadUInt32();
					obj.gauge_max = gaugeMax;
					continue;
				}
				default:
				{
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new packet.gBadgeAck.Badge(), reader);
					}
					reader.AppendExtensionData(obj);
					continue;
				}
			}
		}
		if(obj == null) {
			ProtoBuf.ProtoReader.NoteObject(obj = new packet.gBadgeAck.Badge(), reader);
		}
		return obj;
	}
	/// <summary>
	/// Serialises a friend entry: uid as a string in field 1, then level and coin as unsigned
	/// varints, then three flags. A flag that is false is left out.
	/// </summary>
	private static void Write(packet.gFacebookFriendsAck.Friend obj, ProtoBuf.ProtoWriter writer) {
		if(obj.GetType() != typeof(packet.gFacebookFriendsAck.Friend)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.gFacebookFriendsAck.Friend), obj.GetType());
		string uid = obj.uid;
		// A null or empty uid is not written, so both read back as the object's default uid.
		if(uid != null && uid != "") {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(uid, writer);
		}
		uint level = obj.level;
		if(level != default(uint)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(level, writer);
		}
		uint coin = obj.coin;
		if(coin != default(uint)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(coin, writer);
		}
		bool online = obj.online;
		// Booleans are written only when true; Read never sees a false flag and relies on the new
		// object's default.
		if(online) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(online, writer);
		}
		bool ticketable = obj.ticketable;
		if(ticketable) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(ticketable, writer);
		}
		bool invitable = obj.invitable;
		if(invitable) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(invitable, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Rebuilds a friend entry, creating it on the first field and storing any unknown field
	/// numbers for later re-emission.
	/// </summary>
	private static packet.gFacebookFriendsAck.Friend Read(packet.gFacebookFriendsAck.Friend obj, ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch(field) {
				case 1:
				{
					if(obj == null) {
						packet.gFacebookFriendsAck.Friend created = new packet.gFacebookFriendsAck.Friend();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					string uid = reader.ReadString();
					// A null result from ReadString is ignored, so the existing uid stays in
					// place.
					if(uid != null) {
						obj.uid = uid;
					}
					continue;
				}
				case 2:
				{
					if(obj == null) {
						packet.gFacebookFriendsAck.Friend created = new packet.gFacebookFriendsAck.Friend();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					uint level = reader.ReadUInt32();
					obj.level = level;
					continue;
				}
				case 3:
				{
					if(obj == null) {
						packet.gFacebookFriendsAck.Friend created = new packet.gFacebookFriendsAck.Friend();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					uint coin = reader.ReadUInt32();
					obj.coin = coin;
					continue;
				}
				case 4:
				{
					if(obj == null) {
						packet.gFacebookFriendsAck.Friend created = new packet.gFacebookFriendsAck.Friend();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					bool online = reader.ReadBoolean();
					obj.online = online;
					continue;
				}
				case 5:
				{
					if(obj == null) {
						packet.gFacebookFriendsAck.Friend created = new packet.gFacebookFriendsAck.Friend();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					bool ticketable = reader.ReadBoolean();
					obj.ticketable = ticketable;
					continue;
				}
				case 6:
				{
					if(obj == null) {
						packet.gFacebookFriendsAck.Friend created = new packet.gFacebookFriendsAck.Friend();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					bool invitable = reader.ReadBoolean();
					obj.invitable = invitable;
					continue;
				}
				default:
				{
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject(obj = new packet.gFacebookFriendsAck.Friend(), reader);
					}
					reader.AppendExtensionData(obj);
					continue;
				}
			}
		}
		if(obj == null) {
			ProtoBuf.ProtoReader.NoteObject(obj = new packet.gFacebookFriendsAck.Friend(), reader);
		}
		return obj;
	}
	/// <summary>
	/// Unlike the other enum tables in this file, InviteReward numbers start at 0: NONE is written
	/// as 0 and RECV as 1.
	/// </summary>
	private static void Write(packet.InviteReward value, ProtoBuf.ProtoWriter writer) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		switch(value) {
			case packet.InviteReward.INVITE_REWARD_NONE: {
				ProtoBuf.ProtoWriter.WriteInt32(0, writer);
				break;
			}
			case packet.InviteReward.INVITE_REWARD_RECV: {
				ProtoBuf.ProtoWriter.WriteInt32(1, writer);
				break;
			}
			default: {
				ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
				break;
			}
		}
	}
	/// <summary>
	/// Reads the raw number without consuming a header. 0 maps to NONE and 1 to RECV, and any other
	/// number throws.
	/// </summary>
	private static packet.InviteReward Read(packet.InviteReward value, ProtoBuf.ProtoReader reader) {
		packet.InviteReward result = default(packet.InviteReward);
		int raw = reader.ReadInt32();
		switch(raw) {
			case 0: {
				result = packet.InviteReward.INVITE_REWARD_NONE;
				break;
			}
			case 1: {
				result = packet.InviteReward.INVITE_REWARD_RECV;
				break;
			}
			default: {
				reader.ThrowEnumException(typeof(packet.InviteReward), raw);
				break;
			}
		}
		return result;
	}
	/// <summary>
	/// Maps the three gift box kinds to wire numbers 1 to 3, and throws for any other value.
	/// </summary>
	private static void Write(packet.GiftBoxType value, ProtoBuf.ProtoWriter writer) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		switch(value) {
			case packet.GiftBoxType.GIFT_BOX_TICKET: {
				ProtoBuf.ProtoWriter.WriteInt32(1, writer);
				break;
			}
			case packet.GiftBoxType.GIFT_BOX_COIN: {
				ProtoBuf.ProtoWriter.WriteInt32(2, writer);
				break;
			}
			case packet.GiftBoxType.GIFT_BOX_BLANK: {
				ProtoBuf.ProtoWriter.WriteInt32(3, writer);
				break;
			}
			default: {
				ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
				break;
			}
		}
	}
	/// <summary>
	/// Reverses the gift box table. For example, raw 2 becomes GIFT_BOX_COIN, and 0 or 4 throws.
	/// </summary>
	private static packet.GiftBoxType Read(packet.GiftBoxType value, ProtoBuf.ProtoReader reader) {
		packet.GiftBoxType result = default(packet.GiftBoxType);
		int raw = reader.ReadInt32();
		switch(raw) {
			case 1: {
				result = packet.GiftBoxType.GIFT_BOX_TICKET;
				break;
			}
			case 2: {
				result = packet.GiftBoxType.GIFT_BOX_COIN;
				break;
			}
			case 3: {
				result = packet.GiftBoxType.GIFT_BOX_BLANK;
				break;
			}
			default: {
				reader.ThrowEnumException(typeof(packet.GiftBoxType), raw);
				break;
			}
		}
		return result;
	}
	/// <summary>
	/// Standalone form of the bingo enum. It writes the field 1 header and then 1 to 4, using the
	/// same table the card writers apply inline to their field 3.
	/// </summary>
	private static void Write(packet.BingoType value, ProtoBuf.ProtoWriter writer) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		switch(value) {
			case packet.BingoType.BiNGO_NONE: {
				ProtoBuf.ProtoWriter.WriteInt32(1, writer);
				break;
			}
			case packet.BingoType.BINGO_NORMAL: {
				ProtoBuf.ProtoWriter.WriteInt32(2, writer);
				break;
			}
			case packet.BingoType.BINGO_BAD: {
				ProtoBuf.ProtoWriter.WriteInt32(3, writer);
				break;
			}
			case packet.BingoType.BINGO_EXTRA: {
				ProtoBuf.ProtoWriter.WriteInt32(4, writer);
				break;
			}
			default: {
				ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
				break;
			}
		}
	}
	/// <summary>
	/// Decodes a standalone bingo value with the same 1 to 4 table as the inline card readers, so
	/// both paths agree on every wire number.
	/// </summary>
	private static packet.BingoType Read(packet.BingoType value, ProtoBuf.ProtoReader reader) {
		packet.BingoType result = default(packet.BingoType);
		int raw = reader.ReadInt32();
		switch(raw) {
			case 1: {
				result = packet.BingoType.BiNGO_NONE;
				break;
			}
			case 2: {
				result = packet.BingoType.BINGO_NORMAL;
				break;
			}
			case 3: {
				result = packet.BingoType.BINGO_BAD;
				break;
			}
			case 4: {
				result = packet.BingoType.BINGO_EXTRA;
				break;
			}
			default: {
				reader.ThrowEnumException(typeof(packet.BingoType), raw);
				break;
			}
		}
		return result;
	}
	/// <summary>
	/// Looks the type up in knownTypes and returns its key, or -1 when the type is not registered,
	/// which the model takes as not handled here.
	/// </summary>
	protected override int GetKeyImpl(Type type) {
		int key;
		if(knownTypes.TryGetValue(type, out key)) return key;
		return -1;
	}
}
