    public sealed partial class PBSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// This reads fields until the end of the current message or sub-item. Fields 1 to 3 are
        /// known, and anything else is preserved as extension data.
        /// </summary>
        private static packet.pGamePlayTimeWarpAck Read(packet.pGamePlayTimeWarpAck a, ProtoBuf.ProtoReader b)
        {
            while (b.ReadFieldHeader() > 0)
            {
                switch (b.FieldNumber)
                {
                    case 1:
                        // The instance is created only when the first field arrives, and it is
                        // registered with the reader through NoteObject before any member is set.
                        // A caller-supplied instance is filled in place rather than replaced.
                        if (a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new packet.pGamePlayTimeWarpAck()), b);
                        a.ret = (bool)b.ReadBoolean();
                        break;
                    case 2:
                        if (a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new packet.pGamePlayTimeWarpAck()), b);
                        a.err = (uint)b.ReadUInt32();
                        break;
                    case 3:
                        if (a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new packet.pGamePlayTimeWarpAck()), b);
                        a.card_idx = (uint)b.ReadUInt32();
                        break;
                    default:
                        if (a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new packet.pGamePlayTimeWarpAck()), b);
                        // The unknown field is kept as raw extension data so it survives a later
                        // Write.
                        b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
                        break;
                }
            }
            // A message with no fields, even zero bytes, still yields a fresh instance, so this
            // method never returns null.
            if (a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new packet.pGamePlayTimeWarpAck()), b);
            return a;
        }
        private static void Write(packet.pGamePlayBoneUp a, ProtoBuf.ProtoWriter b)
        {
            // Only the exact type is accepted. A subclass could carry members this serializer does
            // not know, so it is rejected rather than written partially.
            if (((object)a).GetType() != typeof(packet.pGamePlayBoneUp)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.pGamePlayBoneUp), ((object)a).GetType());
            // pGamePlayBoneUp has no declared fields, so its whole content is whatever unknown
            // fields were captured when it was read. An instance built locally writes zero bytes.
            ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
        }
        private static packet.pGamePlayBoneUp Read(packet.pGamePlayBoneUp a, ProtoBuf.ProtoReader b)
        {
            while (b.ReadFieldHeader() > 0)
            {
                switch (b.FieldNumber)
                {
                    // Every field lands here and is kept as extension data so it can be written
                    // back unchanged.
                    default:
                        if (a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new packet.pGamePlayBoneUp()), b);
                        b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
                        break;
                }
            }
            if (a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new packet.pGamePlayBoneUp()), b);
            return a;
        }
        private static void Write(packet.pGamePlayBoneUpAck a, ProtoBuf.ProtoWriter b)
        {
            if (((object)a).GetType() != typeof(packet.pGamePlayBoneUpAck)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.pGamePlayBoneUpAck), ((object)a).GetType());
            // ret is written even when false, unlike the other scalars, so the receiver always
            // sees it explicitly. True encodes as 08 01 and false as 08 00.
            bool _ret = (bool)a.ret;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteBoolean(_ret, b);
            uint _err = (uint)a.err;
            // Zero is left off the wire, and the reader then leaves err at whatever the
            // constructor set. A zero and an absent value cannot be told apart.
            if (_err != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteUInt32(_err, b);
            }
            packet.BoneItemType _item = (packet.BoneItemType)a.item;
            // The item field is skipped when it equals the enum's default, so that value is never
            // sent. The reader then keeps the member's initial value.
            if (_item != default(packet.BoneItemType))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
                // Wire numbers are fixed here per member, independent of the enum's own underlying
                // values. This table and the one in Read must stay in step, or items change
                // meaning in transit.
                switch (_item)
                {
                    case packet.BoneItemType.NONE:
                        global::ProtoBuf.ProtoWriter.WriteInt32(0, b);
                        break;
                    case packet.BoneItemType.RANDOM_ONE:
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, b);
                        break;
                    case packet.BoneItemType.RANDOM_TWO:
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, b);
                        break;
                    case packet.BoneItemType.RANDOM_THREE:
                        global::ProtoBuf.ProtoWriter.WriteInt32(3, b);
                        break;
                    case packet.BoneItemType.DOUBLE_COIN:
                        global::ProtoBuf.ProtoWriter.WriteInt32(4, b);
                        break;
                    case packet.BoneItemType.DOUBLE_XP:
                        global::ProtoBuf.ProtoWriter.WriteInt32(5, b);
                        break;
                    case packet.BoneItemType.BOMB_A:
                        global::ProtoBuf.ProtoWriter.WriteInt32(6, b);
                        break;
                    case packet.BoneItemType.BOMB_X:
                        global::ProtoBuf.ProtoWriter.WriteInt32(7, b);
                        break;
                    case packet.BoneItemType.BOMB_P:
                        global::ProtoBuf.ProtoWriter.WriteInt32(8, b);
                        break;
                    case packet.BoneItemType.INSTANT:
                        global::ProtoBuf.ProtoWriter.WriteInt32(9, b);
                        break;
                    default:
                        // A value outside the mapped members throws instead of writing a number
                        // the peer could not map back.
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(b, (object)_item);
                        break;
                }
            }
            uint _slot = (uint)a.slot;
            if (_slot != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteUInt32(_slot, b);
            }
            // A null list writes nothing. Each element must be non-null, because Write calls
            // GetType on it.
            if (a.daubs != null)
            {
                foreach (packet.pGamePlayBoneUpAck.Daub val in a.daubs)
                {
                    // The header for field 5, length-delimited, is (5 << 3) | 2 = 42, one byte
                    // 0x2A.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, b);
                    // The nested message gets a length prefix that EndSubItem completes once the
                    // body size is known. Write and EndSubItem must stay paired with this token.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, b);
                    Write(val, b);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
                }
            }
            // Unknown fields captured on read are appended after the known ones, so a message
            // passed through keeps data this schema does not describe.
            ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
        }
        private static packet.pGamePlayBoneUpAck Read(packet.pGamePlayBoneUpAck a, ProtoBuf.ProtoReader b)
        {
            // This is declared outside the loop. If field 3 appears more than once, the last value
            // wins.
            packet.BoneItemType _item = default(packet.BoneItemType);
            while (b.ReadFieldHeader() > 0)
            {
                switch (b.FieldNumber)
                {
                    case 1:
                        if (a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new packet.pGamePlayBoneUpAck()), b);
                        a.ret = (bool)b.ReadBoolean();
                        break;
                    case 2:
                        if (a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new packet.pGamePlayBoneUpAck()), b);
                        a.err = (uint)b.ReadUInt32();
                        break;
                    case 3:
                        if (a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new packet.pGamePlayBoneUpAck()), b);
                        // The enum arrives as a signed varint and is mapped through the table
                        // below, not cast directly.
                        int itemValue = b.ReadInt32();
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
                                // An unmapped wire value throws, failing the whole message rather
                                // than storing an unknown item.
                                b.ThrowEnumException(typeof(packet.BoneItemType), itemValue);
                                break;
                        }
                        a.item = (packet.BoneItemType)_item;
                        break;
                    case 4:
                        if (a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new packet.pGamePlayBoneUpAck()), b);
                        a.slot = (uint)b.ReadUInt32();
                        break;
                    case 5:
                        if (a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new packet.pGamePlayBoneUpAck()), b);
                        // The existing list is reused when present, so entries are added after any
                        // already held.
                        global::System.Collections.Generic.List<packet.pGamePlayBoneUpAck.Daub> list = a.daubs;
                        if (list == null) list = new global::System.Collections.Generic.List<packet.pGamePlayBoneUpAck.Daub>();
                        // Consecutive entries with the same field number are consumed in one pass.
                        // TryReadFieldHeader advances only when the next header matches, so an
                        // interleaved field ends the loop and a later entry for this field
                        // re-enters this case.
                        int num = b.FieldNumber;
                        do
                        {
                            // Each element is its own length-prefixed message. StartSubItem limits
                            // reading to that length, so the inner Read stops at the element's end
                            // instead of running into the parent's fields.
                            global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                            // Passing null makes the inner Read allocate a new element for every
                            // entry.
                            packet.pGamePlayBoneUpAck.Daub val = Read((packet.pGamePlayBoneUpAck.Daub)null, b);
                            ProtoBuf.ProtoReader.EndSubItem(token, b);
                            list.Add(val);
                        } while (b.TryReadFieldHeader(num));
                        break;
                    default:
                        if (a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new packet.pGamePlayBoneUpAck()), b);
                        b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
                        break;
                }
            }
            if (a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new packet.pGamePlayBoneUpAck()), b);
            return a;
        }
        private static void Write(packet.pGamePlayDaub a, ProtoBuf.ProtoWriter b)
        {
            if (((object)a).GetType() != typeof(packet.pGamePlayDaub)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.pGamePlayDaub), ((object)a).GetType());
            // Each value gets its own header in unpacked form. For example, a value of 300 on
            // field 1 is 08 AC 02. An empty or null list writes nothing.
            if (a.card_idx != null)
            {
                foreach (uint val in a.card_idx)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
                    global::ProtoBuf.ProtoWriter.WriteUInt32(val, b);
                }
            }
            if (a.no != null)
            {
                foreach (uint val in a.no)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
                    global::ProtoBuf.ProtoWriter.WriteUInt32(val, b);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
        }
        private static packet.pGamePlayDaub Read(packet.pGamePlayDaub a, ProtoBuf.ProtoReader b)
        {
            while (b.ReadFieldHeader() > 0)
            {
                switch (b.FieldNumber)
                {
                    case 1:
                        if (a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new packet.pGamePlayDaub()), b);
                        global::System.Collections.Generic.List<uint> cardIdxList = a.card_idx;
                        if (cardIdxList == null) cardIdxList = new global::System.Collections.Generic.List<uint>();
                        // Repeated scalars may arrive unpacked, with one Variant header per value,
                        // or packed, as one length-delimited block. Both forms are accepted so a
                        // peer may use either, although Write here always emits the unpacked form.
                        if (b.WireType != global::ProtoBuf.WireType.String)
                        {
                            int num = b.FieldNumber;
                            do
                            {
                                cardIdxList.Add(b.ReadUInt32());
                            } while (b.TryReadFieldHeader(num));
                        }
                        else
                        {
                            global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                            // In a packed block, values are read until the declared length is used
                            // up. An empty block adds nothing.
                            while (ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, b))
                            {
                                cardIdxList.Add(b.ReadUInt32());
                            }
                            ProtoBuf.ProtoReader.EndSubItem(token, b);
                        }
                        break;
                    case 2:
                        if (a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new packet.pGamePlayDaub()), b);
                        global::System.Collections.Generic.List<uint> noList = a.no;
                        if (noList == null) noList = new global::System.Collections.Generic.List<uint>();
                        if (b.WireType != global::ProtoBuf.WireType.String)
                        {
                            int num = b.FieldNumber;
                            do
                            {
                                noList.Add(b.ReadUInt32());
                            } while (b.TryReadFieldHeader(num));
                        }
                        else
                        {
                            global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                            while (ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, b))
                            {
                                noList.Add(b.ReadUInt32());
                            }
                            ProtoBuf.ProtoReader.EndSubItem(token, b);
                        }
                        break;
                    default:
                        if (a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new packet.pGamePlayDaub()), b);
                        b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
                        break;
                }
            }
            if (a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new packet.pGamePlayDaub()), b);
            return a;
        }
        private static void Write(packet.pGamePlayDaubAck a, ProtoBuf.ProtoWriter b)
        {
            if (((object)a).GetType() != typeof(packet.pGamePlayDaubAck)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.pGamePlayDaubAck), ((object)a).GetType());
            bool _ret = (bool)a.ret;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteBoolean(_ret, b);
            uint _err = (uint)a.err;
            if (_err != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteUInt32(_err, b);
            }
            uint _bone_gauge = (uint)a.bone_gauge;
            if (_bone_gauge != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteUInt32(_bone_gauge, b);
            }
            bool _bone_activate = (bool)a.bone_activate;
            // False is omitted, and the reader then keeps bone_activate's initial value.
            if (_bone_activate != default(bool))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteBoolean(_bone_activate, b);
            }
            if (a.daub != null)
            {
                foreach (packet.pGamePlayDaubAck.Daub val in a.daub)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, b);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, b);
                    Write(val, b);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
        }
        private static packet.pGamePlayDaubAck Read(packet.pGamePlayDaubAck a, ProtoBuf.ProtoReader b)
        {
            while (b.ReadFieldHeader() > 0)
            {
                switch (b.FieldNumber)
                {
                    case 1:
                        if (a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new packet.pGamePlayDaubAck()), b);
                        a.ret = (bool)b.ReadBoolean();
                        break;
                    case 2:
                        if (a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new packet.pGamePlayDaubAck()), b);
                        a.err = (uint)b.ReadUInt32();
                        break;
                    case 3:
                        if (a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new packet.pGamePlayDaubAck()), b);
                        a.bone_gauge = (uint)b.ReadUInt32();
                        break;
                    case 4:
                        if (a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new packet.pGamePlayDaubAck()), b);
                        a.bone_activate = (bool)b.ReadBoolean();
                        break;
                    case 5:
                        if (a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new packet.pGamePlayDaubAck()), b);
                        global::System.Collections.Generic.List<packet.pGamePlayDaubAck.Daub> list = a.daub;
                        if (list == null) list = new global::System.Collections.Generic.List<packet.pGamePlayDaubAck.Daub>();
                        int num = b.FieldNumber;
                        do
                        {
                            global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                            packet.pGamePlayDaubAck.Daub val = Read((packet.pGamePlayDaubAck.Daub)null, b);
                            ProtoBuf.ProtoReader.EndSubItem(token, b);
                            list.Add(val);
                        } while (b.TryReadFieldHeader(num));
                        break;
                    default:
                        if (a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new packet.pGamePlayDaubAck()), b);
                        b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
                        break;
                }
            }
            if (a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new packet.pGamePlayDaubAck()), b);
            return a;
        }
        private static void Write(packet.pGamePlayDaubAck.Daub a, ProtoBuf.ProtoWriter b)
        {
            if (((object)a).GetType() != typeof(packet.pGamePlayDaubAck.Daub)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.pGamePlayDaubAck.Daub), ((object)a).GetType());
            uint _card_idx = (uint)a.card_idx;
            if (_card_idx != default(uint))
            {
                // The nested Daub numbers its fields 5, 6 and 7, not from 1. These numbers must
                // match the peer's schema exactly, or the values end up in extension data on the
                // other side.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteUInt32(_card_idx, b);
            }
            if (a.no != null)
            {
                foreach (uint val in a.no)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
                    global::ProtoBuf.ProtoWriter.WriteUInt32(val, b);
                }
            }
            packet.TriggerType _trigger = (packet.TriggerType)a.trigger;
            // The default trigger is never sent. The reader leaves the member at its initial value
            // when field 7 is absent.
            if (_trigger != default(packet.TriggerType))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, b);
                switch (_trigger)
                {
                    case packet.TriggerType.DAUB_TRIGGER_NONE:
                        global::ProtoBuf.ProtoWriter.WriteInt32(0, b);
                        break;
                    case packet.TriggerType.DAUB_TRIGGER_XP_DOUBLE:
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, b);
                        break;
                    case packet.TriggerType.DAUB_TRIGGER_COIN_DOUBLE:
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, b);
                        break;
                    case packet.TriggerType.DAUB_TRIGGER_INSTANT:
                        global::ProtoBuf.ProtoWriter.WriteInt32(3, b);
                        break;
                    case packet.TriggerType.DAUB_TRIGGER_BOMB_A:
                        global::ProtoBuf.ProtoWriter.WriteInt32(4, b);
                        break;
                    case packet.TriggerType.DAUB_TRIGGER_BOMB_X:
                        global::ProtoBuf.ProtoWriter.WriteInt32(5, b);
                        break;
                    case packet.TriggerType.DAUB_TRIGGER_BOMB_P:
                        global::ProtoBuf.ProtoWriter.WriteInt32(6, b);
                        break;
                    default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(b, (object)_trigger);
                        break;
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
        }
        private static packet.pGamePlayDaubAck.Daub Read(packet.pGamePlayDaubAck.Daub a, ProtoBuf.ProtoReader b)
        {
            // This holds the last decoded trigger across loop passes. It is assigned to a.trigger
            // only when field 7 is present.
            packet.TriggerType _trigger = default(packet.TriggerType);
            while (b.ReadFieldHeader() > 0)
            {
                switch (b.FieldNumber)
                {
                    case 5:
                        if (a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new packet.pGamePlayDaubAck.Daub()), b);
                        a.card_idx = (uint)b.ReadUInt32();
                        break;
                    case 6:
                        if (a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new packet.pGamePlayDaubAck.Daub()), b);
                        global::System.Collections.Generic.List<uint> noList = a.no;
                        if (noList == null) noList = new global::System.Collections.Generic.List<uint>();
                        if (b.WireType != global::ProtoBuf.WireType.String)
                        {
                            int num = b.FieldNumber;
                            do
                            {
                                noList.Add(b.ReadUInt32());
                            } while (b.TryReadFieldHeader(num));
                        }
                        else
                        {
                            global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                            while (ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, b))
                            {
                                noList.Add(b.ReadUInt32());
                            }
                            ProtoBuf.ProtoReader.EndSubItem(token, b);
                        }
                        break;
                    case 7:
                        if (a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new packet.pGamePlayDaubAck.Daub()), b);
                        // The trigger wire value is decoded through the fixed table below. Numbers
                        // outside 0 to 6 throw.
                        int triggerValue = b.ReadInt32();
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
                                b.ThrowEnumException(typeof(packet.TriggerType), triggerValue);
                                break;
                        }
                        a.trigger = (packet.TriggerType)_trigger;
                        break;
                    default:
                        if (a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new packet.pGamePlayDaubAck.Daub()), b);
                        b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
                        break;
                }
            }
            if (a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new packet.pGamePlayDaubAck.Daub()), b);
            return a;
        }
        private static void Write(packet.pGamePlayBingo a, ProtoBuf.ProtoWriter b)
        {
            if (((object)a).GetType() != typeof(packet.pGamePlayBingo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.pGamePlayBingo), ((object)a).GetType());
            uint _card_idx = (uint)a.card_idx;
            // Card index 0 is not written, so a bingo claim for index 0 reaches the reader as an
            // empty message.
            if (_card_idx != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteUInt32(_card_idx, b);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
        }
        private static packet.pGamePlayBingo Read(packet.pGamePlayBingo a, ProtoBuf.ProtoReader b)
        {
            while (b.ReadFieldHeader() > 0)
            {
                switch (b.FieldNumber)
                {
                    case 1:
                        if (a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new packet.pGamePlayBingo()), b);
                        a.card_idx = (uint)b.ReadUInt32();
                        break;
                    default:
                        if (a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new packet.pGamePlayBingo()), b);
                        b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
                        break;
                }
            }
            if (a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new packet.pGamePlayBingo()), b);
            return a;
        }
        private static void Write(packet.pGamePlayBingoAck a, ProtoBuf.ProtoWriter b)
        {
            if (((object)a).GetType() != typeof(packet.pGamePlayBingoAck)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.pGamePlayBingoAck), ((object)a).GetType());
            bool _ret = (bool)a.ret;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteBoolean(_ret, b);
            uint _err = (uint)a.err;
            if (_err != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteUInt32(_err, b);
            }
            uint _card_idx = (uint)a.card_idx;
            if (_card_idx != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteUInt32(_card_idx, b);
            }
            bool _is_bingo = (bool)a.is_bingo;
            // False is omitted, so only a positive is_bingo takes space on the wire.
            if (_is_bingo != default(bool))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteBoolean(_is_bingo, b);
            }
            uint _rank = (uint)a.rank;
            if (_rank != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteUInt32(_rank, b);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
        }
    }
