public sealed partial class PBSerializer : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Writes a gProfileAck as protobuf fields in ascending field-number order. Fields 1 to 10 are
    /// scalars, 11 holds repeated badges and 12 holds repeated items. Any unknown fields kept from
    /// an earlier read are appended last. obj must be non-null, because its runtime type is read
    /// before anything is written.
    /// </summary>
    private static void Write(packet.gProfileAck obj, global::ProtoBuf.ProtoWriter writer) {
        // Only the exact type is accepted. A subclass instance is rejected, since this writer
        // knows only the fields declared here and would silently drop any a subtype adds.
        if((object) obj.GetType() != typeof(packet.gProfileAck)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.gProfileAck), obj.GetType());
        global::System.Collections.Generic.List<packet.gProfileAck.Badge> list;
        {
            bool val = obj.ret;
            // ret is written unconditionally, unlike every other field here. A false result still
            // produces field 1 on the wire, as a varint 0.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
            uint val1 = obj.err;
            // Zero is treated as "not present" and costs no bytes; a reader then leaves err at
            // whatever the target object already holds. For example, err 0 writes nothing, while
            // err 300 writes header 2 plus a two-byte varint.
            if((uint)(val1) != (uint)0U) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val1, writer);
            }
            string val2 = obj.uid;
            // Null and empty strings are both omitted, so a reader cannot tell them apart. Either
            // way, the target's uid is left as it was.
            if(val2 != null && val2 != "") {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(val2, writer);
            }
            string val3 = obj.character_id;
            if(val3 != null && val3 != "") {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(val3, writer);
            }
            string val4 = obj.today_words;
            if(val4 != null && val4 != "") {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(val4, writer);
            }
            uint val5 = obj.level;
            if((uint)(val5) != (uint)0U) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val5, writer);
            }
            uint val6 = obj.xp;
            if((uint)(val6) != (uint)0U) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val6, writer);
            }
            uint val7 = obj.xp_max;
            if((uint)(val7) != (uint)0U) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val7, writer);
            }
            uint val8 = obj.my_bingos;
            if((uint)(val8) != (uint)0U) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val8, writer);
            }
            uint val9 = obj.total_bingo_played;
            if((uint)(val9) != (uint)0U) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val9, writer);
            }
            // The list reference is captured inside the scalar block so the repeated fields can be
            // emitted after it. This keeps field 11 after field 10.
            list = obj.badges;
        }
        // A null list and an empty list both write nothing, because an empty list's loop never
        // runs. The wire form is identical for the two.
        if(list != null) {
            global::System.Collections.Generic.List<packet.gProfileAck.Badge> list1 = list;
            using(global::System.Collections.Generic.List<packet.gProfileAck.Badge>.Enumerator enum1 = list1.GetEnumerator()) {
                while(enum1.MoveNext()) {
                    packet.gProfileAck.Badge obj1 = enum1.Current;
                    // Each element carries its own field-11 header (unpacked repeated encoding).
                    // Three badges therefore produce three separate length-delimited entries.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
                    // StartSubItem opens a length-delimited frame for the nested message. The
                    // returned token must be handed to EndSubItem so the writer can close that
                    // exact frame and record its length.
                    global::ProtoBuf.SubItemToken val11 = global::ProtoBuf.ProtoWriter.StartSubItem(obj1, writer);
                    // Overload resolution picks the Write overload for packet.gProfileAck.Badge,
                    // based on obj1's static type.
                    Write(obj1, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(val11, writer);
                }
            }
        }
        // Items follow the same unpacked pattern as badges, but under field 12. Because they are
        // written after badges, ascending field order holds.
        global::System.Collections.Generic.List<packet.gProfileAck.Item> list2 = obj.items;
        if(list2 != null) {
            global::System.Collections.Generic.List<packet.gProfileAck.Item> list3 = list2;
            using(global::System.Collections.Generic.List<packet.gProfileAck.Item>.Enumerator enum2 = list3.GetEnumerator()) {
                while(enum2.MoveNext()) {
                    packet.gProfileAck.Item obj1 = enum2.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken val11 = global::ProtoBuf.ProtoWriter.StartSubItem(obj1, writer);
                    Write(obj1, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(val11, writer);
                }
            }
        }
        // Extension data goes out after all known fields. A message read earlier with unrecognised
        // field numbers therefore re-emits them unchanged.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads fields until ReadFieldHeader returns 0, which marks the end of the current message or
    /// sub-item frame. A non-null obj is merged into; otherwise an instance is created on the first
    /// field seen. Fields may arrive in any order, and a repeated scalar field keeps its last
    /// value.
    /// </summary>
    private static packet.gProfileAck Read(packet.gProfileAck obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        global::System.Collections.Generic.List<packet.gProfileAck.Badge> list;
        while ((num = reader.ReadFieldHeader()) > 0)
        switch (num) {
            case 1:
                // The object is created lazily in whichever case runs first. NoteObject registers
                // it with the reader before any field is assigned, and every case repeats this so
                // the first-arriving field number does not matter.
                if(obj == null) {
                    packet.gProfileAck created = new packet.gProfileAck();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.ret = reader.ReadBoolean();
                break;
            case 2:
                if(obj == null) {
                    packet.gProfileAck created = new packet.gProfileAck();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.err = reader.ReadUInt32();
                break;
            case 3:
                if(obj == null) {
                    packet.gProfileAck created = new packet.gProfileAck();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // ReadString's result is assigned only when non-null. A null result leaves any uid
                // already on a merged object untouched.
                string val = reader.ReadString();
                if(val != null) {
                    obj.uid = val;
                }
                break;
            case 4:
                if(obj == null) {
                    packet.gProfileAck created = new packet.gProfileAck();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                string val1 = reader.ReadString();
                if(val1 != null) {
                    obj.character_id = val1;
                }
                break;
            case 5:
                if(obj == null) {
                    packet.gProfileAck created = new packet.gProfileAck();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                string val2 = reader.ReadString();
                if(val2 != null) {
                    obj.today_words = val2;
                }
                break;
            case 6:
                if(obj == null) {
                    packet.gProfileAck created = new packet.gProfileAck();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.level = reader.ReadUInt32();
                break;
            case 7:
                if(obj == null) {
                    packet.gProfileAck created = new packet.gProfileAck();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.xp = reader.ReadUInt32();
                break;
            case 8:
                if(obj == null) {
                    packet.gProfileAck created = new packet.gProfileAck();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.xp_max = reader.ReadUInt32();
                break;
            case 9:
                if(obj == null) {
                    packet.gProfileAck created = new packet.gProfileAck();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.my_bingos = reader.ReadUInt32();
                break;
            case 10:
                if(obj == null) {
                    packet.gProfileAck created = new packet.gProfileAck();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.total_bingo_played = reader.ReadUInt32();
                break;
            case 11:
                if(obj == null) {
                    packet.gProfileAck created = new packet.gProfileAck();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // The list already on obj is reused, so when merging into an existing object the
                // decoded badges append after entries it already held.
                list = obj.badges;
                if(list == null) {
                    list = new global::System.Collections.Generic.List<packet.gProfileAck.Badge>();
                }
                {
                    // The field number is captured so the do-while can keep reading while the next
                    // header repeats it. TryReadFieldHeader consumes that header only on a match.
                    // For example, three consecutive field-11 entries are read in one pass. A
                    // field-11 entry that arrives after a field-12 entry re-enters this case
                    // through the outer loop instead.
                    int field = reader.FieldNumber;
                    do {
                        global::System.Collections.Generic.List<packet.gProfileAck.Badge> list1 = list;
                        global::ProtoBuf.SubItemToken val5 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing null makes the Badge reader build a fresh object for each
                        // element rather than merging into an existing one.
                        packet.gProfileAck.Badge k = Read((packet.gProfileAck.Badge) null, reader);
                        // EndSubItem must close the frame opened just above before the next header
                        // is read. Otherwise the reader's position and bounds would not line up
                        // with the following field.
                        global::ProtoBuf.ProtoReader.EndSubItem(val5, reader);
                        list1.Add(k);
                    } while(reader.TryReadFieldHeader(field));
                }
                break;
            case 12:
                if(obj == null) {
                    packet.gProfileAck created = new packet.gProfileAck();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Items decode exactly like badges, but under field 12 and into obj.items.
                global::System.Collections.Generic.List<packet.gProfileAck.Item> list2 = obj.items;
                if(list2 == null) {
                    list2 = new global::System.Collections.Generic.List<packet.gProfileAck.Item>();
                }
                {
                    int field = reader.FieldNumber;
                    do {
                        global::System.Collections.Generic.List<packet.gProfileAck.Item> list1 = list2;
                        global::ProtoBuf.SubItemToken val5 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        packet.gProfileAck.Item k = Read((packet.gProfileAck.Item) null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(val5, reader);
                        list1.Add(k);
                    } while(reader.TryReadFieldHeader(field));
                }
                break;
            // Any field number not handled above, such as 13, is stored as extension data on the
            // object. A later Write of the same object appends it again, so unknown fields survive
            // a round trip.
            default:
                if(obj == null) {
                    packet.gProfileAck created = new packet.gProfileAck();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.AppendExtensionData(obj);
                break;
        }
        // An input with no fields at all still yields a registered, non-null instance rather than
        // null.
        if(obj == null) {
            global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gProfileAck(), reader);
        }
        return obj;
    }
    /// <summary>
    /// Writes a profile Item as field 1, an enum id, and field 2, a count, each omitted at its zero
    /// or default value. Any stored extension data follows them.
    /// </summary>
    private static void Write(packet.gProfileAck.Item obj, global::ProtoBuf.ProtoWriter writer) {
        if((object) obj.GetType() != typeof(packet.gProfileAck.Item)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.gProfileAck.Item), obj.GetType());
        {
            packet.BoneItemType val = obj.id;
            // The enum's default value, numerically 0, is skipped entirely, so an item whose id is
            // that default writes no field 1.
            if(val != default(packet.BoneItemType)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                int raw = (int)val;
                // Only raw values 0 to 9 are encodable. For example, an id cast from 4 is written
                // as varint 4, while one cast from 12 goes to ThrowEnumException. The header has
                // already been written at that point.
                if(raw >= 0 && raw <= 9) {
                    global::ProtoBuf.ProtoWriter.WriteInt32(raw, writer);
                } else {
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val);
                }
            }
            uint val1 = obj.count;
            if((uint)(val1) != (uint)0U) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val1, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads a profile Item: field 1 as a range-checked enum, field 2 as a count, and anything else
    /// into extension data. The object is created lazily, as in the other readers.
    /// </summary>
    private static packet.gProfileAck.Item Read(packet.gProfileAck.Item obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        switch (num) {
            case 1:
                if(obj == null) {
                    packet.gProfileAck.Item created = new packet.gProfileAck.Item();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int val = reader.ReadInt32();
                // Validation mirrors the writer's 0 to 9 range. An out-of-range wire value, such
                // as 10 or -1, is reported through ThrowEnumException before the cast below.
                if(val < 0 || val > 9) {
                    reader.ThrowEnumException(typeof(packet.BoneItemType), val);
                }
                obj.id = (packet.BoneItemType) val;
                break;
            case 2:
                if(obj == null) {
                    packet.gProfileAck.Item created = new packet.gProfileAck.Item();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.count = reader.ReadUInt32();
                break;
            default:
                if(obj == null) {
                    // This is a compact form of the same lazy create-and-register step the
                    // numbered cases use.
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gProfileAck.Item(), reader);
                }
                reader.AppendExtensionData(obj);
                break;
        }
        // An empty sub-message, zero bytes inside its frame, still produces a registered Item, so
        // the caller's list never receives null from this path.
        if(obj == null) {
            global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gProfileAck.Item(), reader);
        }
        return obj;
    }
    /// <summary>
    /// gInventory declares no fields of its own. Its entire encoded content is whatever extension
    /// data the instance carries, which may be nothing.
    /// </summary>
    private static void Write(packet.gInventory obj, global::ProtoBuf.ProtoWriter writer) {
        if((object) obj.GetType() != typeof(packet.gInventory)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.gInventory), obj.GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static packet.gInventory Read(packet.gInventory obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        // Every incoming field is kept as extension data, since no field number is recognised.
        // Writing the object back re-emits those fields in the order they were stored.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if(obj == null) {
                global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gInventory(), reader);
            }
            reader.AppendExtensionData(obj);
        }
        // An empty gInventory message decodes to a fresh registered instance.
        if(obj == null) {
            global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gInventory(), reader);
        }
        return obj;
    }
    /// <summary>
    /// Writes field 1 (ret, always), field 2 (err, when nonzero), repeated field 3 (items, as
    /// sub-messages) and field 4 (total_items, when nonzero), in that order. Extension data comes
    /// last.
    /// </summary>
    private static void Write(packet.gInventoryAck obj, global::ProtoBuf.ProtoWriter writer) {
        if((object) obj.GetType() != typeof(packet.gInventoryAck)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.gInventoryAck), obj.GetType());
        global::System.Collections.Generic.List<packet.gInventoryAck.Item> list;
        {
            bool val = obj.ret;
            // As with the profile response, ret is emitted even when false.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
            uint val1 = obj.err;
            if((uint)(val1) != (uint)0U) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val1, writer);
            }
            list = obj.items;
        }
        if(list != null) {
            global::System.Collections.Generic.List<packet.gInventoryAck.Item> list1 = list;
            using(global::System.Collections.Generic.List<packet.gInventoryAck.Item>.Enumerator enum1 = list1.GetEnumerator()) {
                while(enum1.MoveNext()) {
                    packet.gInventoryAck.Item obj1 = enum1.Current;
                    // Each item gets its own field-3 header and length-delimited frame. A list of
                    // two items yields two field-3 entries.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken val3 = global::ProtoBuf.ProtoWriter.StartSubItem(obj1, writer);
                    // Overload resolution picks the Write overload for packet.gInventoryAck.Item,
                    // which is a separate nested type from the profile Item.
                    Write(obj1, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(val3, writer);
                }
            }
        }
        // total_items is read from obj only after the list has been written, which keeps field 4
        // after field 3. A value of 0 produces no bytes.
        uint val4 = obj.total_items;
        if((uint)(val4) != (uint)0U) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val4, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads the inventory response field by field, creating and registering the object on the
    /// first field. Repeated field 3 decodes into a run of Item sub-messages.
    /// </summary>
    private static packet.gInventoryAck Read(packet.gInventoryAck obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        global::System.Collections.Generic.List<packet.gInventoryAck.Item> list;
        while ((num = reader.ReadFieldHeader()) > 0)
        switch (num) {
            case 1:
                if(obj == null) {
                    packet.gInventoryAck created = new packet.gInventoryAck();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.ret = reader.ReadBoolean();
                break;
            case 2:
                if(obj == null) {
                    packet.gInventoryAck created = new packet.gInventoryAck();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.err = reader.ReadUInt32();
                break;
            case 3:
                if(obj == null) {
                    packet.gInventoryAck created = new packet.gInventoryAck();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Existing entries on a merged object are kept, and decoded items are added after
                // them.
                list = obj.items;
                if(list == null) {
                    list = new global::System.Collections.Generic.List<packet.gInventoryAck.Item>();
                }
                {
                    // Consecutive field-3 entries are consumed in one loop. A field-3 entry that
                    // appears after field 4 is handled when the outer loop returns to this case.
                    int field = reader.FieldNumber;
                    do {
                        global::System.Collections.Generic.List<packet.gInventoryAck.Item> list1 = list;
                        global::ProtoBuf.SubItemToken val3 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        packet.gInventoryAck.Item k = Read((packet.gInventoryAck.Item) null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(val3, reader);
                        list1.Add(k);
                    } while(reader.TryReadFieldHeader(field));
                }
                break;
            case 4:
                if(obj == null) {
                    packet.gInventoryAck created = new packet.gInventoryAck();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // total_items is taken as sent. Nothing here checks it against the number of
                // decoded items.
                obj.total_items = reader.ReadUInt32();
                break;
            default:
                if(obj == null) {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gInventoryAck(), reader);
                }
                reader.AppendExtensionData(obj);
                break;
        }
        if(obj == null) {
            global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gInventoryAck(), reader);
        }
        return obj;
    }
    /// <summary>
    /// Writes a purchase request. Field 1 is a platform enum, field 2 a sandbox flag, and fields 3
    /// to 7 are strings, each written only when non-null and non-empty. Extension data comes last.
    /// </summary>
    private static void Write(packet.gBuyInGameItem obj, global::ProtoBuf.ProtoWriter writer) {
        if((object) obj.GetType() != typeof(packet.gBuyInGameItem)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.gBuyInGameItem), obj.GetType());
        {
            packet.PlatformType val = obj.platform;
            int raw = (int)val;
            // A platform whose raw value is 2 writes nothing, so a reader leaves platform at
            // whatever its target object already holds. Any other value takes the range check
            // below.
            if(raw != 2) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                // Only raw values 1 to 5 are encodable. For example, raw 3 is written as varint 3,
                // while raw 0 fails both this test and the skip above, so it reaches
                // ThrowEnumException.
                if(raw >= 1 && raw <= 5) {
                    global::ProtoBuf.ProtoWriter.WriteInt32(raw, writer);
                } else {
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val);
                }
            }
            bool val1 = obj.sandbox;
            // sandbox is written only when true. A false value costs no bytes and is left to the
            // reader's existing value.
            if(val1) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val1, writer);
            }
            string val2 = obj.purchase_data;
            // Fields 3 to 7 share the same rule: null and empty are both omitted, so the reader
            // cannot distinguish them.
            if(val2 != null && val2 != "") {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(val2, writer);
            }
            string val3 = obj.signature;
            if(val3 != null && val3 != "") {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(val3, writer);
            }
            string val4 = obj.receipt_data;
            if(val4 != null && val4 != "") {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(val4, writer);
            }
            string val5 = obj.password;
            if(val5 != null && val5 != "") {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(val5, writer);
            }
            string val6 = obj.id;
            if(val6 != null && val6 != "") {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(val6, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads a purchase request. Field 1 is a range-checked platform enum, field 2 a boolean,
    /// fields 3 to 7 are strings, and unknown fields go to extension data.
    /// </summary>
    private static packet.gBuyInGameItem Read(packet.gBuyInGameItem obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        switch (num) {
            case 1:
                if(obj == null) {
                    packet.gBuyInGameItem created = new packet.gBuyInGameItem();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int val = reader.ReadInt32();
                // The accepted range 1 to 5 matches the writer. For example, a wire value of 0 or
                // 6 is reported through ThrowEnumException.
                if(val < 1 || val > 5) {
                    reader.ThrowEnumException(typeof(packet.PlatformType), val);
                }
                obj.platform = (packet.PlatformType) val;
                break;
            case 2:
                if(obj == null) {
                    packet.gBuyInGameItem created = new packet.gBuyInGameItem();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.sandbox = reader.ReadBoolean();
                break;
            case 3:
                if(obj == null) {
                    packet.gBuyInGameItem created = new packet.gBuyInGameItem();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // A null string result leaves any value already on a merged object in place. The
                // same rule applies to each string field below.
                string val1 = reader.ReadString();
                if(val1 != null) {
                    obj.purchase_data = val1;
                }
                break;
            case 4:
                if(obj == null) {
                    packet.gBuyInGameItem created = new packet.gBuyInGameItem();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                string val2 = reader.ReadString();
                if(val2 != null) {
                    obj.signature = val2;
                }
                break;
            case 5:
                if(obj == null) {
                    packet.gBuyInGameItem created = new packet.gBuyInGameItem();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                string val3 = reader.ReadString();
                if(val3 != null) {
                    obj.receipt_data = val3;
                }
                break;
            case 6:
                if(obj == null) {
                    packet.gBuyInGameItem created = new packet.gBuyInGameItem();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                string val4 = reader.ReadString();
                if(val4 != null) {
                    obj.password = val4;
                }
                break;
            case 7:
                if(obj == null) {
                    packet.gBuyInGameItem created = new packet.gBuyInGameItem();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                string val5 = reader.ReadString();
                if(val5 != null) {
                    obj.id = val5;
                }
                break;
            default:
                if(obj == null) {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gBuyInGameItem(), reader);
                }
                reader.AppendExtensionData(obj);
                break;
        }
        if(obj == null) {
            global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gBuyInGameItem(), reader);
        }
        return obj;
    }
    /// <summary>
    /// Writes the purchase response as field 1 (ret, always written), field 2 (err, when nonzero)
    /// and field 3 (id, when non-empty), then extension data.
    /// </summary>
    private static void Write(packet.gBuyInGameItemAck obj, global::ProtoBuf.ProtoWriter writer) {
        if((object) obj.GetType() != typeof(packet.gBuyInGameItemAck)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.gBuyInGameItemAck), obj.GetType());
        bool val = obj.ret;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
        uint val1 = obj.err;
        if((uint)(val1) != (uint)0U) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val1, writer);
        }
        // An empty or null id writes no field 3, so the reader keeps its target's existing id.
        string val2 = obj.id;
        if(val2 != null && val2 != "") {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(val2, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads the purchase response. Fields 1 to 3 map to ret, err and id, and unknown field numbers
    /// are kept as extension data.
    /// </summary>
    private static packet.gBuyInGameItemAck Read(packet.gBuyInGameItemAck obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        switch (num) {
            case 1:
                if(obj == null) {
                    packet.gBuyInGameItemAck created = new packet.gBuyInGameItemAck();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.ret = reader.ReadBoolean();
                break;
            case 2:
                if(obj == null) {
                    packet.gBuyInGameItemAck created = new packet.gBuyInGameItemAck();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.err = reader.ReadUInt32();
                break;
            case 3:
                if(obj == null) {
                    packet.gBuyInGameItemAck created = new packet.gBuyInGameItemAck();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                string val = reader.ReadString();
                if(val != null) {
                    obj.id = val;
                }
                break;
            default:
                if(obj == null) {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gBuyInGameItemAck(), reader);
                }
                reader.AppendExtensionData(obj);
                break;
        }
        // An empty message still produces a non-null registered instance.
        if(obj == null) {
            global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gBuyInGameItemAck(), reader);
        }
        return obj;
    }
    /// <summary>
    /// Writes a bone purchase request holding only field 1, a bone enum, followed by any extension
    /// data.
    /// </summary>
    private static void Write(packet.gBuyBoneItem obj, global::ProtoBuf.ProtoWriter writer) {
        if((object) obj.GetType() != typeof(packet.gBuyBoneItem)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.gBuyBoneItem), obj.GetType());
        {
            packet.BoneType val = obj.bone;
            // The enum's default value, numerically 0, is omitted, so a request for that bone
            // encodes as an empty message apart from extension data.
            if(val != default(packet.BoneType)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                int raw = (int)val;
                // Only raw values 0 to 3 are encodable. For example, raw 2 is written as varint 2,
                // while raw 4 goes to ThrowEnumException after the header has been written.
                if(raw >= 0 && raw <= 3) {
                    global::ProtoBuf.ProtoWriter.WriteInt32(raw, writer);
                } else {
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val);
                }
            }
        }
        // Stored extension data is appended after the bone field, preserving any fields this model
        // does not recognise.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
