public sealed partial class PBSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Serializes one inventory item as field 1 (id) and field 2 (count), both varints. A field
	/// holding its default (id NONE, count 0) is left out, so an item with id NONE and count 0
	/// writes nothing but any stored extension data.
	/// </summary>
	private static void Write(global::packet.gInventoryAck.Item obj, ProtoBuf.ProtoWriter writer)
	{
		// Only the exact type is accepted; a derived instance throws rather than being written
		// with this type's field layout.
		if (obj.GetType() != typeof(global::packet.gInventoryAck.Item))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::packet.gInventoryAck.Item), obj.GetType());
		global::packet.BoneItemType id = obj.id;
		// NONE is the skipped default, so a reader that sees no field 1 keeps whatever id the Item
		// constructor sets.
		if (id != global::packet.BoneItemType.NONE)
		{
			// The header must come before the value; the switch below writes the varint body for
			// that header.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			// Each enum member is written as an explicit wire number (RANDOM_ONE → 1 … INSTANT →
			// 9) rather than by casting, so the wire values stay fixed even if the enum's
			// underlying numbers change.
			switch (id)
			{
				case global::packet.BoneItemType.NONE:
					ProtoBuf.ProtoWriter.WriteInt32(0, writer);
					break;
				case global::packet.BoneItemType.RANDOM_ONE:
					ProtoBuf.ProtoWriter.WriteInt32(1, writer);
					break;
				case global::packet.BoneItemType.RANDOM_TWO:
					ProtoBuf.ProtoWriter.WriteInt32(2, writer);
					break;
				case global::packet.BoneItemType.RANDOM_THREE:
					ProtoBuf.ProtoWriter.WriteInt32(3, writer);
					break;
				case global::packet.BoneItemType.DOUBLE_COIN:
					ProtoBuf.ProtoWriter.WriteInt32(4, writer);
					break;
				case global::packet.BoneItemType.DOUBLE_XP:
					ProtoBuf.ProtoWriter.WriteInt32(5, writer);
					break;
				case global::packet.BoneItemType.BOMB_A:
					ProtoBuf.ProtoWriter.WriteInt32(6, writer);
					break;
				case global::packet.BoneItemType.BOMB_X:
					ProtoBuf.ProtoWriter.WriteInt32(7, writer);
					break;
				case global::packet.BoneItemType.BOMB_P:
					ProtoBuf.ProtoWriter.WriteInt32(8, writer);
					break;
				case global::packet.BoneItemType.INSTANT:
					ProtoBuf.ProtoWriter.WriteInt32(9, writer);
					break;
				// An id outside the ten listed members throws after the field header has already
				// gone out, so the writer's output is not usable after this.
				default:
					ProtoBuf.ProtoWriter.ThrowEnumException(writer, id);
					break;
			}
		}
		uint count = obj.count;
		// A zero count is omitted; the reader then leaves count at its constructed value.
		if (count != 0U)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(count, writer);
		}
		// Re-emits any unknown fields that Read kept on this object, so data from a newer schema
		// survives a read-then-write pass.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads fields until the end of the current message and fills obj, creating it on the first
	/// field if the caller passed null. Fields may arrive in any order, and a repeated field number
	/// overwrites the earlier value.
	/// </summary>
	private static global::packet.gInventoryAck.Item Read(global::packet.gInventoryAck.Item obj, ProtoBuf.ProtoReader reader)
	{
		int key;
		// ReadFieldHeader returns 0 or less at the end of the message or sub-item, which ends the
		// loop.
		while((key = reader.ReadFieldHeader()) > 0)
			switch (key)
			{
				case 1:
					// The object is created lazily inside each case so that a caller-supplied
					// instance is reused and only a null start allocates.
					if (obj == null)
					{
						global::packet.gInventoryAck.Item instance = new global::packet.gInventoryAck.Item();
						// Registers the new instance with the reader before any field is assigned,
						// as protobuf-net needs for its object tracking.
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					global::packet.BoneItemType value_id = default;
					// The raw varint is mapped back through the same table that Write uses, so 0–9
					// round-trip to the same members.
					int raw_id = reader.ReadInt32();
					switch (raw_id)
					{
						case (int)0:
							value_id = global::packet.BoneItemType.NONE;
							break;
						case (int)1:
							value_id = global::packet.BoneItemType.RANDOM_ONE;
							break;
						case (int)2:
							value_id = global::packet.BoneItemType.RANDOM_TWO;
							break;
						case (int)3:
							value_id = global::packet.BoneItemType.RANDOM_THREE;
							break;
						case (int)4:
							value_id = global::packet.BoneItemType.DOUBLE_COIN;
							break;
						case (int)5:
							value_id = global::packet.BoneItemType.DOUBLE_XP;
							break;
						case (int)6:
							value_id = global::packet.BoneItemType.BOMB_A;
							break;
						case (int)7:
							value_id = global::packet.BoneItemType.BOMB_X;
							break;
						case (int)8:
							value_id = global::packet.BoneItemType.BOMB_P;
							break;
						case (int)9:
							value_id = global::packet.BoneItemType.INSTANT;
							break;
						// Any number outside 0–9, such as 10 from a newer sender, throws instead
						// of being stored as an undefined enum value.
						default:
							reader.ThrowEnumException(typeof(global::packet.BoneItemType), raw_id);
							break;
					}
					obj.id = value_id;
					break;
				case 2:
					if (obj == null)
					{
						global::packet.gInventoryAck.Item instance = new global::packet.gInventoryAck.Item();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					uint value_count = reader.ReadUInt32();
					obj.count = value_count;
					break;
				// An unrecognised field number is kept as extension data on obj, which Write later
				// appends back unchanged.
				default:
					if (obj == null)
					{
						global::packet.gInventoryAck.Item instance = new global::packet.gInventoryAck.Item();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					reader.AppendExtensionData(obj);
					break;
			}
		// If the message had no fields at all, an empty Item is still created and returned, so
		// callers never get null back.
		if (obj == null)
		{
			ProtoBuf.ProtoReader.NoteObject(obj = new global::packet.gInventoryAck.Item(), reader);
		}
		return obj;
	}
	/// <summary>
	/// Writes a bare PlatformType as field 1. Unlike the object writers, this always writes the
	/// header even when the value is the enum's default.
	/// </summary>
	private static void Write(global::packet.PlatformType value, ProtoBuf.ProtoWriter writer)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		switch (value)
		{
			// The wire numbers start at 1 (IOS → 1 … BAND_IOS → 5); no member maps to 0.
			case global::packet.PlatformType.PLATFORM_IOS:
				ProtoBuf.ProtoWriter.WriteInt32(1, writer);
				break;
			case global::packet.PlatformType.PLATFORM_ANDROID:
				ProtoBuf.ProtoWriter.WriteInt32(2, writer);
				break;
			case global::packet.PlatformType.PLATFORM_FACEBOOK:
				ProtoBuf.ProtoWriter.WriteInt32(3, writer);
				break;
			case global::packet.PlatformType.PLATFORM_BAND_ANDROID:
				ProtoBuf.ProtoWriter.WriteInt32(4, writer);
				break;
			case global::packet.PlatformType.PLATFORM_BAND_IOS:
				ProtoBuf.ProtoWriter.WriteInt32(5, writer);
				break;
			// A value not among the five listed members throws.
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
				break;
		}
	}
	/// <summary>
	/// Reads one varint from the current position and maps it back to a PlatformType; no field
	/// header is read here.
	/// </summary>
	private static global::packet.PlatformType Read(global::packet.PlatformType value, ProtoBuf.ProtoReader reader)
	{
		global::packet.PlatformType result = default;
		int raw = reader.ReadInt32();
		// Only 1–5 are accepted, so a raw 0 throws. Result is returned only after a match.
		switch (raw)
		{
			case (int)1:
				result = global::packet.PlatformType.PLATFORM_IOS; break;
			case (int)2:
				result = global::packet.PlatformType.PLATFORM_ANDROID; break;
			case (int)3:
				result = global::packet.PlatformType.PLATFORM_FACEBOOK; break;
			case (int)4:
				result = global::packet.PlatformType.PLATFORM_BAND_ANDROID; break;
			case (int)5:
				result = global::packet.PlatformType.PLATFORM_BAND_IOS; break;
			default:
				reader.ThrowEnumException(typeof(global::packet.PlatformType), raw);
				break;
		}
		return result;
	}
	/// <summary>
	/// Writes a bare BoneType as field 1, always including the header; the members map to 0–3 in
	/// declaration order.
	/// </summary>
	private static void Write(global::packet.BoneType value, ProtoBuf.ProtoWriter writer)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		switch (value)
		{
			case global::packet.BoneType.BONE_INGAME:
				ProtoBuf.ProtoWriter.WriteInt32(0, writer);
				break;
			case global::packet.BoneType.BONE_POWER:
				ProtoBuf.ProtoWriter.WriteInt32(1, writer);
				break;
			case global::packet.BoneType.BONE_ULTRA:
				ProtoBuf.ProtoWriter.WriteInt32(2, writer);
				break;
			case global::packet.BoneType.BONE_SUPER_ULTRA:
				ProtoBuf.ProtoWriter.WriteInt32(3, writer);
				break;
			// A value outside the four members throws.
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
				break;
		}
	}
	/// <summary>
	/// Maps a raw varint from the current position back to BoneType; 0 is valid here and gives
	/// BONE_INGAME.
	/// </summary>
	private static global::packet.BoneType Read(global::packet.BoneType value, ProtoBuf.ProtoReader reader)
	{
		global::packet.BoneType result = default;
		int raw = reader.ReadInt32();
		switch (raw)
		{
			case (int)0:
				result = global::packet.BoneType.BONE_INGAME; break;
			case (int)1:
				result = global::packet.BoneType.BONE_POWER; break;
			case (int)2:
				result = global::packet.BoneType.BONE_ULTRA; break;
			case (int)3:
				result = global::packet.BoneType.BONE_SUPER_ULTRA; break;
			// Any raw value other than 0–3 throws.
			default:
				reader.ThrowEnumException(typeof(global::packet.BoneType), raw);
				break;
		}
		return result;
	}
	/// <summary>
	/// Writes a bare GameType as field 1 with wire numbers 1–5; the header is written even for the
	/// first member.
	/// </summary>
	private static void Write(global::packet.GameType value, ProtoBuf.ProtoWriter writer)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		switch (value)
		{
			case global::packet.GameType.GAME_MAIN:
				ProtoBuf.ProtoWriter.WriteInt32(1, writer);
				break;
			case global::packet.GameType.GAME_BAND:
				ProtoBuf.ProtoWriter.WriteInt32(2, writer);
				break;
			case global::packet.GameType.GAME_TOURNAMENT:
				ProtoBuf.ProtoWriter.WriteInt32(3, writer);
				break;
			case global::packet.GameType.GAME_TOURNAMENT_EXTRA:
				ProtoBuf.ProtoWriter.WriteInt32(4, writer);
				break;
			case global::packet.GameType.GAME_SEASON:
				ProtoBuf.ProtoWriter.WriteInt32(5, writer);
				break;
			// An unlisted GameType value throws.
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
				break;
		}
	}
	/// <summary>
	/// Reads one varint and maps 1–5 back to GameType; anything else, including 0, throws.
	/// </summary>
	private static global::packet.GameType Read(global::packet.GameType value, ProtoBuf.ProtoReader reader)
	{
		global::packet.GameType result = default;
		int raw = reader.ReadInt32();
		switch (raw)
		{
			case (int)1:
				result = global::packet.GameType.GAME_MAIN; break;
			case (int)2:
				result = global::packet.GameType.GAME_BAND; break;
			case (int)3:
				result = global::packet.GameType.GAME_TOURNAMENT; break;
			case (int)4:
				result = global::packet.GameType.GAME_TOURNAMENT_EXTRA; break;
			case (int)5:
				result = global::packet.GameType.GAME_SEASON; break;
			default:
				reader.ThrowEnumException(typeof(global::packet.GameType), raw);
				break;
		}
		return result;
	}
	/// <summary>
	/// Writes a bare PlayStatus as field 1, mapping WAIT, READY, GAME and END to 0–3.
	/// </summary>
	private static void Write(global::packet.PlayStatus value, ProtoBuf.ProtoWriter writer)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		switch (value)
		{
			case global::packet.PlayStatus.PLAY_STATUS_WAIT:
				ProtoBuf.ProtoWriter.WriteInt32(0, writer);
				break;
			case global::packet.PlayStatus.PLAY_STATUS_READY:
				ProtoBuf.ProtoWriter.WriteInt32(1, writer);
				break;
			case global::packet.PlayStatus.PLAY_STATUS_GAME:
				ProtoBuf.ProtoWriter.WriteInt32(2, writer);
				break;
			case global::packet.PlayStatus.PLAY_STATUS_END:
				ProtoBuf.ProtoWriter.WriteInt32(3, writer);
				break;
			// An unlisted PlayStatus value throws.
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
				break;
		}
	}
	/// <summary>
	/// Maps a raw varint 0–3 back to PlayStatus; any other number throws.
	/// </summary>
	private static global::packet.PlayStatus Read(global::packet.PlayStatus value, ProtoBuf.ProtoReader reader)
	{
		global::packet.PlayStatus result = default;
		int raw = reader.ReadInt32();
		switch (raw)
		{
			case (int)0:
				result = global::packet.PlayStatus.PLAY_STATUS_WAIT; break;
			case (int)1:
				result = global::packet.PlayStatus.PLAY_STATUS_READY; break;
			case (int)2:
				result = global::packet.PlayStatus.PLAY_STATUS_GAME; break;
			case (int)3:
				result = global::packet.PlayStatus.PLAY_STATUS_END; break;
			default:
				reader.ThrowEnumException(typeof(global::packet.PlayStatus), raw);
				break;
		}
		return result;
	}
	/// <summary>
	/// Serializes one rank row as field 1 (rank varint) and fields 2 and 3 (name and
	/// profile_image_url, length-delimited strings), skipping each field that holds its default.
	/// </summary>
	private static void Write(global::packet.pGamePlayProgressPush.UserRank obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::packet.pGamePlayProgressPush.UserRank))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::packet.pGamePlayProgressPush.UserRank), obj.GetType());
		uint rank = obj.rank;
		if (rank != 0U)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(rank, writer);
		}
		string name = obj.name;
		// Both null and empty strings are skipped, so a reader cannot tell them apart; after a
		// round trip the field keeps its constructed value.
		if (name != null && name != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(name, writer);
		}
		string profile_image_url = obj.profile_image_url;
		if (profile_image_url != null && profile_image_url != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(profile_image_url, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Fills a UserRank from fields 1–3, creating it on demand, and keeps unknown fields as
	/// extension data.
	/// </summary>
	private static global::packet.pGamePlayProgressPush.UserRank Read(global::packet.pGamePlayProgressPush.UserRank obj, ProtoBuf.ProtoReader reader)
	{
		int key;
		while((key = reader.ReadFieldHeader()) > 0)
			switch (key)
			{
				case 1:
					if (obj == null)
					{
						global::packet.pGamePlayProgressPush.UserRank instance = new global::packet.pGamePlayProgressPush.UserRank();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					uint value_rank = reader.ReadUInt32();
					obj.rank = value_rank;
					break;
				case 2:
					if (obj == null)
					{
						global::packet.pGamePlayProgressPush.UserRank instance = new global::packet.pGamePlayProgressPush.UserRank();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					string value_name = reader.ReadString();
					// A null result from ReadString leaves the existing name untouched instead of
					// overwriting it with null.
					if (value_name != null)
						obj.name = value_name;
					break;
				case 3:
					if (obj == null)
					{
						global::packet.pGamePlayProgressPush.UserRank instance = new global::packet.pGamePlayProgressPush.UserRank();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					string value_profile_image_url = reader.ReadString();
					if (value_profile_image_url != null)
						obj.profile_image_url = value_profile_image_url;
					break;
				// Unknown fields are stored rather than skipped so that Write can emit them again.
				default:
					if (obj == null)
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new global::packet.pGamePlayProgressPush.UserRank(), reader);
					}
					reader.AppendExtensionData(obj);
					break;
			}
		// A message with no fields still yields a new, empty UserRank.
		if (obj == null)
		{
			ProtoBuf.ProtoReader.NoteObject(obj = new global::packet.pGamePlayProgressPush.UserRank(), reader);
		}
		return obj;
	}
	/// <summary>
	/// Serializes an active user as field 1 (profile image URL string) and field 2, repeated once
	/// per card in obj.cards, each card nested as its own length-delimited sub-message.
	/// </summary>
	private static void Write(global::packet.pGamePlayProgressPush.UserActive obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::packet.pGamePlayProgressPush.UserActive))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::packet.pGamePlayProgressPush.UserActive), obj.GetType());
		string profile_image_url = obj.profile_image_url;
		if (profile_image_url != null && profile_image_url != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(profile_image_url, writer);
		}
		System.Collections.Generic.List<global::packet.SimpleCard> cards = obj.cards;
		// A null card list writes nothing for field 2, the same as an empty list.
		if (cards != null)
			foreach (global::packet.SimpleCard fieldInfo_cards0 in cards)
			{
				// Each card gets its own header with the String wire type, because nested messages
				// are length-prefixed on the wire.
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				// StartSubItem opens the length-prefixed block and returns a token; the card's
				// fields are written by the SimpleCard overload of Write.
				ProtoBuf.SubItemToken fieldInfo_cards0_token = ProtoBuf.ProtoWriter.StartSubItem(fieldInfo_cards0, writer);
				Write(fieldInfo_cards0, writer);
				// EndSubItem closes the block opened with the same token and fixes its length;
				// start/end calls must pair in this order for each card.
				ProtoBuf.ProtoWriter.EndSubItem(fieldInfo_cards0_token, writer);
			}
		// Extension data goes after the known fields.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Fills a UserActive from field 1 (URL) and field 2 (repeated nested cards), creating the
	/// object on demand.
	/// </summary>
	private static global::packet.pGamePlayProgressPush.UserActive Read(global::packet.pGamePlayProgressPush.UserActive obj, ProtoBuf.ProtoReader reader)
	{
		int key;
		while((key = reader.ReadFieldHeader()) > 0)
			switch (key)
			{
				case 1:
					if (obj == null)
					{
						global::packet.pGamePlayProgressPush.UserActive instance = new global::packet.pGamePlayProgressPush.UserActive();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					string value_profile_image_url = reader.ReadString();
					if (value_profile_image_url != null)
						obj.profile_image_url = value_profile_image_url;
					break;
				case 2:
					if (obj == null)
					{
						global::packet.pGamePlayProgressPush.UserActive instance = new global::packet.pGamePlayProgressPush.UserActive();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					// Cards read here are added to the list taken from obj.cards.
					System.Collections.Generic.List<global::packet.SimpleCard> value_cards = obj.cards;
					if (value_cards == null)
						value_cards = new System.Collections.Generic.List<global::packet.SimpleCard>();
					// Remembers the field number so the loop below can keep consuming directly
					// following entries of that same field.
					int subItemKey = reader.FieldNumber;
					// Reads a run of consecutive field-2 cards in one pass; if card entries are
					// interleaved with other fields, the outer loop comes back here for the next
					// run.
					do
					{
						System.Collections.Generic.List<global::packet.SimpleCard> list = value_cards;
						// Each card is a length-prefixed sub-message; the token bounds the nested
						// Read so it stops at the card's end, not the parent's.
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						// Passing null makes the SimpleCard reader create a fresh card for every
						// entry, so no two list entries share an object.
						global::packet.SimpleCard card = Read((global::packet.SimpleCard)null, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						list.Add(card);
					} while (reader.TryReadFieldHeader(subItemKey));
					// TryReadFieldHeader consumes the next header only if it matches subItemKey;
					// otherwise it leaves it for the outer ReadFieldHeader.
					break;
				default:
					if (obj == null)
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new global::packet.pGamePlayProgressPush.UserActive(), reader);
					}
					reader.AppendExtensionData(obj);
					break;
			}
		if (obj == null)
		{
			ProtoBuf.ProtoReader.NoteObject(obj = new global::packet.pGamePlayProgressPush.UserActive(), reader);
		}
		return obj;
	}
	/// <summary>
	/// Serializes a resting user as only field 1, the profile image URL, skipped when null or
	/// empty, followed by any extension data.
	/// </summary>
	private static void Write(global::packet.pGamePlayProgressPush.UserRest obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::packet.pGamePlayProgressPush.UserRest))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::packet.pGamePlayProgressPush.UserRest), obj.GetType());
		string profile_image_url = obj.profile_image_url;
		if (profile_image_url != null && profile_image_url != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(profile_image_url, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Fills a UserRest from field 1, keeps any other field as extension data, and returns an empty
	/// instance for an empty message.
	/// </summary>
	private static global::packet.pGamePlayProgressPush.UserRest Read(global::packet.pGamePlayProgressPush.UserRest obj, ProtoBuf.ProtoReader reader)
	{
		int key;
		while((key = reader.ReadFieldHeader()) > 0)
			switch (key)
			{
				case 1:
					if (obj == null)
					{
						global::packet.pGamePlayProgressPush.UserRest instance = new global::packet.pGamePlayProgressPush.UserRest();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					// A null string from the reader does not overwrite the current value.
					string value_profile_image_url = reader.ReadString();
					if (value_profile_image_url != null)
						obj.profile_image_url = value_profile_image_url;
					break;
				default:
					if (obj == null)
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new global::packet.pGamePlayProgressPush.UserRest(), reader);
					}
					reader.AppendExtensionData(obj);
					break;
			}
		if (obj == null)
		{
			ProtoBuf.ProtoReader.NoteObject(obj = new global::packet.pGamePlayProgressPush.UserRest(), reader);
		}
		return obj;
	}
	/// <summary>
	/// Serializes a daub as field 1 (card_idx varint) and field 2, a repeated uint written
	/// unpacked: one header and one varint per number.
	/// </summary>
	private static void Write(global::packet.pGamePlayBoneUpAck.Daub obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::packet.pGamePlayBoneUpAck.Daub))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::packet.pGamePlayBoneUpAck.Daub), obj.GetType());
		uint card_idx = obj.card_idx;
		// A card_idx of 0 is omitted.
		if (card_idx != 0U)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(card_idx, writer);
		}
		System.Collections.Generic.List<uint> no = obj.no;
		// A null list writes nothing; values are emitted in list order, and duplicates are written
		// as they are.
		if (no != null)
			foreach (uint fieldInfo_no0 in no)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(fieldInfo_no0, writer);
			}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Fills a Daub from field 1 and field 2; field 2 accepts both the unpacked and the packed wire
	/// forms of a repeated uint.
	/// </summary>
	private static global::packet.pGamePlayBoneUpAck.Daub Read(global::packet.pGamePlayBoneUpAck.Daub obj, ProtoBuf.ProtoReader reader)
	{
		int key;
		while((key = reader.ReadFieldHeader()) > 0)
			switch (key)
			{
				case 1:
					if (obj == null)
					{
						global::packet.pGamePlayBoneUpAck.Daub instance = new global::packet.pGamePlayBoneUpAck.Daub();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					uint value_card_idx = reader.ReadUInt32();
					obj.card_idx = value_card_idx;
					break;
				case 2:
					if (obj == null)
					{
						global::packet.pGamePlayBoneUpAck.Daub instance = new global::packet.pGamePlayBoneUpAck.Daub();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					// New numbers are added to the list taken from obj.no.
					System.Collections.Generic.List<uint> value_no = obj.no;
					if (value_no == null)
						value_no = new System.Collections.Generic.List<uint>();
					// The wire type tells the two encodings apart: Variant means one value per
					// header, String means a packed, length-prefixed block of varints.
					if (reader.WireType != ProtoBuf.WireType.String)
					{
						// Unpacked form: the first value has already had its header read, and
						// TryReadFieldHeader then takes each directly following field-2 entry,
						// e.g. headers 2,2,2 with values 5,7,9 add 5, 7, 9.
						int subItemKey = reader.FieldNumber;
						do
							value_no.Add(reader.ReadUInt32());
						while (reader.TryReadFieldHeader(subItemKey));
					}
					else
					{
						// Packed form: the token bounds the block so the varint loop stops at its
						// end.
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						// HasSubValue stays true while bytes remain in the packed block, so a
						// block holding 3, 4 adds both 3 and 4 and an empty block adds nothing.
						while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
							value_no.Add(reader.ReadUInt32());
						// Closing the sub-item returns the reader to the enclosing Daub message.
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
					}
					break;
				default:
					if (obj == null)
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new global::packet.pGamePlayBoneUpAck.Daub(), reader);
					}
					reader.AppendExtensionData(obj);
					break;
			}
		if (obj == null)
		{
			ProtoBuf.ProtoReader.NoteObject(obj = new global::packet.pGamePlayBoneUpAck.Daub(), reader);
		}
		return obj;
	}
	/// <summary>
	/// Writes a bare TriggerType as field 1 with wire numbers 0–6, in the order NONE, XP_DOUBLE,
	/// COIN_DOUBLE, INSTANT, BOMB_A, BOMB_X, BOMB_P.
	/// </summary>
	private static void Write(global::packet.TriggerType value, ProtoBuf.ProtoWriter writer)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		switch (value)
		{
			case global::packet.TriggerType.DAUB_TRIGGER_NONE:
				ProtoBuf.ProtoWriter.WriteInt32(0, writer);
				break;
			case global::packet.TriggerType.DAUB_TRIGGER_XP_DOUBLE:
				ProtoBuf.ProtoWriter.WriteInt32(1, writer);
				break;
			case global::packet.TriggerType.DAUB_TRIGGER_COIN_DOUBLE:
				ProtoBuf.ProtoWriter.WriteInt32(2, writer);
				break;
			case global::packet.TriggerType.DAUB_TRIGGER_INSTANT:
				ProtoBuf.ProtoWriter.WriteInt32(3, writer);
				break;
			case global::packet.TriggerType.DAUB_TRIGGER_BOMB_A:
				ProtoBuf.ProtoWriter.WriteInt32(4, writer);
				break;
			case global::packet.TriggerType.DAUB_TRIGGER_BOMB_X:
				ProtoBuf.ProtoWriter.WriteInt32(5, writer);
				break;
			case global::packet.TriggerType.DAUB_TRIGGER_BOMB_P:
				ProtoBuf.ProtoWriter.WriteInt32(6, writer);
				break;
			// Any value outside the seven members throws.
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
				break;
		}
	}
	/// <summary>
	/// Reads one varint and maps 0–6 back to TriggerType; any other number throws.
	/// </summary>
	private static global::packet.TriggerType Read(global::packet.TriggerType value, ProtoBuf.ProtoReader reader)
	{
		global::packet.TriggerType result = default;
		int raw = reader.ReadInt32();
		switch (raw)
		{
			case (int)0:
				result = global::packet.TriggerType.DAUB_TRIGGER_NONE; break;
			case (int)1:
				result = global::packet.TriggerType.DAUB_TRIGGER_XP_DOUBLE; break;
			case (int)2:
				result = global::packet.TriggerType.DAUB_TRIGGER_COIN_DOUBLE; break;
			case (int)3:
				result = global::packet.TriggerType.DAUB_TRIGGER_INSTANT; break;
			case (int)4:
				result = global::packet.TriggerType.DAUB_TRIGGER_BOMB_A; break;
			case (int)5:
				result = global::packet.TriggerType.DAUB_TRIGGER_BOMB_X; break;
			case (int)6:
				result = global::packet.TriggerType.DAUB_TRIGGER_BOMB_P; break;
			default:
				reader.ThrowEnumException(typeof(global::packet.TriggerType), raw);
				break;
		}
		return result;
	}
	/// <summary>
	/// Serializes a gift box as field 1 (type enum varint) and field 2 (amount varint), leaving out
	/// each field that holds its default.
	/// </summary>
	private static void Write(global::packet.pGamePlayEndPush.GiftBox obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::packet.pGamePlayEndPush.GiftBox))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::packet.pGamePlayEndPush.GiftBox), obj.GetType());
		global::packet.GiftBoxType type = obj.type;
		// GIFT_BOX_TICKET is the skipped default here, so a ticket box with amount 0 writes no
		// known fields at all.
		if (type != global::packet.GiftBoxType.GIFT_BOX_TICKET)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			// COIN goes out as 2 and BLANK as 3; the TICKET case maps to 1, matching what Read
			// expects.
			switch (type)
			{
				case global::packet.GiftBoxType.GIFT_BOX_TICKET:
					ProtoBuf.ProtoWriter.WriteInt32(1, writer);
					break;
				case global::packet.GiftBoxType.GIFT_BOX_COIN:
					ProtoBuf.ProtoWriter.WriteInt32(2, writer);
					break;
				case global::packet.GiftBoxType.GIFT_BOX_BLANK:
					ProtoBuf.ProtoWriter.WriteInt32(3, writer);
					break;
				// An unlisted GiftBoxType value throws after the header is written.
				default:
					ProtoBuf.ProtoWriter.ThrowEnumException(writer, type);
					break;
			}
		}
		uint amount = obj.amount;
		if (amount != 0U)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(amount, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Fills a GiftBox from fields 1 and 2, creating it on demand; unknown fields become extension
	/// data.
	/// </summary>
	private static global::packet.pGamePlayEndPush.GiftBox Read(global::packet.pGamePlayEndPush.GiftBox obj, ProtoBuf.ProtoReader reader)
	{
		int key;
		while((key = reader.ReadFieldHeader()) > 0)
			switch (key)
			{
				case 1:
					if (obj == null)
					{
						global::packet.pGamePlayEndPush.GiftBox instance = new global::packet.pGamePlayEndPush.GiftBox();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					// If the wire value is not 1–3, the reader throws before value_type is stored,
					// so obj.type is never set to an unlisted value.
					global::packet.GiftBoxType value_type = default;
					int raw_type = reader.ReadInt32();
					switch (raw_type)
					{
						// The wire numbers start at 1: 1 → TICKET, 2 → COIN, 3 → BLANK; a raw 0
						// falls to the default case.
						case (int)1:
							value_type = global::packet.GiftBoxType.GIFT_BOX_TICKET;
							break;
						case (int)2:
							value_type = global::packet.GiftBoxType.GIFT_BOX_COIN;
							break;
						case (int)3:
							value_type = global::packet.GiftBoxType.GIFT_BOX_BLANK;
							break;
						default:
							reader.ThrowEnumException(typeof(global::packet.GiftBoxType), raw_type);
							break;
					}
					obj.type = value_type;
					break;
				case 2:
					if (obj == null)
					{
						global::packet.pGamePlayEndPush.GiftBox instance = new global::packet.pGamePlayEndPush.GiftBox();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					// The amount is read as a plain unsigned varint and replaces any earlier
					// value.
					uint value_amount = reader.ReadUInt32();
					obj.amount = value_amount;
					break;
				default:
					if (obj == null)
					{
						ProtoBuf.ProtoReader.NoteObject(obj = new global::packet.pGamePlayEndPush.GiftBox(), reader);
					}
					reader.AppendExtensionData(obj);
					break;
			}
		// An empty message still yields a new GiftBox with its constructed defaults.
		if (obj == null)
		{
			ProtoBuf.ProtoReader.NoteObject(obj = new global::packet.pGamePlayEndPush.GiftBox(), reader);
		}
		return obj;
	}
}
