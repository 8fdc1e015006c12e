/*
 * Serializes and deserializes the game's protocol-buffer packets by hand, with one Write and one
 * Read per message type, all private static overloads chosen by the parameter's static type. Each
 * Write first checks that the object is exactly the named class. It then writes every field whose
 * value differs from its default, under a tag made of field number and wire type, and finally
 * appends any unknown fields that Read stored. Each Read loops over field headers until the
 * current message or sub-message ends and creates the object on the first field it meets. Nested
 * messages and repeated message fields call back into these overloads for their elements.
 */
#pragma warning disable CS1591, CS0612

/// <summary>
/// The Write and Read routines for the keys that the generated files above left without one.
/// Enum fields go out as their (int) value, range-checked like the neighbours do.
/// </summary>
public sealed partial class PBSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Writes the one string field of gRename under field number 1. Calls for every message type
	/// share this name and are told apart only by the type of the first argument, so a caller
	/// holding the value as object or as a base type would not reach this overload.
	/// </summary>
	private static void Write(packet.gRename value, ProtoBuf.ProtoWriter dest) {
		// Compares runtime types by reference, so an instance of any subclass of gRename is
		// rejected through ThrowUnexpectedSubtype instead of being written with only the base
		// fields; only the exact class passes.
		if ((object)value.GetType() != (object)typeof (packet.gRename)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.gRename), value.GetType());
		string name = value.name;
		// Both null and the empty string count as the default and produce no bytes at all, so a
		// reader cannot tell the two apart. For name "ab" the output is 0x0A (field 1,
		// length-delimited), then length 0x02, then the two UTF-8 bytes.
		if (name != null && name != "") {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(name, dest);
		}
		// Re-emits the raw fields that the default branch of Read kept on this object, so a packet
		// read and written again keeps field numbers this class does not know.
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	private static packet.gRename Read(packet.gRename value, ProtoBuf.ProtoReader source) {
		// ReadFieldHeader returns 0 at the end of the input or at the end of the enclosing
		// sub-message, which is what stops the loop; any positive value is the field number, read
		// again through source.FieldNumber in the switch.
		while (source.ReadFieldHeader() > 0) {
			switch (source.FieldNumber) {
				case 1: {
					// The object is only created once a field actually arrives, and only when the
					// caller passed null; a caller that passes an existing object has the fields
					// read here merged into it instead.
					if (value == null) {
						packet.gRename inst = new packet.gRename();
						// Registers the new instance with the reader before any field is stored on
						// it, so the reader's object tracking sees it from its first field onward.
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					string name = source.ReadString();
					// A null string is not stored, so the field keeps whatever it held before; an
					// empty string on the wire is stored as an empty string.
					if (name != null) value.name = name;
					break;
				}
				// Any field number without its own case is kept raw as extension data on the
				// object rather than skipped, so Write can put it back unchanged.
				default: {
					if (value == null) {
						ProtoBuf.ProtoReader.NoteObject(value = new packet.gRename(), source);
					}
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		// A message with no fields at all, which is zero bytes, still yields a new object, so this
		// Read, like every Read shown, never returns null.
		if (value == null) {
			ProtoBuf.ProtoReader.NoteObject(value = new packet.gRename(), source);
		}
		return value;
	}
	private static void Write(packet.gRenameAck value, ProtoBuf.ProtoWriter dest) {
		if ((object)value.GetType() != (object)typeof (packet.gRenameAck)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.gRenameAck), value.GetType());
		bool ret = value.ret;
		// ret is written even when false, unlike err and the other scalars below, so an ack always
		// carries field 1; false comes out as the two bytes 0x08 0x00 and true as 0x08 0x01.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteBoolean(ret, dest);
		uint err = value.err;
		// err is left off when it is 0, so on reading an absent field 2 means no error code; for
		// example err 40 is written as 0x10 then 0x28.
		if (err != (uint)0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(err, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	private static packet.gRenameAck Read(packet.gRenameAck value, ProtoBuf.ProtoReader source) {
		while (source.ReadFieldHeader() > 0) {
			switch (source.FieldNumber) {
				case 1: {
					if (value == null) {
						packet.gRenameAck inst = new packet.gRenameAck();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					// If field 1 appears more than once, each occurrence overwrites the last, so
					// the final value in the stream wins, as protocol buffers require for scalar
					// fields.
					value.ret = source.ReadBoolean();
					break;
				}
				case 2: {
					if (value == null) {
						packet.gRenameAck inst = new packet.gRenameAck();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					value.err = source.ReadUInt32();
					break;
				}
				default: {
					if (value == null) {
						ProtoBuf.ProtoReader.NoteObject(value = new packet.gRenameAck(), source);
					}
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		if (value == null) {
			ProtoBuf.ProtoReader.NoteObject(value = new packet.gRenameAck(), source);
		}
		return value;
	}
	private static void Write(packet.gSpinReward value, ProtoBuf.ProtoWriter dest) {
		if ((object)value.GetType() != (object)typeof (packet.gSpinReward)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.gSpinReward), value.GetType());
		// gSpinReward has no declared fields, so its serialized form is empty apart from any
		// extension data, and the reader side depends on nothing but the packet type to know it
		// arrived.
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	private static packet.gSpinReward Read(packet.gSpinReward value, ProtoBuf.ProtoReader source) {
		while (source.ReadFieldHeader() > 0) {
			switch (source.FieldNumber) {
				// With only a default branch, every field number that reaches this message is
				// stored as extension data rather than given a property.
				default: {
					if (value == null) {
						ProtoBuf.ProtoReader.NoteObject(value = new packet.gSpinReward(), source);
					}
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		if (value == null) {
			ProtoBuf.ProtoReader.NoteObject(value = new packet.gSpinReward(), source);
		}
		return value;
	}
	private static void Write(packet.gSpinRewardAck value, ProtoBuf.ProtoWriter dest) {
		if ((object)value.GetType() != (object)typeof (packet.gSpinRewardAck)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.gSpinRewardAck), value.GetType());
		bool ret = value.ret;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteBoolean(ret, dest);
		uint err = value.err;
		if (err != (uint)0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(err, dest);
		}
		packet.BoneItemType item = value.item;
		// An item equal to NONE is not sent at all, so a reader that finds no field 3 keeps the
		// item its constructor set; every other value must fall in 0 to 9.
		if (item != packet.BoneItemType.NONE) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			// The enum is sent as its underlying int; for example an item whose int value is 4
			// comes out as header 0x18 (field 3, varint) followed by 0x04.
			int itemValue = (int)item;
			if (itemValue >= 0 && itemValue <= 9) {
				ProtoBuf.ProtoWriter.WriteInt32(itemValue, dest);
			} else {
				// An out-of-range value raises an exception before any value bytes follow the
				// header just written, so the partly written output should not be sent.
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)item);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	private static packet.gSpinRewardAck Read(packet.gSpinRewardAck value, ProtoBuf.ProtoReader source) {
		while (source.ReadFieldHeader() > 0) {
			switch (source.FieldNumber) {
				case 1: {
					if (value == null) {
						packet.gSpinRewardAck inst = new packet.gSpinRewardAck();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					value.ret = source.ReadBoolean();
					break;
				}
				case 2: {
					if (value == null) {
						packet.gSpinRewardAck inst = new packet.gSpinRewardAck();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					value.err = source.ReadUInt32();
					break;
				}
				case 3: {
					if (value == null) {
						packet.gSpinRewardAck inst = new packet.gSpinRewardAck();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					// Values are read as plain ints and checked against the same 0 to 9 window as
					// Write, so an unknown item number from the server fails the whole read
					// instead of becoming an enum value the code does not list.
					int itemValue = source.ReadInt32();
					if (itemValue < 0 || itemValue > 9) source.ThrowEnumException(typeof (packet.BoneItemType), itemValue);
					value.item = (packet.BoneItemType)itemValue;
					break;
				}
				default: {
					if (value == null) {
						ProtoBuf.ProtoReader.NoteObject(value = new packet.gSpinRewardAck(), source);
					}
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		if (value == null) {
			ProtoBuf.ProtoReader.NoteObject(value = new packet.gSpinRewardAck(), source);
		}
		return value;
	}
	private static void Write(packet.gConvertCheck value, ProtoBuf.ProtoWriter dest) {
		if ((object)value.GetType() != (object)typeof (packet.gConvertCheck)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.gConvertCheck), value.GetType());
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	private static packet.gConvertCheck Read(packet.gConvertCheck value, ProtoBuf.ProtoReader source) {
		while (source.ReadFieldHeader() > 0) {
			switch (source.FieldNumber) {
				default: {
					if (value == null) {
						ProtoBuf.ProtoReader.NoteObject(value = new packet.gConvertCheck(), source);
					}
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		if (value == null) {
			ProtoBuf.ProtoReader.NoteObject(value = new packet.gConvertCheck(), source);
		}
		return value;
	}
	private static void Write(packet.gConvertCheckAck value, ProtoBuf.ProtoWriter dest) {
		if ((object)value.GetType() != (object)typeof (packet.gConvertCheckAck)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.gConvertCheckAck), value.GetType());
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	private static packet.gConvertCheckAck Read(packet.gConvertCheckAck value, ProtoBuf.ProtoReader source) {
		while (source.ReadFieldHeader() > 0) {
			switch (source.FieldNumber) {
				default: {
					if (value == null) {
						ProtoBuf.ProtoReader.NoteObject(value = new packet.gConvertCheckAck(), source);
					}
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		if (value == null) {
			ProtoBuf.ProtoReader.NoteObject(value = new packet.gConvertCheckAck(), source);
		}
		return value;
	}
	private static void Write(packet.gMsgBoneAcceptAck value, ProtoBuf.ProtoWriter dest) {
		if ((object)value.GetType() != (object)typeof (packet.gMsgBoneAcceptAck)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.gMsgBoneAcceptAck), value.GetType());
		bool ret = value.ret;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteBoolean(ret, dest);
		uint err = value.err;
		if (err != (uint)0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(err, dest);
		}
		// Each element of items gets its own header and value, so three items produce three
		// field-3 entries; the list is never written as one packed block.
		global::System.Collections.Generic.List<packet.BoneItemType> items = value.items;
		if (items != null) {
			// A null list writes nothing, and so does an empty one, so a reader sees both the same
			// way and ends with the list it started with.
			global::System.Collections.Generic.List<packet.BoneItemType>.Enumerator en = items.GetEnumerator();
			while (en.MoveNext()) {
				packet.BoneItemType elem = en.Current;
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
				int elemValue = (int)elem;
				// Each element is range-checked on its own, so the first bad element throws
				// partway through the list after earlier elements are already written.
				if (elemValue >= 0 && elemValue <= 9) {
					ProtoBuf.ProtoWriter.WriteInt32(elemValue, dest);
				} else {
					ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)elem);
				}
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	private static packet.gMsgBoneAcceptAck Read(packet.gMsgBoneAcceptAck value, ProtoBuf.ProtoReader source) {
		while (source.ReadFieldHeader() > 0) {
			switch (source.FieldNumber) {
				case 1: {
					if (value == null) {
						packet.gMsgBoneAcceptAck inst = new packet.gMsgBoneAcceptAck();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					value.ret = source.ReadBoolean();
					break;
				}
				case 2: {
					if (value == null) {
						packet.gMsgBoneAcceptAck inst = new packet.gMsgBoneAcceptAck();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					value.err = source.ReadUInt32();
					break;
				}
				case 3: {
					if (value == null) {
						packet.gMsgBoneAcceptAck inst = new packet.gMsgBoneAcceptAck();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					// The list is taken from the object and only added to, never created here, so
					// it must already exist on a new gMsgBoxAcceptAck; reading into an object that
					// already holds items appends rather than replaces.
					global::System.Collections.Generic.List<packet.BoneItemType> items = value.items;
					int fieldNumber = source.FieldNumber;
					// The do-while reads the element whose header was just taken, then keeps going
					// while the next header has the same field number, consuming a run of field-3
					// entries in one pass.
					do {
						int elemValue = source.ReadInt32();
						if (elemValue < 0 || elemValue > 9) source.ThrowEnumException(typeof (packet.BoneItemType), elemValue);
						items.Add((packet.BoneItemType)elemValue);
					} while (source.TryReadFieldHeader(fieldNumber));
					break;
				}
				default: {
					if (value == null) {
						ProtoBuf.ProtoReader.NoteObject(value = new packet.gMsgBoneAcceptAck(), source);
					}
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		if (value == null) {
			ProtoBuf.ProtoReader.NoteObject(value = new packet.gMsgBoneAcceptAck(), source);
		}
		return value;
	}
	private static void Write(packet.gMsgBoneAccept value, ProtoBuf.ProtoWriter dest) {
		if ((object)value.GetType() != (object)typeof (packet.gMsgBoneAccept)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.gMsgBoneAccept), value.GetType());
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	private static packet.gMsgBoneAccept Read(packet.gMsgBoneAccept value, ProtoBuf.ProtoReader source) {
		while (source.ReadFieldHeader() > 0) {
			switch (source.FieldNumber) {
				default: {
					if (value == null) {
						ProtoBuf.ProtoReader.NoteObject(value = new packet.gMsgBoneAccept(), source);
					}
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		if (value == null) {
			ProtoBuf.ProtoReader.NoteObject(value = new packet.gMsgBoneAccept(), source);
		}
		return value;
	}
	private static void Write(packet.gConvertFacebookAck value, ProtoBuf.ProtoWriter dest) {
		if ((object)value.GetType() != (object)typeof (packet.gConvertFacebookAck)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.gConvertFacebookAck), value.GetType());
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	private static packet.gConvertFacebookAck Read(packet.gConvertFacebookAck value, ProtoBuf.ProtoReader source) {
		while (source.ReadFieldHeader() > 0) {
			switch (source.FieldNumber) {
				default: {
					if (value == null) {
						ProtoBuf.ProtoReader.NoteObject(value = new packet.gConvertFacebookAck(), source);
					}
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		if (value == null) {
			ProtoBuf.ProtoReader.NoteObject(value = new packet.gConvertFacebookAck(), source);
		}
		return value;
	}
	private static void Write(packet.gMsgAccept value, ProtoBuf.ProtoWriter dest) {
		if ((object)value.GetType() != (object)typeof (packet.gMsgAccept)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.gMsgAccept), value.GetType());
		global::System.Collections.Generic.List<ulong> id = value.id;
		if (id != null) {
			global::System.Collections.Generic.List<ulong>.Enumerator en = id.GetEnumerator();
			while (en.MoveNext()) {
				ulong elem = en.Current;
				// Each id is written as a varint; for example id 300 comes out as header 0x08,
				// then 0xAC 0x02, and ids near the top of the ulong range take ten bytes.
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt64(elem, dest);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	private static packet.gMsgAccept Read(packet.gMsgAccept value, ProtoBuf.ProtoReader source) {
		while (source.ReadFieldHeader() > 0) {
			switch (source.FieldNumber) {
				case 1: {
					if (value == null) {
						packet.gMsgAccept inst = new packet.gMsgAccept();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					global::System.Collections.Generic.List<ulong> id = value.id;
					int fieldNumber = source.FieldNumber;
					do {
						// Ids are appended in wire order to the object's existing id list, so the
						// order of the sent list is kept.
						id.Add(source.ReadUInt64());
					} while (source.TryReadFieldHeader(fieldNumber));
					break;
				}
				default: {
					if (value == null) {
						ProtoBuf.ProtoReader.NoteObject(value = new packet.gMsgAccept(), source);
					}
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		if (value == null) {
			ProtoBuf.ProtoReader.NoteObject(value = new packet.gMsgAccept(), source);
		}
		return value;
	}
	private static void Write(packet.gMsgAcceptAck value, ProtoBuf.ProtoWriter dest) {
		if ((object)value.GetType() != (object)typeof (packet.gMsgAcceptAck)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.gMsgAcceptAck), value.GetType());
		bool ret = value.ret;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteBoolean(ret, dest);
		uint err = value.err;
		if (err != (uint)0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(err, dest);
		}
		global::System.Collections.Generic.List<packet.gMsgAcceptAck.Msg> msgs = value.msgs;
		if (msgs != null) {
			global::System.Collections.Generic.List<packet.gMsgAcceptAck.Msg>.Enumerator en = msgs.GetEnumerator();
			while (en.MoveNext()) {
				packet.gMsgAcceptAck.Msg elem = en.Current;
				// Message elements are length-delimited; StartSubItem and EndSubItem wrap the
				// element's own Write so that its byte length is written in front of its fields.
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(elem, dest);
				// This recursive call goes to the overload for gMsgAcceptAck.Msg, which does its
				// own exact-type check on each element.
				Write(elem, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	private static packet.gMsgAcceptAck Read(packet.gMsgAcceptAck value, ProtoBuf.ProtoReader source) {
		while (source.ReadFieldHeader() > 0) {
			switch (source.FieldNumber) {
				case 1: {
					if (value == null) {
						packet.gMsgAcceptAck inst = new packet.gMsgAcceptAck();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					value.ret = source.ReadBoolean();
					break;
				}
				case 2: {
					if (value == null) {
						packet.gMsgAcceptAck inst = new packet.gMsgAcceptAck();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					value.err = source.ReadUInt32();
					break;
				}
				case 3: {
					if (value == null) {
						packet.gMsgAcceptAck inst = new packet.gMsgAcceptAck();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					global::System.Collections.Generic.List<packet.gMsgAcceptAck.Msg> msgs = value.msgs;
					int fieldNumber = source.FieldNumber;
					do {
						// StartSubItem reads the element's length and limits the reader to it, so
						// the nested Read's header loop ends at the element's last byte and not at
						// the end of the packet.
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						// Passing a typed null makes the nested Read create a fresh object for
						// each element and picks the Msg overload at compile time.
						msgs.Add(Read((packet.gMsgAcceptAck.Msg)null, source));
						// EndSubItem restores the outer limit and checks that the nested read
						// ended exactly at the element boundary before the next header is tried.
						ProtoBuf.ProtoReader.EndSubItem(token, source);
					} while (source.TryReadFieldHeader(fieldNumber));
					break;
				}
				default: {
					if (value == null) {
						ProtoBuf.ProtoReader.NoteObject(value = new packet.gMsgAcceptAck(), source);
					}
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		if (value == null) {
			ProtoBuf.ProtoReader.NoteObject(value = new packet.gMsgAcceptAck(), source);
		}
		return value;
	}
	private static void Write(packet.gMsgIgnore value, ProtoBuf.ProtoWriter dest) {
		if ((object)value.GetType() != (object)typeof (packet.gMsgIgnore)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.gMsgIgnore), value.GetType());
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	private static packet.gMsgIgnore Read(packet.gMsgIgnore value, ProtoBuf.ProtoReader source) {
		while (source.ReadFieldHeader() > 0) {
			switch (source.FieldNumber) {
				default: {
					if (value == null) {
						ProtoBuf.ProtoReader.NoteObject(value = new packet.gMsgIgnore(), source);
					}
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		if (value == null) {
			ProtoBuf.ProtoReader.NoteObject(value = new packet.gMsgIgnore(), source);
		}
		return value;
	}
	private static void Write(packet.gMsgIgnoreAck value, ProtoBuf.ProtoWriter dest) {
		if ((object)value.GetType() != (object)typeof (packet.gMsgIgnoreAck)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.gMsgIgnoreAck), value.GetType());
		ulong id = value.id;
		// An id of 0 is not written, so a reader cannot tell an id of 0 from an absent field 1.
		if (id != (ulong)0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt64(id, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	private static packet.gMsgIgnoreAck Read(packet.gMsgIgnoreAck value, ProtoBuf.ProtoReader source) {
		while (source.ReadFieldHeader() > 0) {
			switch (source.FieldNumber) {
				case 1: {
					if (value == null) {
						packet.gMsgIgnoreAck inst = new packet.gMsgIgnoreAck();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					value.id = source.ReadUInt64();
					break;
				}
				default: {
					if (value == null) {
						ProtoBuf.ProtoReader.NoteObject(value = new packet.gMsgIgnoreAck(), source);
					}
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		if (value == null) {
			ProtoBuf.ProtoReader.NoteObject(value = new packet.gMsgIgnoreAck(), source);
		}
		return value;
	}
	private static void Write(packet.gMsgSubmit value, ProtoBuf.ProtoWriter dest) {
		if ((object)value.GetType() != (object)typeof (packet.gMsgSubmit)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.gMsgSubmit), value.GetType());
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	private static packet.gMsgSubmit Read(packet.gMsgSubmit value, ProtoBuf.ProtoReader source) {
		while (source.ReadFieldHeader() > 0) {
			switch (source.FieldNumber) {
				default: {
					if (value == null) {
						ProtoBuf.ProtoReader.NoteObject(value = new packet.gMsgSubmit(), source);
					}
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		if (value == null) {
			ProtoBuf.ProtoReader.NoteObject(value = new packet.gMsgSubmit(), source);
		}
		return value;
	}
	private static void Write(packet.gMsgSubmitAck value, ProtoBuf.ProtoWriter dest) {
		if ((object)value.GetType() != (object)typeof (packet.gMsgSubmitAck)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.gMsgSubmitAck), value.GetType());
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	private static packet.gMsgSubmitAck Read(packet.gMsgSubmitAck value, ProtoBuf.ProtoReader source) {
		while (source.ReadFieldHeader() > 0) {
			switch (source.FieldNumber) {
				default: {
					if (value == null) {
						ProtoBuf.ProtoReader.NoteObject(value = new packet.gMsgSubmitAck(), source);
					}
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		if (value == null) {
			ProtoBuf.ProtoReader.NoteObject(value = new packet.gMsgSubmitAck(), source);
		}
		return value;
	}
	private static void Write(packet.gSendTicket value, ProtoBuf.ProtoWriter dest) {
		if ((object)value.GetType() != (object)typeof (packet.gSendTicket)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.gSendTicket), value.GetType());
		global::System.Collections.Generic.List<packet.gSendTicket.Ticket> tickets = value.tickets;
		if (tickets != null) {
			global::System.Collections.Generic.List<packet.gSendTicket.Ticket>.Enumerator en = tickets.GetEnumerator();
			while (en.MoveNext()) {
				packet.gSendTicket.Ticket elem = en.Current;
				// Each ticket goes out as its own length-delimited field-1 entry, in list order.
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(elem, dest);
				Write(elem, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	private static packet.gSendTicket Read(packet.gSendTicket value, ProtoBuf.ProtoReader source) {
		while (source.ReadFieldHeader() > 0) {
			switch (source.FieldNumber) {
				case 1: {
					if (value == null) {
						packet.gSendTicket inst = new packet.gSendTicket();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					global::System.Collections.Generic.List<packet.gSendTicket.Ticket> tickets = value.tickets;
					int fieldNumber = source.FieldNumber;
					do {
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						// Each entry in a run of field-1 entries becomes a new Ticket appended to
						// the object's tickets list.
						tickets.Add(Read((packet.gSendTicket.Ticket)null, source));
						ProtoBuf.ProtoReader.EndSubItem(token, source);
					} while (source.TryReadFieldHeader(fieldNumber));
					break;
				}
				default: {
					if (value == null) {
						ProtoBuf.ProtoReader.NoteObject(value = new packet.gSendTicket(), source);
					}
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		if (value == null) {
			ProtoBuf.ProtoReader.NoteObject(value = new packet.gSendTicket(), source);
		}
		return value;
	}
	private static void Write(packet.gSendTicketAck value, ProtoBuf.ProtoWriter dest) {
		if ((object)value.GetType() != (object)typeof (packet.gSendTicketAck)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.gSendTicketAck), value.GetType());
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
	private static packet.gSendTicketAck Read(packet.gSendTicketAck value, ProtoBuf.ProtoReader source) {
		while (source.ReadFieldHeader() > 0) {
			switch (source.FieldNumber) {
				case 1: {
					if (value == null) {
						packet.gSendTicketAck inst = new packet.gSendTicketAck();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					value.ret = source.ReadBoolean();
					break;
				}
				case 2: {
					if (value == null) {
						packet.gSendTicketAck inst = new packet.gSendTicketAck();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					value.err = source.ReadUInt32();
					break;
				}
				default: {
					if (value == null) {
						ProtoBuf.ProtoReader.NoteObject(value = new packet.gSendTicketAck(), source);
					}
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		if (value == null) {
			ProtoBuf.ProtoReader.NoteObject(value = new packet.gSendTicketAck(), source);
		}
		return value;
	}
	private static void Write(packet.gSendInvite value, ProtoBuf.ProtoWriter dest) {
		if ((object)value.GetType() != (object)typeof (packet.gSendInvite)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.gSendInvite), value.GetType());
		global::System.Collections.Generic.List<packet.gSendInvite.Invite> invites = value.invites;
		if (invites != null) {
			global::System.Collections.Generic.List<packet.gSendInvite.Invite>.Enumerator en = invites.GetEnumerator();
			while (en.MoveNext()) {
				packet.gSendInvite.Invite elem = en.Current;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(elem, dest);
				Write(elem, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	private static packet.gSendInvite Read(packet.gSendInvite value, ProtoBuf.ProtoReader source) {
		while (source.ReadFieldHeader() > 0) {
			switch (source.FieldNumber) {
				case 1: {
					if (value == null) {
						packet.gSendInvite inst = new packet.gSendInvite();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					// As with tickets, invites are appended to the list already on the object, so
					// reading twice into one object doubles the entries.
					global::System.Collections.Generic.List<packet.gSendInvite.Invite> invites = value.invites;
					int fieldNumber = source.FieldNumber;
					do {
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						invites.Add(Read((packet.gSendInvite.Invite)null, source));
						ProtoBuf.ProtoReader.EndSubItem(token, source);
					} while (source.TryReadFieldHeader(fieldNumber));
					break;
				}
				default: {
					if (value == null) {
						ProtoBuf.ProtoReader.NoteObject(value = new packet.gSendInvite(), source);
					}
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		if (value == null) {
			ProtoBuf.ProtoReader.NoteObject(value = new packet.gSendInvite(), source);
		}
		return value;
	}
	private static void Write(packet.gSendInviteAck value, ProtoBuf.ProtoWriter dest) {
		if ((object)value.GetType() != (object)typeof (packet.gSendInviteAck)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.gSendInviteAck), value.GetType());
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
	private static packet.gSendInviteAck Read(packet.gSendInviteAck value, ProtoBuf.ProtoReader source) {
		while (source.ReadFieldHeader() > 0) {
			switch (source.FieldNumber) {
				case 1: {
					if (value == null) {
						packet.gSendInviteAck inst = new packet.gSendInviteAck();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					value.ret = source.ReadBoolean();
					break;
				}
				case 2: {
					if (value == null) {
						packet.gSendInviteAck inst = new packet.gSendInviteAck();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					value.err = source.ReadUInt32();
					break;
				}
				default: {
					if (value == null) {
						ProtoBuf.ProtoReader.NoteObject(value = new packet.gSendInviteAck(), source);
					}
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		if (value == null) {
			ProtoBuf.ProtoReader.NoteObject(value = new packet.gSendInviteAck(), source);
		}
		return value;
	}
	private static void Write(packet.gMakerClick value, ProtoBuf.ProtoWriter dest) {
		if ((object)value.GetType() != (object)typeof (packet.gMakerClick)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.gMakerClick), value.GetType());
		packet.MakerType who = value.who;
		// The member tested here is the one that is never sent; any other value must be an int
		// from 1 to 4, so a value outside that window throws before writing.
		if (who != packet.MakerType.MAKER_SUNNY) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			int whoValue = (int)who;
			// For example an int value of 3 comes out as header 0x08 and then 0x03.
			if (whoValue >= 1 && whoValue <= 4) {
				ProtoBuf.ProtoWriter.WriteInt32(whoValue, dest);
			} else {
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)who);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	private static packet.gMakerClick Read(packet.gMakerClick value, ProtoBuf.ProtoReader source) {
		while (source.ReadFieldHeader() > 0) {
			switch (source.FieldNumber) {
				case 1: {
					if (value == null) {
						packet.gMakerClick inst = new packet.gMakerClick();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					int whoValue = source.ReadInt32();
					// Reading accepts only 1 to 4, so an absent field leaves who at whatever the
					// constructor set.
					if (whoValue < 1 || whoValue > 4) source.ThrowEnumException(typeof (packet.MakerType), whoValue);
					value.who = (packet.MakerType)whoValue;
					break;
				}
				default: {
					if (value == null) {
						ProtoBuf.ProtoReader.NoteObject(value = new packet.gMakerClick(), source);
					}
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		if (value == null) {
			ProtoBuf.ProtoReader.NoteObject(value = new packet.gMakerClick(), source);
		}
		return value;
	}
	private static void Write(packet.gMakerClickAck value, ProtoBuf.ProtoWriter dest) {
		if ((object)value.GetType() != (object)typeof (packet.gMakerClickAck)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.gMakerClickAck), value.GetType());
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	private static packet.gMakerClickAck Read(packet.gMakerClickAck value, ProtoBuf.ProtoReader source) {
		while (source.ReadFieldHeader() > 0) {
			switch (source.FieldNumber) {
				default: {
					if (value == null) {
						ProtoBuf.ProtoReader.NoteObject(value = new packet.gMakerClickAck(), source);
					}
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		if (value == null) {
			ProtoBuf.ProtoReader.NoteObject(value = new packet.gMakerClickAck(), source);
		}
		return value;
	}
	private static void Write(packet.gCouponEnter value, ProtoBuf.ProtoWriter dest) {
		if ((object)value.GetType() != (object)typeof (packet.gCouponEnter)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.gCouponEnter), value.GetType());
		string no = value.no;
		// Like name in gRename, a null or empty coupon number is not sent, so the message is then
		// empty apart from extension data.
		if (no != null && no != "") {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(no, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	private static packet.gCouponEnter Read(packet.gCouponEnter value, ProtoBuf.ProtoReader source) {
		while (source.ReadFieldHeader() > 0) {
			switch (source.FieldNumber) {
				case 1: {
					if (value == null) {
						packet.gCouponEnter inst = new packet.gCouponEnter();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					string no = source.ReadString();
					if (no != null) value.no = no;
					break;
				}
				default: {
					if (value == null) {
						ProtoBuf.ProtoReader.NoteObject(value = new packet.gCouponEnter(), source);
					}
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		if (value == null) {
			ProtoBuf.ProtoReader.NoteObject(value = new packet.gCouponEnter(), source);
		}
		return value;
	}
	private static void Write(packet.gCouponEnterAck value, ProtoBuf.ProtoWriter dest) {
		if ((object)value.GetType() != (object)typeof (packet.gCouponEnterAck)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.gCouponEnterAck), value.GetType());
		bool ret = value.ret;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteBoolean(ret, dest);
		uint err = value.err;
		if (err != (uint)0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(err, dest);
		}
		packet.CouponType type = value.type;
		// The type tested here is omitted and other types must be 1 or 2; with ret true, err 0,
		// type 2 and number 5 the output is 08 01, 18 02, 20 05, with field 2 left out.
		if (type != packet.CouponType.COUPON_TICKET) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			int typeValue = (int)type;
			if (typeValue >= 1 && typeValue <= 2) {
				ProtoBuf.ProtoWriter.WriteInt32(typeValue, dest);
			} else {
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)type);
			}
		}
		uint number = value.number;
		// A number of 0 is not sent, so an ack with number 0 reads back with number as the
		// constructor set it.
		if (number != (uint)0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(number, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	private static packet.gCouponEnterAck Read(packet.gCouponEnterAck value, ProtoBuf.ProtoReader source) {
		while (source.ReadFieldHeader() > 0) {
			switch (source.FieldNumber) {
				case 1: {
					if (value == null) {
						packet.gCouponEnterAck inst = new packet.gCouponEnterAck();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					value.ret = source.ReadBoolean();
					break;
				}
				case 2: {
					if (value == null) {
						packet.gCouponEnterAck inst = new packet.gCouponEnterAck();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					value.err = source.ReadUInt32();
					break;
				}
				case 3: {
					if (value == null) {
						packet.gCouponEnterAck inst = new packet.gCouponEnterAck();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					int typeValue = source.ReadInt32();
					// Field 3 is rejected on read unless it is 1 or 2, which matches the range the
					// writer allows.
					if (typeValue < 1 || typeValue > 2) source.ThrowEnumException(typeof (packet.CouponType), typeValue);
					value.type = (packet.CouponType)typeValue;
					break;
				}
				case 4: {
					if (value == null) {
						packet.gCouponEnterAck inst = new packet.gCouponEnterAck();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					value.number = source.ReadUInt32();
					break;
				}
				default: {
					if (value == null) {
						ProtoBuf.ProtoReader.NoteObject(value = new packet.gCouponEnterAck(), source);
					}
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		if (value == null) {
			ProtoBuf.ProtoReader.NoteObject(value = new packet.gCouponEnterAck(), source);
		}
		return value;
	}
	private static void Write(packet.gConvertBand value, ProtoBuf.ProtoWriter dest) {
		if ((object)value.GetType() != (object)typeof (packet.gConvertBand)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.gConvertBand), value.GetType());
		// gConvertBand carries no declared fields, so it serializes to its extension data alone;
		// the same holds for its ack and for the log, heartbeat and point-exchange pairs below.
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	private static packet.gConvertBand Read(packet.gConvertBand value, ProtoBuf.ProtoReader source) {
		while (source.ReadFieldHeader() > 0) {
			switch (source.FieldNumber) {
				default: {
					if (value == null) {
						ProtoBuf.ProtoReader.NoteObject(value = new packet.gConvertBand(), source);
					}
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		if (value == null) {
			ProtoBuf.ProtoReader.NoteObject(value = new packet.gConvertBand(), source);
		}
		return value;
	}
	private static void Write(packet.gConvertBandAck value, ProtoBuf.ProtoWriter dest) {
		if ((object)value.GetType() != (object)typeof (packet.gConvertBandAck)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.gConvertBandAck), value.GetType());
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	private static packet.gConvertBandAck Read(packet.gConvertBandAck value, ProtoBuf.ProtoReader source) {
		while (source.ReadFieldHeader() > 0) {
			switch (source.FieldNumber) {
				default: {
					if (value == null) {
						ProtoBuf.ProtoReader.NoteObject(value = new packet.gConvertBandAck(), source);
					}
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		if (value == null) {
			ProtoBuf.ProtoReader.NoteObject(value = new packet.gConvertBandAck(), source);
		}
		return value;
	}
	private static void Write(packet.gClientLog value, ProtoBuf.ProtoWriter dest) {
		if ((object)value.GetType() != (object)typeof (packet.gClientLog)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.gClientLog), value.GetType());
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	private static packet.gClientLog Read(packet.gClientLog value, ProtoBuf.ProtoReader source) {
		while (source.ReadFieldHeader() > 0) {
			switch (source.FieldNumber) {
				default: {
					if (value == null) {
						ProtoBuf.ProtoReader.NoteObject(value = new packet.gClientLog(), source);
					}
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		if (value == null) {
			ProtoBuf.ProtoReader.NoteObject(value = new packet.gClientLog(), source);
		}
		return value;
	}
	private static void Write(packet.gClientLogAck value, ProtoBuf.ProtoWriter dest) {
		if ((object)value.GetType() != (object)typeof (packet.gClientLogAck)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.gClientLogAck), value.GetType());
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	private static packet.gClientLogAck Read(packet.gClientLogAck value, ProtoBuf.ProtoReader source) {
		while (source.ReadFieldHeader() > 0) {
			switch (source.FieldNumber) {
				default: {
					if (value == null) {
						ProtoBuf.ProtoReader.NoteObject(value = new packet.gClientLogAck(), source);
					}
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		if (value == null) {
			ProtoBuf.ProtoReader.NoteObject(value = new packet.gClientLogAck(), source);
		}
		return value;
	}
	private static void Write(packet.gHeartBeatCheck value, ProtoBuf.ProtoWriter dest) {
		if ((object)value.GetType() != (object)typeof (packet.gHeartBeatCheck)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.gHeartBeatCheck), value.GetType());
		// A heartbeat check written with no extension data is zero bytes, and reading zero bytes
		// still returns a new object through the check after the loop.
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	private static packet.gHeartBeatCheck Read(packet.gHeartBeatCheck value, ProtoBuf.ProtoReader source) {
		while (source.ReadFieldHeader() > 0) {
			switch (source.FieldNumber) {
				default: {
					if (value == null) {
						ProtoBuf.ProtoReader.NoteObject(value = new packet.gHeartBeatCheck(), source);
					}
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		if (value == null) {
			ProtoBuf.ProtoReader.NoteObject(value = new packet.gHeartBeatCheck(), source);
		}
		return value;
	}
	private static void Write(packet.gHeartBeatCheckAck value, ProtoBuf.ProtoWriter dest) {
		if ((object)value.GetType() != (object)typeof (packet.gHeartBeatCheckAck)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.gHeartBeatCheckAck), value.GetType());
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	private static packet.gHeartBeatCheckAck Read(packet.gHeartBeatCheckAck value, ProtoBuf.ProtoReader source) {
		while (source.ReadFieldHeader() > 0) {
			switch (source.FieldNumber) {
				default: {
					if (value == null) {
						ProtoBuf.ProtoReader.NoteObject(value = new packet.gHeartBeatCheckAck(), source);
					}
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		if (value == null) {
			ProtoBuf.ProtoReader.NoteObject(value = new packet.gHeartBeatCheckAck(), source);
		}
		return value;
	}
	private static void Write(packet.gBingoPointExchange value, ProtoBuf.ProtoWriter dest) {
		if ((object)value.GetType() != (object)typeof (packet.gBingoPointExchange)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.gBingoPointExchange), value.GetType());
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	private static packet.gBingoPointExchange Read(packet.gBingoPointExchange value, ProtoBuf.ProtoReader source) {
		while (source.ReadFieldHeader() > 0) {
			switch (source.FieldNumber) {
				default: {
					if (value == null) {
						ProtoBuf.ProtoReader.NoteObject(value = new packet.gBingoPointExchange(), source);
					}
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		if (value == null) {
			ProtoBuf.ProtoReader.NoteObject(value = new packet.gBingoPointExchange(), source);
		}
		return value;
	}
	private static void Write(packet.gBingoPointExchangeAck value, ProtoBuf.ProtoWriter dest) {
		if ((object)value.GetType() != (object)typeof (packet.gBingoPointExchangeAck)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.gBingoPointExchangeAck), value.GetType());
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	private static packet.gBingoPointExchangeAck Read(packet.gBingoPointExchangeAck value, ProtoBuf.ProtoReader source) {
		while (source.ReadFieldHeader() > 0) {
			switch (source.FieldNumber) {
				default: {
					if (value == null) {
						ProtoBuf.ProtoReader.NoteObject(value = new packet.gBingoPointExchangeAck(), source);
					}
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		if (value == null) {
			ProtoBuf.ProtoReader.NoteObject(value = new packet.gBingoPointExchangeAck(), source);
		}
		return value;
	}
	private static void Write(packet.gProfile value, ProtoBuf.ProtoWriter dest) {
		if ((object)value.GetType() != (object)typeof (packet.gProfile)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.gProfile), value.GetType());
		string uid = value.uid;
		// A null or empty uid is left off, so a profile request with no uid reads back with uid
		// unchanged from the constructor.
		if (uid != null && uid != "") {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(uid, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	private static packet.gProfile Read(packet.gProfile value, ProtoBuf.ProtoReader source) {
		while (source.ReadFieldHeader() > 0) {
			switch (source.FieldNumber) {
				case 1: {
					if (value == null) {
						packet.gProfile inst = new packet.gProfile();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					string uid = source.ReadString();
					if (uid != null) value.uid = uid;
					break;
				}
				default: {
					if (value == null) {
						ProtoBuf.ProtoReader.NoteObject(value = new packet.gProfile(), source);
					}
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		if (value == null) {
			ProtoBuf.ProtoReader.NoteObject(value = new packet.gProfile(), source);
		}
		return value;
	}
	private static void Write(packet.pGamePlayBingoPush value, ProtoBuf.ProtoWriter dest) {
		if ((object)value.GetType() != (object)typeof (packet.pGamePlayBingoPush)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.pGamePlayBingoPush), value.GetType());
		string uid = value.uid;
		// uid, name and profile_image_url each follow the same rule: null or empty strings are not
		// sent, and the reader stores only non-null strings.
		if (uid != null && uid != "") {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(uid, dest);
		}
		string name = value.name;
		if (name != null && name != "") {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(name, dest);
		}
		string profile_image_url = value.profile_image_url;
		if (profile_image_url != null && profile_image_url != "") {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(profile_image_url, dest);
		}
		uint rank = value.rank;
		// A rank of 0 is not sent; a rank of 1 comes out as header 0x20 (field 4, varint) and then
		// 0x01.
		if (rank != (uint)0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(rank, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	private static packet.pGamePlayBingoPush Read(packet.pGamePlayBingoPush value, ProtoBuf.ProtoReader source) {
		while (source.ReadFieldHeader() > 0) {
			switch (source.FieldNumber) {
				case 1: {
					if (value == null) {
						packet.pGamePlayBingoPush inst = new packet.pGamePlayBingoPush();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					string uid = source.ReadString();
					if (uid != null) value.uid = uid;
					break;
				}
				case 2: {
					if (value == null) {
						packet.pGamePlayBingoPush inst = new packet.pGamePlayBingoPush();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					string name = source.ReadString();
					if (name != null) value.name = name;
					break;
				}
				case 3: {
					if (value == null) {
						packet.pGamePlayBingoPush inst = new packet.pGamePlayBingoPush();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					string profile_image_url = source.ReadString();
					if (profile_image_url != null) value.profile_image_url = profile_image_url;
					break;
				}
				case 4: {
					if (value == null) {
						packet.pGamePlayBingoPush inst = new packet.pGamePlayBingoPush();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					value.rank = source.ReadUInt32();
					break;
				}
				default: {
					if (value == null) {
						ProtoBuf.ProtoReader.NoteObject(value = new packet.pGamePlayBingoPush(), source);
					}
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		if (value == null) {
			ProtoBuf.ProtoReader.NoteObject(value = new packet.pGamePlayBingoPush(), source);
		}
		return value;
	}
	private static void Write(packet.pGamePlayEndPush value, ProtoBuf.ProtoWriter dest) {
		if ((object)value.GetType() != (object)typeof (packet.pGamePlayEndPush)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.pGamePlayEndPush), value.GetType());
		global::System.Collections.Generic.List<packet.pGamePlayEndPush.CardResult> cards = value.cards;
		if (cards != null) {
			global::System.Collections.Generic.List<packet.pGamePlayEndPush.CardResult>.Enumerator en = cards.GetEnumerator();
			while (en.MoveNext()) {
				packet.pGamePlayEndPush.CardResult elem = en.Current;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(elem, dest);
				Write(elem, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		bool extra = value.extra;
		// Unlike ret in the acks, extra is left off when false, so only a true value reaches the
		// wire, as 0x10 0x01.
		if (extra != false) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(extra, dest);
		}
		uint bingoes_left = value.bingoes_left;
		if (bingoes_left != (uint)0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(bingoes_left, dest);
		}
		packet.pGamePlayEndPush.RewardType fast_bingo_reward = value.fast_bingo_reward;
		// A reward equal to COPPER is not sent and any other must be 1 or 2; for example value 2
		// comes out as 0x20 0x02 under field 4.
		if (fast_bingo_reward != packet.pGamePlayEndPush.RewardType.COPPER) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			int fast_bingo_rewardValue = (int)fast_bingo_reward;
			if (fast_bingo_rewardValue >= 1 && fast_bingo_rewardValue <= 2) {
				ProtoBuf.ProtoWriter.WriteInt32(fast_bingo_rewardValue, dest);
			} else {
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)fast_bingo_reward);
			}
		}
		// Each reward type and amount pair is sent independently, so a non-zero amount can go out
		// with its reward type left off when that type is COPPER.
		uint fast_bingo_amount = value.fast_bingo_amount;
		if (fast_bingo_amount != (uint)0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(fast_bingo_amount, dest);
		}
		packet.pGamePlayEndPush.RewardType four_bingo_reward = value.four_bingo_reward;
		if (four_bingo_reward != packet.pGamePlayEndPush.RewardType.COPPER) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
			int four_bingo_rewardValue = (int)four_bingo_reward;
			if (four_bingo_rewardValue >= 1 && four_bingo_rewardValue <= 2) {
				ProtoBuf.ProtoWriter.WriteInt32(four_bingo_rewardValue, dest);
			} else {
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)four_bingo_reward);
			}
		}
		uint four_bingo_amount = value.four_bingo_amount;
		if (four_bingo_amount != (uint)0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(four_bingo_amount, dest);
		}
		// gift_box goes out as repeated length-delimited field 8, after the scalar fields 2 to 7,
		// but a reader accepts fields in any order.
		global::System.Collections.Generic.List<packet.pGamePlayEndPush.GiftBox> gift_box = value.gift_box;
		if (gift_box != null) {
			global::System.Collections.Generic.List<packet.pGamePlayEndPush.GiftBox>.Enumerator en = gift_box.GetEnumerator();
			while (en.MoveNext()) {
				packet.pGamePlayEndPush.GiftBox elem = en.Current;
				ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(elem, dest);
				Write(elem, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		uint betting = value.betting;
		if (betting != (uint)0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(betting, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	private static packet.pGamePlayEndPush Read(packet.pGamePlayEndPush value, ProtoBuf.ProtoReader source) {
		while (source.ReadFieldHeader() > 0) {
			switch (source.FieldNumber) {
				case 1: {
					if (value == null) {
						packet.pGamePlayEndPush inst = new packet.pGamePlayEndPush();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					global::System.Collections.Generic.List<packet.pGamePlayEndPush.CardResult> cards = value.cards;
					int fieldNumber = source.FieldNumber;
					do {
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						cards.Add(Read((packet.pGamePlayEndPush.CardResult)null, source));
						ProtoBuf.ProtoReader.EndSubItem(token, source);
					} while (source.TryReadFieldHeader(fieldNumber));
					break;
				}
				case 2: {
					if (value == null) {
						packet.pGamePlayEndPush inst = new packet.pGamePlayEndPush();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					value.extra = source.ReadBoolean();
					break;
				}
				case 3: {
					if (value == null) {
						packet.pGamePlayEndPush inst = new packet.pGamePlayEndPush();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					value.bingoes_left = source.ReadUInt32();
					break;
				}
				case 4: {
					if (value == null) {
						packet.pGamePlayEndPush inst = new packet.pGamePlayEndPush();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					int fast_bingo_rewardValue = source.ReadInt32();
					// Field 4 is only accepted as 1 or 2, so a value the writer would not produce
					// causes the read to throw.
					if (fast_bingo_rewardValue < 1 || fast_bingo_rewardValue > 2) source.ThrowEnumException(typeof (packet.pGamePlayEndPush.RewardType), fast_bingo_rewardValue);
					value.fast_bingo_reward = (packet.pGamePlayEndPush.RewardType)fast_bingo_rewardValue;
					break;
				}
				case 5: {
					if (value == null) {
						packet.pGamePlayEndPush inst = new packet.pGamePlayEndPush();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					value.fast_bingo_amount = source.ReadUInt32();
					break;
				}
				case 6: {
					if (value == null) {
						packet.pGamePlayEndPush inst = new packet.pGamePlayEndPush();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					int four_bingo_rewardValue = source.ReadInt32();
					// Field 6 uses the same RewardType check as field 4.
					if (four_bingo_rewardValue < 1 || four_bingo_rewardValue > 2) source.ThrowEnumException(typeof (packet.pGamePlayEndPush.RewardType), four_bingo_rewardValue);
					value.four_bingo_reward = (packet.pGamePlayEndPush.RewardType)four_bingo_rewardValue;
					break;
				}
				case 7: {
					if (value == null) {
						packet.pGamePlayEndPush inst = new packet.pGamePlayEndPush();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					value.four_bingo_amount = source.ReadUInt32();
					break;
				}
				case 8: {
					if (value == null) {
						packet.pGamePlayEndPush inst = new packet.pGamePlayEndPush();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					global::System.Collections.Generic.List<packet.pGamePlayEndPush.GiftBox> gift_box = value.gift_box;
					int fieldNumber = source.FieldNumber;
					do {
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						// Each gift box is read through its own length-limited sub-item and
						// appended to gift_box.
						gift_box.Add(Read((packet.pGamePlayEndPush.GiftBox)null, source));
						ProtoBuf.ProtoReader.EndSubItem(token, source);
					} while (source.TryReadFieldHeader(fieldNumber));
					break;
				}
				case 9: {
					if (value == null) {
						packet.pGamePlayEndPush inst = new packet.pGamePlayEndPush();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					// betting is a plain uint with no range check on read.
					value.betting = source.ReadUInt32();
					break;
				}
				default: {
					if (value == null) {
						ProtoBuf.ProtoReader.NoteObject(value = new packet.pGamePlayEndPush(), source);
					}
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		if (value == null) {
			ProtoBuf.ProtoReader.NoteObject(value = new packet.pGamePlayEndPush(), source);
		}
		return value;
	}
	private static void Write(packet.pGamePlayBandEndPush value, ProtoBuf.ProtoWriter dest) {
		if ((object)value.GetType() != (object)typeof (packet.pGamePlayBandEndPush)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.pGamePlayBandEndPush), value.GetType());
		global::System.Collections.Generic.List<packet.pGamePlayBandEndPush.Rank> ranks = value.ranks;
		if (ranks != null) {
			global::System.Collections.Generic.List<packet.pGamePlayBandEndPush.Rank>.Enumerator en = ranks.GetEnumerator();
			while (en.MoveNext()) {
				packet.pGamePlayBandEndPush.Rank elem = en.Current;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(elem, dest);
				Write(elem, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	private static packet.pGamePlayBandEndPush Read(packet.pGamePlayBandEndPush value, ProtoBuf.ProtoReader source) {
		while (source.ReadFieldHeader() > 0) {
			switch (source.FieldNumber) {
				case 1: {
					if (value == null) {
						packet.pGamePlayBandEndPush inst = new packet.pGamePlayBandEndPush();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					global::System.Collections.Generic.List<packet.pGamePlayBandEndPush.Rank> ranks = value.ranks;
					int fieldNumber = source.FieldNumber;
					do {
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						ranks.Add(Read((packet.pGamePlayBandEndPush.Rank)null, source));
						ProtoBuf.ProtoReader.EndSubItem(token, source);
					} while (source.TryReadFieldHeader(fieldNumber));
					break;
				}
				default: {
					if (value == null) {
						ProtoBuf.ProtoReader.NoteObject(value = new packet.pGamePlayBandEndPush(), source);
					}
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		if (value == null) {
			ProtoBuf.ProtoReader.NoteObject(value = new packet.pGamePlayBandEndPush(), source);
		}
		return value;
	}
	private static void Write(packet.pGamePlayExtraBall value, ProtoBuf.ProtoWriter dest) {
		if ((object)value.GetType() != (object)typeof (packet.pGamePlayExtraBall)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.pGamePlayExtraBall), value.GetType());
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	private static packet.pGamePlayExtraBall Read(packet.pGamePlayExtraBall value, ProtoBuf.ProtoReader source) {
		while (source.ReadFieldHeader() > 0) {
			switch (source.FieldNumber) {
				default: {
					if (value == null) {
						ProtoBuf.ProtoReader.NoteObject(value = new packet.pGamePlayExtraBall(), source);
					}
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		if (value == null) {
			ProtoBuf.ProtoReader.NoteObject(value = new packet.pGamePlayExtraBall(), source);
		}
		return value;
	}
	private static void Write(packet.pGamePlayExtraBallAck value, ProtoBuf.ProtoWriter dest) {
		if ((object)value.GetType() != (object)typeof (packet.pGamePlayExtraBallAck)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.pGamePlayExtraBallAck), value.GetType());
		bool ret = value.ret;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteBoolean(ret, dest);
		uint err = value.err;
		if (err != (uint)0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(err, dest);
		}
		// number and bingo_card are both repeated uint fields, 3 and 4, each element with its own
		// header; a list of two numbers 7 and 12 writes 18 07 18 0C.
		global::System.Collections.Generic.List<uint> number = value.number;
		if (number != null) {
			global::System.Collections.Generic.List<uint>.Enumerator en = number.GetEnumerator();
			while (en.MoveNext()) {
				uint elem = en.Current;
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(elem, dest);
			}
		}
		global::System.Collections.Generic.List<uint> bingo_card = value.bingo_card;
		if (bingo_card != null) {
			global::System.Collections.Generic.List<uint>.Enumerator en = bingo_card.GetEnumerator();
			while (en.MoveNext()) {
				uint elem = en.Current;
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(elem, dest);
			}
		}
		global::System.Collections.Generic.List<packet.pGamePlayExtraBallAck.CardResult> cards = value.cards;
		if (cards != null) {
			global::System.Collections.Generic.List<packet.pGamePlayExtraBallAck.CardResult>.Enumerator en = cards.GetEnumerator();
			while (en.MoveNext()) {
				packet.pGamePlayExtraBallAck.CardResult elem = en.Current;
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(elem, dest);
				Write(elem, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		// Fields 6 and 7 reuse the RewardType from pGamePlayEndPush and the same numbers and rules
		// it uses for four_bingo_reward and four_bingo_amount.
		packet.pGamePlayEndPush.RewardType four_bingo_reward = value.four_bingo_reward;
		if (four_bingo_reward != packet.pGamePlayEndPush.RewardType.COPPER) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
			int four_bingo_rewardValue = (int)four_bingo_reward;
			if (four_bingo_rewardValue >= 1 && four_bingo_rewardValue <= 2) {
				ProtoBuf.ProtoWriter.WriteInt32(four_bingo_rewardValue, dest);
			} else {
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)four_bingo_reward);
			}
		}
		uint four_bingo_amount = value.four_bingo_amount;
		if (four_bingo_amount != (uint)0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(four_bingo_amount, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	private static packet.pGamePlayExtraBallAck Read(packet.pGamePlayExtraBallAck value, ProtoBuf.ProtoReader source) {
		while (source.ReadFieldHeader() > 0) {
			switch (source.FieldNumber) {
				case 1: {
					if (value == null) {
						packet.pGamePlayExtraBallAck inst = new packet.pGamePlayExtraBallAck();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					value.ret = source.ReadBoolean();
					break;
				}
				case 2: {
					if (value == null) {
						packet.pGamePlayExtraBallAck inst = new packet.pGamePlayExtraBallAck();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					value.err = source.ReadUInt32();
					break;
				}
				case 3: {
					if (value == null) {
						packet.pGamePlayExtraBallAck inst = new packet.pGamePlayExtraBallAck();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					// Each run of field-3 entries is appended in wire order to the existing number
					// list; bingo_card below works the same way for field 4.
					global::System.Collections.Generic.List<uint> number = value.number;
					int fieldNumber = source.FieldNumber;
					do {
						number.Add(source.ReadUInt32());
					} while (source.TryReadFieldHeader(fieldNumber));
					break;
				}
				case 4: {
					if (value == null) {
						packet.pGamePlayExtraBallAck inst = new packet.pGamePlayExtraBallAck();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					global::System.Collections.Generic.List<uint> bingo_card = value.bingo_card;
					int fieldNumber = source.FieldNumber;
					do {
						bingo_card.Add(source.ReadUInt32());
					} while (source.TryReadFieldHeader(fieldNumber));
					break;
				}
				case 5: {
					if (value == null) {
						packet.pGamePlayExtraBallAck inst = new packet.pGamePlayExtraBallAck();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					global::System.Collections.Generic.List<packet.pGamePlayExtraBallAck.CardResult> cards = value.cards;
					int fieldNumber = source.FieldNumber;
					do {
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						// The result elements here are pGamePlayExtraBallAck.CardResult, a
						// distinct nested type from the CardResult in pGamePlayEndPush, so a
						// different Read overload is chosen.
						cards.Add(Read((packet.pGamePlayExtraBallAck.CardResult)null, source));
						ProtoBuf.ProtoReader.EndSubItem(token, source);
					} while (source.TryReadFieldHeader(fieldNumber));
					break;
				}
				case 6: {
					if (value == null) {
						packet.pGamePlayExtraBallAck inst = new packet.pGamePlayExtraBallAck();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					int four_bingo_rewardValue = source.ReadInt32();
					// The range 1 to 2 matches the check on the same enum in pGamePlayEndPush, so
					// both packets reject the same values.
					if (four_bingo_rewardValue < 1 || four_bingo_rewardValue > 2) source.ThrowEnumException(typeof (packet.pGamePlayEndPush.RewardType), four_bingo_rewardValue);
					value.four_bingo_reward = (packet.pGamePlayEndPush.RewardType)four_bingo_rewardValue;
					break;
				}
				case 7: {
					if (value == null) {
						packet.pGamePlayExtraBallAck inst = new packet.pGamePlayExtraBallAck();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					value.four_bingo_amount = source.ReadUInt32();
					break;
				}
				default: {
					if (value == null) {
						ProtoBuf.ProtoReader.NoteObject(value = new packet.pGamePlayExtraBallAck(), source);
					}
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		if (value == null) {
			ProtoBuf.ProtoReader.NoteObject(value = new packet.pGamePlayExtraBallAck(), source);
		}
		return value;
	}
	/// <summary>
	/// Reads one message entry from the message-box ack; fields 1 to 7 map to id, type, text,
	/// option, manager flag, uid and request id.
	/// </summary>
	private static packet.gMsgBoxAck.Msg Read(packet.gMsgBoxAck.Msg value, ProtoBuf.ProtoReader source) {
		while (source.ReadFieldHeader() > 0) {
			switch (source.FieldNumber) {
				case 1: {
					if (value == null) {
						packet.gMsgBoxAck.Msg inst = new packet.gMsgBoxAck.Msg();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					value.id = source.ReadUInt64();
					break;
				}
				case 2: {
					if (value == null) {
						packet.gMsgBoxAck.Msg inst = new packet.gMsgBoxAck.Msg();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					int typeValue = source.ReadInt32();
					// type must be 1 to 29; for example an int value of 5 is cast straight to
					// MsgType, and 0 or 30 throws.
					if (typeValue < 1 || typeValue > 29) source.ThrowEnumException(typeof (packet.MsgType), typeValue);
					value.type = (packet.MsgType)typeValue;
					break;
				}
				case 3: {
					if (value == null) {
						packet.gMsgBoxAck.Msg inst = new packet.gMsgBoxAck.Msg();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					string text = source.ReadString();
					// Field 3 goes into the property named value, read through the local text so
					// it does not clash with the parameter also called value.
					if (text != null) value.value = text;
					break;
				}
				case 4: {
					if (value == null) {
						packet.gMsgBoxAck.Msg inst = new packet.gMsgBoxAck.Msg();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					string value_option = source.ReadString();
					if (value_option != null) value.value_option = value_option;
					break;
				}
				case 5: {
					if (value == null) {
						packet.gMsgBoxAck.Msg inst = new packet.gMsgBoxAck.Msg();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					// manager is a plain bool read as a varint; any non-zero varint is read as
					// true.
					value.manager = source.ReadBoolean();
					break;
				}
				case 6: {
					if (value == null) {
						packet.gMsgBoxAck.Msg inst = new packet.gMsgBoxAck.Msg();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					string uid = source.ReadString();
					if (uid != null) value.uid = uid;
					break;
				}
				case 7: {
					if (value == null) {
						packet.gMsgBoxAck.Msg inst = new packet.gMsgBoxAck.Msg();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					string request_id = source.ReadString();
					if (request_id != null) value.request_id = request_id;
					break;
				}
				default: {
					if (value == null) {
						ProtoBuf.ProtoReader.NoteObject(value = new packet.gMsgBoxAck.Msg(), source);
					}
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		if (value == null) {
			ProtoBuf.ProtoReader.NoteObject(value = new packet.gMsgBoxAck.Msg(), source);
		}
		return value;
	}
	/// <summary>
	/// Reads the bingo ack: ret and err as in the other acks, then card_idx, is_bingo and rank as
	/// fields 3 to 5.
	/// </summary>
	private static packet.pGamePlayBingoAck Read(packet.pGamePlayBingoAck value, ProtoBuf.ProtoReader source) {
		while (source.ReadFieldHeader() > 0) {
			switch (source.FieldNumber) {
				case 1: {
					if (value == null) {
						packet.pGamePlayBingoAck inst = new packet.pGamePlayBingoAck();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					value.ret = source.ReadBoolean();
					break;
				}
				case 2: {
					if (value == null) {
						packet.pGamePlayBingoAck inst = new packet.pGamePlayBingoAck();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					value.err = source.ReadUInt32();
					break;
				}
				case 3: {
					if (value == null) {
						packet.pGamePlayBingoAck inst = new packet.pGamePlayBingoAck();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					// card_idx is stored as sent, with no range check against the number of cards
					// the player holds.
					value.card_idx = source.ReadUInt32();
					break;
				}
				case 4: {
					if (value == null) {
						packet.pGamePlayBingoAck inst = new packet.pGamePlayBingoAck();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					value.is_bingo = source.ReadBoolean();
					break;
				}
				case 5: {
					if (value == null) {
						packet.pGamePlayBingoAck inst = new packet.pGamePlayBingoAck();
						ProtoBuf.ProtoReader.NoteObject(inst, source);
						value = inst;
					}
					value.rank = source.ReadUInt32();
					break;
				}
				default: {
					if (value == null) {
						ProtoBuf.ProtoReader.NoteObject(value = new packet.pGamePlayBingoAck(), source);
					}
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		if (value == null) {
			ProtoBuf.ProtoReader.NoteObject(value = new packet.pGamePlayBingoAck(), source);
		}
		// Returns the same object the caller passed, if any, so a caller that supplied one gets it
		// back with the fields merged in.
		return value;
	}
}
