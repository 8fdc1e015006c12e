    public sealed partial class PBSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Decodes a time-warp ack: ret (field 1), err (field 2) and card_idx (field 3) are read as
        /// varints, and any other field number is kept as extension data. The instance is built
        /// lazily, so an obj passed in by the caller is filled in place, while a null obj is
        /// replaced by a new one when the first field arrives.
        /// </summary>
        private static packet.pGamePlayTimeWarpAck Read(packet.pGamePlayTimeWarpAck obj, ProtoBuf.ProtoReader reader)
        {
            // ReadFieldHeader returns 0 once the current message or sub-item has no bytes left,
            // which ends the loop. A repeated scalar field overwrites the earlier value, so the
            // input 0x10 0x03 0x10 0x05 leaves err at 5.
            while (reader.ReadFieldHeader() > 0)
            {
                switch (reader.FieldNumber)
                {
                    case 1:
                        // NoteObject registers the new instance with the reader before any value
                        // is stored. The same guard appears in every case because any field may be
                        // the first one to arrive.
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.pGamePlayTimeWarpAck(), reader);
                        obj.ret = reader.ReadBoolean();
                        break;
                    case 2:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.pGamePlayTimeWarpAck(), reader);
                        obj.err = reader.ReadUInt32();
                        break;
                    case 3:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.pGamePlayTimeWarpAck(), reader);
                        obj.card_idx = reader.ReadUInt32();
                        break;
                    default:
                        // Field numbers this method does not know are stored on obj with their raw
                        // bytes. A later Write can then re-emit them through AppendExtensionData,
                        // so they are carried along instead of dropped.
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.pGamePlayTimeWarpAck(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            // This path runs when the input held no fields at all, such as a zero-length payload,
            // so the caller still gets a fresh instance and never null.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.pGamePlayTimeWarpAck(), reader);
            return obj;
        }
        /// <summary>
        /// Encodes a bone-up request, which has no known fields of its own. Only extension data
        /// captured by an earlier Read is written, so a freshly built instance encodes to zero
        /// bytes.
        /// </summary>
        private static void Write(packet.pGamePlayBoneUp obj, ProtoBuf.ProtoWriter writer)
        {
            // The exact-type check rejects subclasses, because this method knows only this type's
            // fields and would drop any members a derived type adds. ThrowUnexpectedSubtype raises
            // an exception instead of writing partial data.
            if (((object)obj).GetType() != typeof(packet.pGamePlayBoneUp)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.pGamePlayBoneUp), ((object)obj).GetType());
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Every field number falls to the default case, so all incoming fields are kept as
        /// extension data and reappear when the object is written back.
        /// </summary>
        private static packet.pGamePlayBoneUp Read(packet.pGamePlayBoneUp obj, ProtoBuf.ProtoReader reader)
        {
            while (reader.ReadFieldHeader() > 0)
            {
                switch (reader.FieldNumber)
                {
                    default:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.pGamePlayBoneUp(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.pGamePlayBoneUp(), reader);
            return obj;
        }
        /// <summary>
        /// Encodes a bone-up ack, emitting fields in number order from 1 to 5. Scalars that hold
        /// their default value are left out, except ret, whose header and value are always written.
        /// A ret of false therefore still costs two bytes, 0x08 0x00.
        /// </summary>
        private static void Write(packet.pGamePlayBoneUpAck obj, ProtoBuf.ProtoWriter writer)
        {
            if (((object)obj).GetType() != typeof(packet.pGamePlayBoneUpAck)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.pGamePlayBoneUpAck), ((object)obj).GetType());
            bool _ret = (bool)obj.ret;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(_ret, writer);
            uint _err = (uint)obj.err;
            // A zero err is skipped, so a reader sees no field 2 and leaves err at whatever value
            // a new instance starts with. An err of 7 encodes as 0x10 0x07, since the header is (2
            // << 3) | 0.
            if (_err != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(_err, writer);
            }
            packet.BoneItemType _item = (packet.BoneItemType)obj.item;
            // The same skip rule covers the enum: a value equal to default(BoneItemType), whose
            // numeric value is 0, is never written. Only other values reach the switch below.
            if (_item != default(packet.BoneItemType))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                // The switch maps each named member to a fixed wire integer instead of casting it,
                // so the numbers on the wire are 0 to 9 in this order whatever the enum's
                // underlying values are. Any value outside the named members, such as one cast
                // from an arbitrary int, reaches ThrowEnumException and aborts the write.
                switch (_item)
                {
                    case packet.BoneItemType.NONE:
                        global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                        break;
                    case packet.BoneItemType.RANDOM_ONE:
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                        break;
                    case packet.BoneItemType.RANDOM_TWO:
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                        break;
                    case packet.BoneItemType.RANDOM_THREE:
                        global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                        break;
                    case packet.BoneItemType.DOUBLE_COIN:
                        global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                        break;
                    case packet.BoneItemType.DOUBLE_XP:
                        global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                        break;
                    case packet.BoneItemType.BOMB_A:
                        global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                        break;
                    case packet.BoneItemType.BOMB_X:
                        global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                        break;
                    case packet.BoneItemType.BOMB_P:
                        global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
                        break;
                    case packet.BoneItemType.INSTANT:
                        global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
                        break;
                    default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object)_item);
                        break;
                }
            }
            uint _slot = (uint)obj.slot;
            if (_slot != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(_slot, writer);
            }
            // A null list writes nothing. Otherwise each Daub becomes its own field-5 entry, in
            // list order, with the header 0x2A: (5 << 3) | 2, where 2 is the String wire type.
            if (obj.daubs != null)
            {
                foreach (packet.pGamePlayBoneUpAck.Daub val in obj.daubs)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                    // StartSubItem opens a length-delimited region for the nested message and
                    // returns a token. EndSubItem must receive that same token after the nested
                    // Write, so the length of the nested bytes can be completed.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                    Write(val, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Extension data is written last, after all known fields, so fields kept from an
            // earlier Read are appended to the end of the message.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Decodes a bone-up ack. Ret, err and slot are read as plain varints, item goes through an
        /// explicit enum mapping, and field 5 is read as a run of nested Daub messages.
        /// </summary>
        private static packet.pGamePlayBoneUpAck Read(packet.pGamePlayBoneUpAck obj, ProtoBuf.ProtoReader reader)
        {
            // _item starts at the enum default and keeps the last decoded item across loop passes.
            // It is assigned to obj.item only inside case 3, so a message without field 3 leaves
            // obj.item untouched.
            packet.BoneItemType _item = default(packet.BoneItemType);
            while (reader.ReadFieldHeader() > 0)
            {
                switch (reader.FieldNumber)
                {
                    case 1:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.pGamePlayBoneUpAck(), reader);
                        obj.ret = reader.ReadBoolean();
                        break;
                    case 2:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.pGamePlayBoneUpAck(), reader);
                        obj.err = reader.ReadUInt32();
                        break;
                    case 3:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.pGamePlayBoneUpAck(), reader);
                        // Wire values 0 to 9 map one-to-one onto the members in the order of this
                        // switch; for example, 4 yields DOUBLE_COIN. Any other integer, such as 10
                        // or -1, goes to ThrowEnumException, which throws, so the assignment below
                        // never receives an unmapped value.
                        int itemValue = reader.ReadInt32();
                        switch (itemValue)
                        {
                            case 0:
                                _item = packet.BoneItemType.NONE;
                                break;
                            case 1:
                                _item = packet.BoneItemType.RANDOM_ONE;
                                break;
                            case 2:
                                _item = packet.BoneItemType.RANDOM_TWO;
                                break;
                            case 3:
                                _item = packet.BoneItemType.RANDOM_THREE;
                                break;
                            case 4:
                                _item = packet.BoneItemType.DOUBLE_COIN;
                                break;
                            case 5:
                                _item = packet.BoneItemType.DOUBLE_XP;
                                break;
                            case 6:
                                _item = packet.BoneItemType.BOMB_A;
                                break;
                            case 7:
                                _item = packet.BoneItemType.BOMB_X;
                                break;
                            case 8:
                                _item = packet.BoneItemType.BOMB_P;
                                break;
                            case 9:
                                _item = packet.BoneItemType.INSTANT;
                                break;
                            default:
                                reader.ThrowEnumException(typeof(packet.BoneItemType), itemValue);
                                break;
                        }
                        obj.item = (packet.BoneItemType)_item;
                        break;
                    case 4:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.pGamePlayBoneUpAck(), reader);
                        obj.slot = reader.ReadUInt32();
                        break;
                    case 5:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.pGamePlayBoneUpAck(), reader);
                        global::System.Collections.Generic.List<packet.pGamePlayBoneUpAck.Daub> list = obj.daubs;
                        if (list == null) list = new global::System.Collections.Generic.List<packet.pGamePlayBoneUpAck.Daub>();
                        // num holds field number 5, so the do-while loop can keep consuming
                        // adjacent field-5 entries without going back through the outer switch.
                        int num = reader.FieldNumber;
                        do
                        {
                            // Each entry is a length-delimited nested message. StartSubItem limits
                            // the reader to that entry's bytes, so the nested Read stops at the
                            // entry's end, and EndSubItem with the same token restores the outer
                            // limit.
                            global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Passing null makes the nested Read build a fresh Daub for every
                            // entry instead of reusing an existing one.
                            packet.pGamePlayBoneUpAck.Daub val = Read((packet.pGamePlayBoneUpAck.Daub)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            list.Add(val);
                        } while (reader.TryReadFieldHeader(num));
                        break;
                    default:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.pGamePlayBoneUpAck(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.pGamePlayBoneUpAck(), reader);
            return obj;
        }
        /// <summary>
        /// Encodes a daub request that holds two repeated uint lists: card_idx as field 1 and no as
        /// field 2. Each element gets its own header rather than being packed, and a null list
        /// writes nothing.
        /// </summary>
        private static void Write(packet.pGamePlayDaub obj, ProtoBuf.ProtoWriter writer)
        {
            if (((object)obj).GetType() != typeof(packet.pGamePlayDaub)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.pGamePlayDaub), ((object)obj).GetType());
            if (obj.card_idx != null)
            {
                foreach (uint val in obj.card_idx)
                {
                    // The header 0x08 comes before every element, so card_idx [3, 4] encodes as
                    // 0x08 0x03 0x08 0x04.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
                }
            }
            if (obj.no != null)
            {
                foreach (uint val in obj.no)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Decodes a daub request. Each repeated field is accepted in both unpacked form, with one
        /// header per value, and packed form, with one length-delimited block of varints, since
        /// protobuf encoders may send either.
        /// </summary>
        private static packet.pGamePlayDaub Read(packet.pGamePlayDaub obj, ProtoBuf.ProtoReader reader)
        {
            while (reader.ReadFieldHeader() > 0)
            {
                switch (reader.FieldNumber)
                {
                    case 1:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.pGamePlayDaub(), reader);
                        global::System.Collections.Generic.List<uint> cardIdxList = obj.card_idx;
                        if (cardIdxList == null) cardIdxList = new global::System.Collections.Generic.List<uint>();
                        // Any wire type other than String means unpacked entries. Values are read
                        // one by one for as long as the next header repeats the same field number.
                        if (reader.WireType != global::ProtoBuf.WireType.String)
                        {
                            int num = reader.FieldNumber;
                            do
                            {
                                cardIdxList.Add(reader.ReadUInt32());
                            } while (reader.TryReadFieldHeader(num));
                        }
                        else
                        {
                            // This branch handles the packed form. For example, the bytes 0x0A
                            // 0x02 0x03 0x04 give one field-1 header with length 2, and
                            // HasSubValue keeps returning true until both varints, 3 and 4, are
                            // consumed.
                            global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            while (ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                            {
                                cardIdxList.Add(reader.ReadUInt32());
                            }
                            // EndSubItem closes the packed block and returns the reader to the
                            // enclosing message's limit before the outer loop resumes.
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        }
                        break;
                    case 2:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.pGamePlayDaub(), reader);
                        global::System.Collections.Generic.List<uint> noList = obj.no;
                        if (noList == null) noList = new global::System.Collections.Generic.List<uint>();
                        // Field 2 gets the same dual handling as field 1. The two fields are
                        // decided independently, so a packed card_idx can arrive in the same
                        // message as an unpacked no.
                        if (reader.WireType != global::ProtoBuf.WireType.String)
                        {
                            int num = reader.FieldNumber;
                            do
                            {
                                noList.Add(reader.ReadUInt32());
                            } while (reader.TryReadFieldHeader(num));
                        }
                        else
                        {
                            global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            while (ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                            {
                                noList.Add(reader.ReadUInt32());
                            }
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        }
                        break;
                    default:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.pGamePlayDaub(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.pGamePlayDaub(), reader);
            return obj;
        }
        /// <summary>
        /// Encodes a daub ack. Ret is always written; err, bone_gauge and bone_activate are written
        /// only when they differ from their defaults. Each daub entry then follows as a nested
        /// field-5 message, and extension data comes last.
        /// </summary>
        private static void Write(packet.pGamePlayDaubAck obj, ProtoBuf.ProtoWriter writer)
        {
            if (((object)obj).GetType() != typeof(packet.pGamePlayDaubAck)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.pGamePlayDaubAck), ((object)obj).GetType());
            bool _ret = (bool)obj.ret;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(_ret, writer);
            uint _err = (uint)obj.err;
            if (_err != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(_err, writer);
            }
            // A bone_gauge of 300 encodes as the header 0x18 followed by the two-byte varint 0xAC
            // 0x02: the low seven bits 0x2C carry a continuation bit, and the remaining value 2
            // follows.
            uint _bone_gauge = (uint)obj.bone_gauge;
            if (_bone_gauge != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(_bone_gauge, writer);
            }
            bool _bone_activate = (bool)obj.bone_activate;
            // A bone_activate of false is omitted, so on the wire false cannot be told apart from
            // absent. True encodes as 0x20 0x01.
            if (_bone_activate != default(bool))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(_bone_activate, writer);
            }
            // Each element of the daub list is wrapped as a length-delimited field-5 entry. A null
            // list and an empty list both produce no bytes for this field.
            if (obj.daub != null)
            {
                foreach (packet.pGamePlayDaubAck.Daub val in obj.daub)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                    Write(val, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Decodes a daub ack. Scalar fields 1 to 4 overwrite obj each time they occur, while field
        /// 5 is read as a run of nested Daub messages using the same grouped loop as the bone-up
        /// ack.
        /// </summary>
        private static packet.pGamePlayDaubAck Read(packet.pGamePlayDaubAck obj, ProtoBuf.ProtoReader reader)
        {
            while (reader.ReadFieldHeader() > 0)
            {
                switch (reader.FieldNumber)
                {
                    case 1:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.pGamePlayDaubAck(), reader);
                        obj.ret = reader.ReadBoolean();
                        break;
                    case 2:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.pGamePlayDaubAck(), reader);
                        obj.err = reader.ReadUInt32();
                        break;
                    case 3:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.pGamePlayDaubAck(), reader);
                        obj.bone_gauge = reader.ReadUInt32();
                        break;
                    case 4:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.pGamePlayDaubAck(), reader);
                        obj.bone_activate = reader.ReadBoolean();
                        break;
                    case 5:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.pGamePlayDaubAck(), reader);
                        global::System.Collections.Generic.List<packet.pGamePlayDaubAck.Daub> list = obj.daub;
                        if (list == null) list = new global::System.Collections.Generic.List<packet.pGamePlayDaubAck.Daub>();
                        // A run of adjacent field-5 entries is consumed in one pass. The first
                        // header with a different number ends the run and is handled by the outer
                        // loop.
                        int num = reader.FieldNumber;
                        do
                        {
                            global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            packet.pGamePlayDaubAck.Daub val = Read((packet.pGamePlayDaubAck.Daub)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            list.Add(val);
                        } while (reader.TryReadFieldHeader(num));
                        break;
                    default:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.pGamePlayDaubAck(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.pGamePlayDaubAck(), reader);
            return obj;
        }
        /// <summary>
        /// Encodes one entry of the daub ack. Its field numbers start at 5 (card_idx is 5, no is 6,
        /// trigger is 7), and the matching Read uses the same numbers, so the two must change
        /// together.
        /// </summary>
        private static void Write(packet.pGamePlayDaubAck.Daub obj, ProtoBuf.ProtoWriter writer)
        {
            if (((object)obj).GetType() != typeof(packet.pGamePlayDaubAck.Daub)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.pGamePlayDaubAck.Daub), ((object)obj).GetType());
            uint _card_idx = (uint)obj.card_idx;
            if (_card_idx != default(uint))
            {
                // A card_idx of 0 is skipped; a card_idx of 2 encodes as 0x28 0x02, since (5 << 3)
                // | 0 is 0x28.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(_card_idx, writer);
            }
            if (obj.no != null)
            {
                foreach (uint val in obj.no)
                {
                    // The no list is written unpacked with the header 0x30 before each value, so
                    // [7, 9] gives 0x30 0x07 0x30 0x09. The matching Read also accepts the packed
                    // form.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
                }
            }
            packet.TriggerType _trigger = (packet.TriggerType)obj.trigger;
            if (_trigger != default(packet.TriggerType))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
                // Trigger members map to the wire integers 0 to 6 in the listed order. The check
                // above has already excluded the default value, and any value outside the listed
                // members throws through ThrowEnumException.
                switch (_trigger)
                {
                    case packet.TriggerType.DAUB_TRIGGER_NONE:
                        global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                        break;
                    case packet.TriggerType.DAUB_TRIGGER_XP_DOUBLE:
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                        break;
                    case packet.TriggerType.DAUB_TRIGGER_COIN_DOUBLE:
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                        break;
                    case packet.TriggerType.DAUB_TRIGGER_INSTANT:
                        global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                        break;
                    case packet.TriggerType.DAUB_TRIGGER_BOMB_A:
                        global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                        break;
                    case packet.TriggerType.DAUB_TRIGGER_BOMB_X:
                        global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                        break;
                    case packet.TriggerType.DAUB_TRIGGER_BOMB_P:
                        global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                        break;
                    default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object)_trigger);
                        break;
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Decodes one daub-ack entry inside a sub-item opened by the caller. The loop ends when
        /// the sub-item's bytes run out, because ReadFieldHeader reports 0 at that limit.
        /// </summary>
        private static packet.pGamePlayDaubAck.Daub Read(packet.pGamePlayDaubAck.Daub obj, ProtoBuf.ProtoReader reader)
        {
            // This holds the last decoded trigger across loop passes. It is assigned to obj.trigger
            // only when field 7 is present.
            packet.TriggerType _trigger = default(packet.TriggerType);
            while (reader.ReadFieldHeader() > 0)
            {
                switch (reader.FieldNumber)
                {
                    case 5:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.pGamePlayDaubAck.Daub(), reader);
                        obj.card_idx = reader.ReadUInt32();
                        break;
                    case 6:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.pGamePlayDaubAck.Daub(), reader);
                        global::System.Collections.Generic.List<uint> noList = obj.no;
                        if (noList == null) noList = new global::System.Collections.Generic.List<uint>();
                        // As in the daub request, field 6 accepts both unpacked and packed
                        // encodings, chosen by the wire type of each header.
                        if (reader.WireType != global::ProtoBuf.WireType.String)
                        {
                            int num = reader.FieldNumber;
                            do
                            {
                                noList.Add(reader.ReadUInt32());
                            } while (reader.TryReadFieldHeader(num));
                        }
                        else
                        {
                            global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            while (ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                            {
                                noList.Add(reader.ReadUInt32());
                            }
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        }
                        break;
                    case 7:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.pGamePlayDaubAck.Daub(), reader);
                        // A wire value of 3 yields DAUB_TRIGGER_INSTANT and 6 yields
                        // DAUB_TRIGGER_BOMB_P. A value of 7, or any negative value, throws through
                        // ThrowEnumException before obj.trigger is assigned.
                        int triggerValue = reader.ReadInt32();
                        switch (triggerValue)
                        {
                            case 0:
                                _trigger = packet.TriggerType.DAUB_TRIGGER_NONE;
                                break;
                            case 1:
                                _trigger = packet.TriggerType.DAUB_TRIGGER_XP_DOUBLE;
                                break;
                            case 2:
                                _trigger = packet.TriggerType.DAUB_TRIGGER_COIN_DOUBLE;
                                break;
                            case 3:
                                _trigger = packet.TriggerType.DAUB_TRIGGER_INSTANT;
                                break;
                            case 4:
                                _trigger = packet.TriggerType.DAUB_TRIGGER_BOMB_A;
                                break;
                            case 5:
                                _trigger = packet.TriggerType.DAUB_TRIGGER_BOMB_X;
                                break;
                            case 6:
                                _trigger = packet.TriggerType.DAUB_TRIGGER_BOMB_P;
                                break;
                            default:
                                reader.ThrowEnumException(typeof(packet.TriggerType), triggerValue);
                                break;
                        }
                        obj.trigger = (packet.TriggerType)_trigger;
                        break;
                    default:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.pGamePlayDaubAck.Daub(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            // An empty sub-item of length 0 still yields a new Daub here, so the caller never
            // receives null as an entry.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.pGamePlayDaubAck.Daub(), reader);
            return obj;
        }
        /// <summary>
        /// Encodes a bingo request with a single field, card_idx as field 1, which is omitted when
        /// it is 0. An instance with card_idx 0 and no extension data therefore encodes to zero
        /// bytes.
        /// </summary>
        private static void Write(packet.pGamePlayBingo obj, ProtoBuf.ProtoWriter writer)
        {
            if (((object)obj).GetType() != typeof(packet.pGamePlayBingo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.pGamePlayBingo), ((object)obj).GetType());
            uint _card_idx = (uint)obj.card_idx;
            if (_card_idx != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(_card_idx, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Decodes a bingo request. A zero-length payload returns a new instance, which matches the
        /// zero-byte encoding that Write produces for a card_idx of 0.
        /// </summary>
        private static packet.pGamePlayBingo Read(packet.pGamePlayBingo obj, ProtoBuf.ProtoReader reader)
        {
            while (reader.ReadFieldHeader() > 0)
            {
                switch (reader.FieldNumber)
                {
                    case 1:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.pGamePlayBingo(), reader);
                        obj.card_idx = reader.ReadUInt32();
                        break;
                    default:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.pGamePlayBingo(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.pGamePlayBingo(), reader);
            return obj;
        }
        /// <summary>
        /// Encodes a bingo ack. Ret is always present; err, card_idx, is_bingo and rank appear only
        /// when they are non-default. For example, ret true and is_bingo true with everything else
        /// zero encodes as 0x08 0x01 0x20 0x01.
        /// </summary>
        private static void Write(packet.pGamePlayBingoAck obj, ProtoBuf.ProtoWriter writer)
        {
            if (((object)obj).GetType() != typeof(packet.pGamePlayBingoAck)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.pGamePlayBingoAck), ((object)obj).GetType());
            bool _ret = (bool)obj.ret;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(_ret, writer);
            uint _err = (uint)obj.err;
            if (_err != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(_err, writer);
            }
            uint _card_idx = (uint)obj.card_idx;
            if (_card_idx != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(_card_idx, writer);
            }
            bool _is_bingo = (bool)obj.is_bingo;
            if (_is_bingo != default(bool))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(_is_bingo, writer);
            }
            // Here rank uses field 5 as a plain varint, unlike the nested field 5 in the ack
            // messages above, because field numbers are scoped to each message type.
            uint _rank = (uint)obj.rank;
            if (_rank != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(_rank, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
