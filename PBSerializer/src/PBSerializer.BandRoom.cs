using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::ProtoBuf;
using global::ProtoBuf.Meta;

public sealed partial class PBSerializer : TypeModel {
	/// <summary>
	/// Serializes a message that has no fields of its own. The only bytes produced are the unknown
	/// fields kept in the instance's extension data from an earlier read, so an instance that was
	/// built in code writes zero bytes.
	/// </summary>
	private static void Write(packet.pGamePlayRoundOverPush value, ProtoBuf.ProtoWriter dest) {
		// The runtime type must match exactly. An instance of a subclass is rejected here rather
		// than being written with this type's layout.
		if ((object)value.GetType() != (object)typeof (packet.pGamePlayRoundOverPush)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.pGamePlayRoundOverPush), value.GetType());
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	/// <summary>
	/// Reads a message that has no known fields. Each field found is kept as extension data, so a
	/// later Write can send it back unchanged.
	/// </summary>
	private static packet.pGamePlayRoundOverPush Read(packet.pGamePlayRoundOverPush value, ProtoBuf.ProtoReader source) {
		// ReadFieldHeader returns 0 at the end of the current message or sub-message, which ends
		// the loop.
		while (source.ReadFieldHeader() > 0) {
			if (value == null) {
				// The instance is created lazily on the first field and registered with the reader
				// through NoteObject before any of its content is stored.
				ProtoBuf.ProtoReader.NoteObject(value = new packet.pGamePlayRoundOverPush(), source);
			}
			// There is no switch on the field number here: every field, whatever its number, goes
			// into the extension data.
			source.AppendExtensionData(value);
		}
		// An empty message (no fields at all) still yields a new instance, so this Read never
		// returns null, even when it is passed null.
		if (value == null) {
			ProtoBuf.ProtoReader.NoteObject(value = new packet.pGamePlayRoundOverPush(), source);
		}
		return value;
	}
	private static void Write(packet.pGameBandRoomInfo value, ProtoBuf.ProtoWriter dest) {
		if ((object)value.GetType() != (object)typeof (packet.pGameBandRoomInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.pGameBandRoomInfo), value.GetType());
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	private static packet.pGameBandRoomInfo Read(packet.pGameBandRoomInfo value, ProtoBuf.ProtoReader source) {
		while (source.ReadFieldHeader() > 0) {
			if (value == null) {
				ProtoBuf.ProtoReader.NoteObject(value = new packet.pGameBandRoomInfo(), source);
			}
			source.AppendExtensionData(value);
		}
		if (value == null) {
			ProtoBuf.ProtoReader.NoteObject(value = new packet.pGameBandRoomInfo(), source);
		}
		return value;
	}
	/// <summary>
	/// Writes up to four scalar fields, numbered 1 to 4 and all varints, then the preserved unknown
	/// fields. Only field 1 is written unconditionally; the other three are skipped when they hold
	/// their default value.
	/// </summary>
	private static void Write(packet.pGameBandRoomInfoAck value, ProtoBuf.ProtoWriter dest) {
		if ((object)value.GetType() != (object)typeof (packet.pGameBandRoomInfoAck)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.pGameBandRoomInfoAck), value.GetType());
		// ret has no default check, so it is always written. With ret=false and everything else at
		// default, the output is just the header byte 8 ((1<<3)|0) followed by the byte 0.
		bool ret = value.ret;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteBoolean(ret, dest);
		uint err = value.err;
		// A zero err is omitted. On reading, the field then keeps whatever value the new instance
		// was constructed with.
		if (err != (uint)0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(err, dest);
		}
		bool waiting = value.waiting;
		// waiting is only written when it is true.
		if (waiting) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(waiting, dest);
		}
		uint seconds = value.seconds;
		if (seconds != (uint)0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(seconds, dest);
		}
		// Extension data goes after the known fields, so unknown fields are sent back after them.
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	/// <summary>
	/// Fills either the instance passed in or a new one. Fields may arrive in any order, and a
	/// repeated scalar field overwrites the earlier value.
	/// </summary>
	private static packet.pGameBandRoomInfoAck Read(packet.pGameBandRoomInfoAck value, ProtoBuf.ProtoReader source) {
		while (source.ReadFieldHeader() > 0) {
			switch (source.FieldNumber) {
				case 1: {
					// Every case repeats the lazy creation, because any field number may be the
					// first one in the stream.
					if (value == null) {
						packet.pGameBandRoomInfoAck inst = new packet.pGameBandRoomInfoAck();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					bool ret;
					ret = source.ReadBoolean();
					value.ret = ret;
					break;
				}
				case 2: {
					if (value == null) {
						packet.pGameBandRoomInfoAck inst = new packet.pGameBandRoomInfoAck();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					uint err;
					err = source.ReadUInt32();
					value.err = err;
					break;
				}
				case 3: {
					if (value == null) {
						packet.pGameBandRoomInfoAck inst = new packet.pGameBandRoomInfoAck();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					bool waiting;
					waiting = source.ReadBoolean();
					value.waiting = waiting;
					break;
				}
				case 4: {
					if (value == null) {
						packet.pGameBandRoomInfoAck inst = new packet.pGameBandRoomInfoAck();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					uint seconds;
					seconds = source.ReadUInt32();
					value.seconds = seconds;
					break;
				}
				// Unrecognised field numbers are kept as extension data rather than skipped, so
				// Write can send them on.
				default: {
					if (value == null) {
						ProtoBuf.ProtoReader.NoteObject(value = new packet.pGameBandRoomInfoAck(), source);
					}
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		if (value == null) {
			ProtoBuf.ProtoReader.NoteObject(value = new packet.pGameBandRoomInfoAck(), source);
		}
		return value;
	}
	/// <summary>
	/// Writes the single enum field 1, then the preserved unknown fields.
	/// </summary>
	private static void Write(packet.pGamePlayBuyBoneItem value, ProtoBuf.ProtoWriter dest) {
		if ((object)value.GetType() != (object)typeof (packet.pGamePlayBuyBoneItem)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.pGamePlayBuyBoneItem), value.GetType());
		packet.BoneType bone = value.bone;
		// The default enum value (numerically 0) is not written at all. Only non-default values
		// get a header and a varint.
		if (bone != default(packet.BoneType)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			int boneValue = (int)bone;
			// Only values 0 to 3 are accepted. For example, (BoneType)5 makes ThrowEnumException
			// raise an error after the header for field 1 has already been written.
			if (boneValue >= 0 && boneValue <= 3) {
				ProtoBuf.ProtoWriter.WriteInt32(boneValue, dest);
			} else {
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)bone);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	private static packet.pGamePlayBuyBoneItem Read(packet.pGamePlayBuyBoneItem value, ProtoBuf.ProtoReader source) {
		// Declared outside the loop; it is assigned from the stream only after the range check
		// passes.
		packet.BoneType bone = default(packet.BoneType);
		while (source.ReadFieldHeader() > 0) {
			switch (source.FieldNumber) {
				case 1: {
					if (value == null) {
						packet.pGamePlayBuyBoneItem inst = new packet.pGamePlayBuyBoneItem();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					int boneValue = source.ReadInt32();
					// The same 0 to 3 range is enforced on input. A wire value of 4 makes
					// ThrowEnumException raise an error instead of storing the value.
					if (boneValue >= 0 && boneValue <= 3) {
						bone = (packet.BoneType)boneValue;
					} else {
						source.ThrowEnumException(typeof (packet.BoneType), boneValue);
					}
					value.bone = bone;
					break;
				}
				default: {
					if (value == null) {
						ProtoBuf.ProtoReader.NoteObject(value = new packet.pGamePlayBuyBoneItem(), source);
					}
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		if (value == null) {
			ProtoBuf.ProtoReader.NoteObject(value = new packet.pGamePlayBuyBoneItem(), source);
		}
		return value;
	}
	/// <summary>
	/// Writes ret (always), err (when not zero), then each element of items under field 3, then the
	/// preserved unknown fields.
	/// </summary>
	private static void Write(packet.pGamePlayBuyBoneItemAck value, ProtoBuf.ProtoWriter dest) {
		if ((object)value.GetType() != (object)typeof (packet.pGamePlayBuyBoneItemAck)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.pGamePlayBuyBoneItemAck), value.GetType());
		bool ret = value.ret;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteBoolean(ret, dest);
		uint err = value.err;
		if (err != (uint)0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(err, dest);
		}
		global::System.Collections.Generic.List<packet.BoneItemType> items = value.items;
		// A null list writes nothing. An empty list writes nothing either, because the loop body
		// never runs.
		if (items != null) {
			{
				global::System.Collections.Generic.List<packet.BoneItemType>.Enumerator en = items.GetEnumerator();
				while (en.MoveNext()) {
					packet.BoneItemType elem = en.Current;
					// Every element gets its own header for field 3 (the unpacked form). For
					// example, three items produce three header-plus-varint pairs.
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
					int itemValue = (int)elem;
					// BoneItemType values are limited to 0 to 9; anything else throws.
					if (itemValue >= 0 && itemValue <= 9) {
						ProtoBuf.ProtoWriter.WriteInt32(itemValue, dest);
					} else {
						ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)elem);
					}
				}
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	/// <summary>
	/// Reads ret, err and items, accepting the items in either the packed or the unpacked repeated
	/// encoding.
	/// </summary>
	private static packet.pGamePlayBuyBoneItemAck Read(packet.pGamePlayBuyBoneItemAck value, ProtoBuf.ProtoReader source) {
		// Shared by both decoding branches below and overwritten for each element before it is
		// added.
		packet.BoneItemType itemType = default(packet.BoneItemType);
		while (source.ReadFieldHeader() > 0) {
			switch (source.FieldNumber) {
				case 1: {
					if (value == null) {
						packet.pGamePlayBuyBoneItemAck inst = new packet.pGamePlayBuyBoneItemAck();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					bool ret;
					ret = source.ReadBoolean();
					value.ret = ret;
					break;
				}
				case 2: {
					if (value == null) {
						packet.pGamePlayBuyBoneItemAck inst = new packet.pGamePlayBuyBoneItemAck();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					uint err;
					err = source.ReadUInt32();
					value.err = err;
					break;
				}
				case 3: {
					if (value == null) {
						packet.pGamePlayBuyBoneItemAck inst = new packet.pGamePlayBuyBoneItemAck();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					global::System.Collections.Generic.List<packet.BoneItemType> items = value.items;
					if (items == null) {
						items = new global::System.Collections.Generic.List<packet.BoneItemType>();
					}
					// Both encodings of a repeated enum are handled. A non-String wire type means
					// each value carries its own header (unpacked). WireType.String means one
					// length-prefixed block of varints (packed).
					if (source.WireType != ProtoBuf.WireType.String) {
						int fieldNumber = source.FieldNumber;
						// The first header has already been consumed. The do-while reads that
						// value, and then TryReadFieldHeader only consumes a following header when
						// it has the same field number; any other field is left for the outer
						// loop.
						do {
							int itemValue = source.ReadInt32();
							if (itemValue >= 0 && itemValue <= 9) {
								itemType = (packet.BoneItemType)itemValue;
							} else {
								source.ThrowEnumException(typeof (packet.BoneItemType), itemValue);
							}
							items.Add(itemType);
						} while (source.TryReadFieldHeader(fieldNumber));
					} else {
						// StartSubItem reads the length prefix and confines reading to that block.
						// HasSubValue stays true while bytes remain. For example, the bytes 1A 03
						// 01 02 09 are field 3, length 3, with the values 1, 2 and 9.
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
							int itemValue = source.ReadInt32();
							if (itemValue >= 0 && itemValue <= 9) {
								itemType = (packet.BoneItemType)itemValue;
							} else {
								source.ThrowEnumException(typeof (packet.BoneItemType), itemValue);
							}
							items.Add(itemType);
						}
						// EndSubItem closes the block that StartSubItem opened, using the token it
						// returned. The reader then resumes after the block.
						ProtoBuf.ProtoReader.EndSubItem(token, source);
					}
					break;
				}
				default: {
					if (value == null) {
						ProtoBuf.ProtoReader.NoteObject(value = new packet.pGamePlayBuyBoneItemAck(), source);
					}
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		if (value == null) {
			ProtoBuf.ProtoReader.NoteObject(value = new packet.pGamePlayBuyBoneItemAck(), source);
		}
		return value;
	}
	/// <summary>
	/// Writes a message with no known fields, emitting only its preserved extension data after the
	/// exact-type check.
	/// </summary>
	private static void Write(packet.gBadge value, ProtoBuf.ProtoWriter dest) {
		if ((object)value.GetType() != (object)typeof (packet.gBadge)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.gBadge), value.GetType());
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	/// <summary>
	/// Reads every field of this message into extension data, and always returns an instance.
	/// </summary>
	private static packet.gBadge Read(packet.gBadge value, ProtoBuf.ProtoReader source) {
		while (source.ReadFieldHeader() > 0) {
			if (value == null) {
				ProtoBuf.ProtoReader.NoteObject(value = new packet.gBadge(), source);
			}
			source.AppendExtensionData(value);
		}
		if (value == null) {
			ProtoBuf.ProtoReader.NoteObject(value = new packet.gBadge(), source);
		}
		return value;
	}
	/// <summary>
	/// Writes ret, err, then each element of badges as a nested message under field 3, then the
	/// preserved unknown fields.
	/// </summary>
	private static void Write(packet.gBadgeAck value, ProtoBuf.ProtoWriter dest) {
		if ((object)value.GetType() != (object)typeof (packet.gBadgeAck)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.gBadgeAck), value.GetType());
		bool ret = value.ret;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteBoolean(ret, dest);
		uint err = value.err;
		if (err != (uint)0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(err, dest);
		}
		global::System.Collections.Generic.List<packet.gBadgeAck.Badge> badges = value.badges;
		if (badges != null) {
			{
				global::System.Collections.Generic.List<packet.gBadgeAck.Badge>.Enumerator en = badges.GetEnumerator();
				while (en.MoveNext()) {
					packet.gBadgeAck.Badge elem = en.Current;
					// Each badge is written as its own length-delimited field 3. StartSubItem and
					// EndSubItem bracket the nested Write so the length prefix can be set once
					// that Write has finished.
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)elem, dest);
					// Dispatches to the Badge overload of Write, which also performs its own
					// checks before writing.
					Write(elem, (ProtoBuf.ProtoWriter)dest);
					ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	/// <summary>
	/// Reads ret, err and the repeated nested badges. Unknown fields are kept as extension data.
	/// </summary>
	private static packet.gBadgeAck Read(packet.gBadgeAck value, ProtoBuf.ProtoReader source) {
		while (source.ReadFieldHeader() > 0) {
			switch (source.FieldNumber) {
				case 1: {
					if (value == null) {
						packet.gBadgeAck inst = new packet.gBadgeAck();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					bool ret;
					ret = source.ReadBoolean();
					value.ret = ret;
					break;
				}
				case 2: {
					if (value == null) {
						packet.gBadgeAck inst = new packet.gBadgeAck();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					uint err;
					err = source.ReadUInt32();
					value.err = err;
					break;
				}
				case 3: {
					if (value == null) {
						packet.gBadgeAck inst = new packet.gBadgeAck();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					global::System.Collections.Generic.List<packet.gBadgeAck.Badge> badges = value.badges;
					if (badges == null) {
						badges = new global::System.Collections.Generic.List<packet.gBadgeAck.Badge>();
					}
					// Consecutive field-3 entries are read in one pass. Each entry is a separate
					// length-delimited sub-message, so there is no packed form here.
					int fieldNumber = source.FieldNumber;
					do {
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						// Passing null makes the Badge overload of Read create a fresh instance
						// for each element. Because that Read never returns null, an empty
						// sub-message still adds an element.
						packet.gBadgeAck.Badge badge = Read((packet.gBadgeAck.Badge)null, source);
						// EndSubItem must follow the nested Read with the same token, or the
						// reader's position and limit would not return to the outer message.
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						badges.Add(badge);
					} while (source.TryReadFieldHeader(fieldNumber));
					break;
				}
				default: {
					if (value == null) {
						ProtoBuf.ProtoReader.NoteObject(value = new packet.gBadgeAck(), source);
					}
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		if (value == null) {
			ProtoBuf.ProtoReader.NoteObject(value = new packet.gBadgeAck(), source);
		}
		return value;
	}
	/// <summary>
	/// Writes a message with no known fields, emitting only its preserved extension data after the
	/// exact-type check.
	/// </summary>
	private static void Write(packet.gChickenTouch value, ProtoBuf.ProtoWriter dest) {
		if ((object)value.GetType() != (object)typeof (packet.gChickenTouch)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.gChickenTouch), value.GetType());
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	/// <summary>
	/// Collects every field as extension data and always returns an instance, even for empty input.
	/// </summary>
	private static packet.gChickenTouch Read(packet.gChickenTouch value, ProtoBuf.ProtoReader source) {
		while (source.ReadFieldHeader() > 0) {
			if (value == null) {
				ProtoBuf.ProtoReader.NoteObject(value = new packet.gChickenTouch(), source);
			}
			source.AppendExtensionData(value);
		}
		if (value == null) {
			ProtoBuf.ProtoReader.NoteObject(value = new packet.gChickenTouch(), source);
		}
		return value;
	}
	/// <summary>
	/// Writes ret unconditionally and err only when it is not zero, then the preserved unknown
	/// fields.
	/// </summary>
	private static void Write(packet.gChickenTouchAck value, ProtoBuf.ProtoWriter dest) {
		if ((object)value.GetType() != (object)typeof (packet.gChickenTouchAck)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.gChickenTouchAck), value.GetType());
		bool ret = value.ret;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteBoolean(ret, dest);
		uint err = value.err;
		if (err != (uint)0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(err, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	/// <summary>
	/// Reads fields 1 and 2 into ret and err. Any other field number is kept as extension data.
	/// </summary>
	private static packet.gChickenTouchAck Read(packet.gChickenTouchAck value, ProtoBuf.ProtoReader source) {
		while (source.ReadFieldHeader() > 0) {
			switch (source.FieldNumber) {
				case 1: {
					if (value == null) {
						packet.gChickenTouchAck inst = new packet.gChickenTouchAck();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					bool ret;
					ret = source.ReadBoolean();
					value.ret = ret;
					break;
				}
				case 2: {
					if (value == null) {
						packet.gChickenTouchAck inst = new packet.gChickenTouchAck();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					uint err;
					err = source.ReadUInt32();
					value.err = err;
					break;
				}
				default: {
					if (value == null) {
						ProtoBuf.ProtoReader.NoteObject(value = new packet.gChickenTouchAck(), source);
					}
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		if (value == null) {
			ProtoBuf.ProtoReader.NoteObject(value = new packet.gChickenTouchAck(), source);
		}
		return value;
	}
	/// <summary>
	/// Writes each string of uid as its own length-delimited field 1, then the preserved unknown
	/// fields. A null list writes nothing.
	/// </summary>
	private static void Write(packet.gFacebookFriends value, ProtoBuf.ProtoWriter dest) {
		if ((object)value.GetType() != (object)typeof (packet.gFacebookFriends)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.gFacebookFriends), value.GetType());
		global::System.Collections.Generic.List<string> uid = value.uid;
		if (uid != null) {
			{
				global::System.Collections.Generic.List<string>.Enumerator en = uid.GetEnumerator();
				while (en.MoveNext()) {
					string elem = en.Current;
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
					ProtoBuf.ProtoWriter.WriteString(elem, dest);
				}
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	/// <summary>
	/// Reads repeated strings under field 1, consuming consecutive occurrences in one pass. Other
	/// fields are kept as extension data.
	/// </summary>
	private static packet.gFacebookFriends Read(packet.gFacebookFriends value, ProtoBuf.ProtoReader source) {
		while (source.ReadFieldHeader() > 0) {
			switch (source.FieldNumber) {
				case 1: {
					if (value == null) {
						packet.gFacebookFriends inst = new packet.gFacebookFriends();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					global::System.Collections.Generic.List<string> uid = value.uid;
					if (uid == null) {
						uid = new global::System.Collections.Generic.List<string>();
					}
					int fieldNumber = source.FieldNumber;
					do {
						// Strings are appended in the order they appear on the wire; duplicates
						// are kept.
						uid.Add(source.ReadString());
					} while (source.TryReadFieldHeader(fieldNumber));
					break;
				}
				default: {
					if (value == null) {
						ProtoBuf.ProtoReader.NoteObject(value = new packet.gFacebookFriends(), source);
					}
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		if (value == null) {
			ProtoBuf.ProtoReader.NoteObject(value = new packet.gFacebookFriends(), source);
		}
		return value;
	}
	/// <summary>
	/// Writes ret, err, then each element of friends as a nested message under field 3, using the
	/// same sub-item bracketing as the badge list.
	/// </summary>
	private static void Write(packet.gFacebookFriendsAck value, ProtoBuf.ProtoWriter dest) {
		if ((object)value.GetType() != (object)typeof (packet.gFacebookFriendsAck)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.gFacebookFriendsAck), value.GetType());
		bool ret = value.ret;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteBoolean(ret, dest);
		uint err = value.err;
		if (err != (uint)0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(err, dest);
		}
		global::System.Collections.Generic.List<packet.gFacebookFriendsAck.Friend> friends = value.friends;
		if (friends != null) {
			{
				global::System.Collections.Generic.List<packet.gFacebookFriendsAck.Friend>.Enumerator en = friends.GetEnumerator();
				while (en.MoveNext()) {
					packet.gFacebookFriendsAck.Friend elem = en.Current;
					// Each friend gets its own field-3 header and a length-delimited body, written
					// by the Friend overload of Write.
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)elem, dest);
					Write(elem, (ProtoBuf.ProtoWriter)dest);
					ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
		}
		// Preserved unknown fields are appended last, after all the friends.
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
}
