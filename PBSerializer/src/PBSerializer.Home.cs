public sealed partial class PBSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Rebuilds a gTutorialStart from the reader's current message. No field numbers are mapped for
    /// this type, so every field found is kept as extension data rather than dropped. A non-null
    /// obj passed in is filled in place instead of being replaced.
    /// </summary>
    private static packet.gTutorialStart Read(packet.gTutorialStart obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns zero at the end of the message or sub-item, which ends the loop.
        // Each positive value is a field number whose header has just been consumed and whose
        // payload still has to be read or stored.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // The instance is created on the first field so that an obj passed in by the caller is
            // filled instead of replaced. NoteObject registers the new instance with the reader
            // right after construction, before any payload is read, for the reader's
            // object-reference tracking.
            if (object.ReferenceEquals(obj, null))
            {
                obj = new packet.gTutorialStart();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            // AppendExtensionData consumes the payload of the current field and stores it on obj,
            // so the reader moves past it and a later Write can emit the same bytes again.
            reader.AppendExtensionData(obj);
        }
        // An empty message never enters the loop, so this fallback makes the result non-null even
        // for zero bytes of input.
        if (object.ReferenceEquals(obj, null))
        {
            obj = new packet.gTutorialStart();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Serialises a gTutorialStartAck in ascending field order, 1 through 7, followed by any stored
    /// extension data.
    /// </summary>
    private static void Write(packet.gTutorialStartAck obj, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is handled here. An instance of a derived type is rejected with an
        // exception instead of being written with only the base fields.
        if (obj.GetType() != typeof(packet.gTutorialStartAck))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.gTutorialStartAck), obj.GetType());
        // ret is written unconditionally, including false, so field 1 is always on the wire. For
        // example, ret = true becomes the bytes 0x08 0x01: the tag is 1 << 3 | 0, then varint 1.
        bool ret = obj.ret;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(ret, writer);
        uint err = obj.err;
        // err and the uint fields below are skipped when zero, so a reader never sees them and
        // keeps whatever value its object already had. For example, err = 5 is written as 0x10
        // 0x05, while err = 0 writes nothing.
        if (err != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(err, writer);
        }
        {
            // The nested blocks only scope the locals. Each field is checked and written on its
            // own, so a zero in one field does not suppress the fields after it.
            uint levelUpRewardCoin = obj.level_up_reward_coin;
            if (levelUpRewardCoin != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(levelUpRewardCoin, writer);
            }
            {
                uint levelUpRewardTicket = obj.level_up_reward_ticket;
                if (levelUpRewardTicket != default(uint))
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteUInt32(levelUpRewardTicket, writer);
                }
                {
                    uint resultCoin = obj.result_coin;
                    if (resultCoin != default(uint))
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteUInt32(resultCoin, writer);
                    }
                    {
                        uint resultXp = obj.result_xp;
                        if (resultXp != default(uint))
                        {
                            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
                            ProtoBuf.ProtoWriter.WriteUInt32(resultXp, writer);
                        }
                        {
                            uint resultTicket = obj.result_ticket;
                            if (resultTicket != default(uint))
                            {
                                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
                                ProtoBuf.ProtoWriter.WriteUInt32(resultTicket, writer);
                            }
                        }
                    }
                }
            }
        }
        // Extension data is appended last to re-emit any unknown fields captured by an earlier
        // Read, so a message passed through this model keeps fields this code does not map.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads fields 1 to 7 of gTutorialStartAck in whatever order they arrive. A field that appears
    /// twice overwrites the earlier value, so the last occurrence wins.
    /// </summary>
    private static packet.gTutorialStartAck Read(packet.gTutorialStartAck obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // The default label is placed first, but C# matches cases by value. It still handles
            // only field numbers other than 1 through 7, storing them as extension data.
            switch (field)
            {
                default:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new packet.gTutorialStartAck();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
                case 1:
                {
                    // Each case repeats the lazy creation because any field may be the first one
                    // seen, and obj must exist before a value is assigned to it.
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new packet.gTutorialStartAck();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // ReadBoolean decodes the varint payload written by WriteBoolean. The reader
                    // is positioned on that payload because ReadFieldHeader consumed only the
                    // header.
                    bool ret = reader.ReadBoolean();
                    obj.ret = ret;
                    break;
                }
                case 2:
                {
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new packet.gTutorialStartAck();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // The payload is a varint, so a larger value such as 300 takes two bytes on
                    // the wire (0xAC 0x02) but decodes to the same uint.
                    uint err = reader.ReadUInt32();
                    obj.err = err;
                    break;
                }
                case 3:
                {
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new packet.gTutorialStartAck();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    uint levelUpRewardCoin = reader.ReadUInt32();
                    obj.level_up_reward_coin = levelUpRewardCoin;
                    break;
                }
                case 4:
                {
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new packet.gTutorialStartAck();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    uint levelUpRewardTicket = reader.ReadUInt32();
                    obj.level_up_reward_ticket = levelUpRewardTicket;
                    break;
                }
                case 5:
                {
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new packet.gTutorialStartAck();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    uint resultCoin = reader.ReadUInt32();
                    obj.result_coin = resultCoin;
                    break;
                }
                case 6:
                {
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new packet.gTutorialStartAck();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    uint resultXp = reader.ReadUInt32();
                    obj.result_xp = resultXp;
                    break;
                }
                case 7:
                {
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new packet.gTutorialStartAck();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    uint resultTicket = reader.ReadUInt32();
                    obj.result_ticket = resultTicket;
                    break;
                }
            }
        }
        // This is the same empty-input fallback as in the other readers: a message with no fields
        // still yields a new, registered instance.
        if (object.ReferenceEquals(obj, null))
        {
            obj = new packet.gTutorialStartAck();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// gTutorialEnd has no mapped fields, so after the exact-type check only previously captured
    /// extension data is written. An instance with none produces an empty message.
    /// </summary>
    private static void Write(packet.gTutorialEnd obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(packet.gTutorialEnd))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.gTutorialEnd), obj.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Works like the gTutorialStart reader: every field is treated as unknown and kept as
    /// extension data on the lazily created instance.
    /// </summary>
    private static packet.gTutorialEnd Read(packet.gTutorialEnd obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (object.ReferenceEquals(obj, null))
            {
                obj = new packet.gTutorialEnd();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            reader.AppendExtensionData(obj);
        }
        if (object.ReferenceEquals(obj, null))
        {
            obj = new packet.gTutorialEnd();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes the reply shape shared by several Ack types here: field 1 ret always, field 2 err
    /// only when non-zero, then extension data.
    /// </summary>
    private static void Write(packet.gTutorialEndAck obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(packet.gTutorialEndAck))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.gTutorialEndAck), obj.GetType());
        bool ret = obj.ret;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(ret, writer);
        uint err = obj.err;
        if (err != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(err, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads only fields 1 and 2. Any other field number is kept as extension data instead of
    /// causing an error, so it survives a later Write.
    /// </summary>
    private static packet.gTutorialEndAck Read(packet.gTutorialEndAck obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new packet.gTutorialEndAck();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
                case 1:
                {
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new packet.gTutorialEndAck();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    bool ret = reader.ReadBoolean();
                    obj.ret = ret;
                    break;
                }
                case 2:
                {
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new packet.gTutorialEndAck();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    uint err = reader.ReadUInt32();
                    obj.err = err;
                    break;
                }
            }
        }
        if (object.ReferenceEquals(obj, null))
        {
            obj = new packet.gTutorialEndAck();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// gNotice carries no mapped fields, so its serialised form consists only of the extension data
    /// it holds.
    /// </summary>
    private static void Write(packet.gNotice obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(packet.gNotice))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.gNotice), obj.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Every field of a gNotice message goes to extension data. An empty message still returns a
    /// new instance through the fallback after the loop.
    /// </summary>
    private static packet.gNotice Read(packet.gNotice obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (object.ReferenceEquals(obj, null))
            {
                obj = new packet.gNotice();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            reader.AppendExtensionData(obj);
        }
        if (object.ReferenceEquals(obj, null))
        {
            obj = new packet.gNotice();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Besides ret and err, writes the notices list as repeated field 3. A null list and an empty
    /// list both produce no entries, so the reader cannot tell them apart.
    /// </summary>
    private static void Write(packet.gNoticeAck obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(packet.gNoticeAck))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.gNoticeAck), obj.GetType());
        bool ret = obj.ret;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(ret, writer);
        uint err = obj.err;
        if (err != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(err, writer);
        }
        {
            System.Collections.Generic.List<packet.gNoticeAck.Notice> notices = obj.notices;
            if (notices != null)
            {
                // The using block disposes the list enumerator. Modifying notices while this loop
                // runs makes List's enumerator throw on the next MoveNext.
                using (System.Collections.Generic.List<packet.gNoticeAck.Notice>.Enumerator enumerator = notices.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        packet.gNoticeAck.Notice notice;
                        // Each element gets its own field 3 header with wire type String, which is
                        // length-delimited. The list is therefore sent as consecutive entries
                        // rather than one block; three notices produce three field 3 entries.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                        // StartSubItem opens the nested, length-prefixed message and EndSubItem
                        // closes it. The token returned here must reach the matching EndSubItem
                        // after the element has been written.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(notice = enumerator.Current, writer);
                        // Overload resolution picks the Notice writer further down, which performs
                        // its own exact-type check on each element.
                        Write(notice, writer);
                        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads ret, err and the repeated notices of a gNoticeAck. Unmatched field numbers become
    /// extension data as in the other readers.
    /// </summary>
    private static packet.gNoticeAck Read(packet.gNoticeAck obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new packet.gNoticeAck();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
                case 1:
                {
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new packet.gNoticeAck();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    bool ret = reader.ReadBoolean();
                    obj.ret = ret;
                    break;
                }
                case 2:
                {
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new packet.gNoticeAck();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    uint err = reader.ReadUInt32();
                    obj.err = err;
                    break;
                }
                case 3:
                {
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new packet.gNoticeAck();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // When obj already holds a list, decoded notices are appended to it rather
                    // than replacing it.
                    System.Collections.Generic.List<packet.gNoticeAck.Notice> notices = obj.notices;
                    if (notices == null)
                        notices = new System.Collections.Generic.List<packet.gNoticeAck.Notice>();
                    // The field number is remembered so the loop below can keep consuming
                    // consecutive field 3 headers without going back through the outer switch.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<packet.gNoticeAck.Notice> list = notices;
                        // StartSubItem reads the length prefix and limits the reader to this
                        // notice's bytes. Inside, the Notice reader's ReadFieldHeader returns zero
                        // at that limit, and EndSubItem moves past it.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing null makes the Notice reader create a fresh instance for each
                        // element, so every list entry is a distinct object.
                        packet.gNoticeAck.Notice notice = Read((packet.gNoticeAck.Notice)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        list.Add(notice);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
            }
        }
        if (object.ReferenceEquals(obj, null))
        {
            obj = new packet.gNoticeAck();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes a Notice's two strings (fields 1 and 2) and four uint values (fields 3 to 6),
    /// skipping every value that is null, empty or zero.
    /// </summary>
    private static void Write(packet.gNoticeAck.Notice obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(packet.gNoticeAck.Notice))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.gNoticeAck.Notice), obj.GetType());
        {
            string imgSrc = obj.img_src;
            // The casts to object force a reference comparison with null, so a null string is
            // skipped before Equals could be called on it.
            if (!((object)(imgSrc) == (object)(null)))
            {
                // An empty string is also omitted, so on read img_src keeps the object's existing
                // value whether the sender had null or an empty string. A two-character value
                // would be written as 0x0A 0x02 followed by its two bytes.
                if (!imgSrc.Equals(""))
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(imgSrc, writer);
                }
            }
            {
                string buttonLink = obj.button_link;
                if (!((object)(buttonLink) == (object)(null)))
                {
                    {
                        // Applies the same null-then-empty rule as img_src, this time to
                        // button_link on field 2.
                        if (!(buttonLink.Equals(""))) 
                        {
                            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                            ProtoBuf.ProtoWriter.WriteString(buttonLink, writer);
                        }
                    }
                }
                {
                    // Each button value is omitted when zero, so a button at x = 0 is sent without
                    // field 3 and read back as whatever the Notice instance starts with.
                    uint buttonX = obj.button_x;
                    if (buttonX != default(uint))
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteUInt32(buttonX, writer);
                    }
                    {
                        uint buttonY = obj.button_y;
                        if (buttonY != default(uint))
                        {
                            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                            ProtoBuf.ProtoWriter.WriteUInt32(buttonY, writer);
                        }
                        {
                            uint buttonWidth = obj.button_width;
                            if (buttonWidth != default(uint))
                            {
                                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                                ProtoBuf.ProtoWriter.WriteUInt32(buttonWidth, writer);
                            }
                            {
                                uint buttonHeight = obj.button_height;
                                if (buttonHeight != default(uint))
                                {
                                    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
                                    ProtoBuf.ProtoWriter.WriteUInt32(buttonHeight, writer);
                                }
                            }
                        }
                    }
                }
            }
        }
        // Unknown fields captured when the Notice was read are written after fields 1 to 6.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads Notice fields 1 to 6. Here the default label comes last, but behaviour matches the
    /// other readers, with unmatched fields stored as extension data.
    /// </summary>
    private static packet.gNoticeAck.Notice Read(packet.gNoticeAck.Notice obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new packet.gNoticeAck.Notice();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    string imgSrc = reader.ReadString();
                    // The null check keeps a null from ReadString from overwriting a value already
                    // on obj.
                    if (imgSrc != null)
                        obj.img_src = imgSrc;
                    break;
                }
                case 2:
                {
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new packet.gNoticeAck.Notice();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    string buttonLink = reader.ReadString();
                    if (buttonLink != null)
                        obj.button_link = buttonLink;
                    break;
                }
                case 3:
                {
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new packet.gNoticeAck.Notice();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    uint buttonX = reader.ReadUInt32();
                    obj.button_x = buttonX;
                    break;
                }
                case 4:
                {
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new packet.gNoticeAck.Notice();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    uint buttonY = reader.ReadUInt32();
                    obj.button_y = buttonY;
                    break;
                }
                case 5:
                {
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new packet.gNoticeAck.Notice();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    uint buttonWidth = reader.ReadUInt32();
                    obj.button_width = buttonWidth;
                    break;
                }
                case 6:
                {
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new packet.gNoticeAck.Notice();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    uint buttonHeight = reader.ReadUInt32();
                    obj.button_height = buttonHeight;
                    break;
                }
                default:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new packet.gNoticeAck.Notice();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (object.ReferenceEquals(obj, null))
        {
            obj = new packet.gNoticeAck.Notice();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// gWallet has no mapped fields, so after the exact-type check only its stored extension data
    /// is written.
    /// </summary>
    private static void Write(packet.gWallet obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(packet.gWallet))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.gWallet), obj.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Every field in a gWallet message is kept as extension data on the lazily created or
    /// passed-in instance.
    /// </summary>
    private static packet.gWallet Read(packet.gWallet obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (object.ReferenceEquals(obj, null))
            {
                obj = new packet.gWallet();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            reader.AppendExtensionData(obj);
        }
        if (object.ReferenceEquals(obj, null))
        {
            obj = new packet.gWallet();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes the same ret/err prefix as the other Ack writers, followed by an optional nested
    /// Wallet message on field 3.
    /// </summary>
    private static void Write(packet.gWalletAck obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(packet.gWalletAck))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.gWalletAck), obj.GetType());
        bool ret = obj.ret;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(ret, writer);
        uint err = obj.err;
        if (err != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(err, writer);
        }
        {
            packet.Wallet wallet = obj.wallet;
            // A null wallet writes nothing. A non-null one is framed as a length-delimited
            // sub-message with tag byte 0x1A (3 << 3 | 2).
            if (wallet != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(wallet, writer);
                // Dispatches to the packet.Wallet overload, which writes the nested fields between
                // the sub-item start and end.
                Write(wallet, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads ret, err and an optional nested wallet. Unmatched field numbers are kept as extension
    /// data.
    /// </summary>
    private static packet.gWalletAck Read(packet.gWalletAck obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new packet.gWalletAck();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
                case 1:
                {
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new packet.gWalletAck();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    bool ret = reader.ReadBoolean();
                    obj.ret = ret;
                    break;
                }
                case 2:
                {
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new packet.gWalletAck();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    uint err = reader.ReadUInt32();
                    obj.err = err;
                    break;
                }
                case 3:
                {
                    if (object.ReferenceEquals(obj, null))
                    {
                        obj = new packet.gWalletAck();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // The current wallet, possibly null, is handed to the Wallet reader. This
                    // follows the pattern of the readers here that fill a passed-in instance and
                    // create one only when given null.
                    packet.Wallet current = obj.wallet;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    packet.Wallet read = Read(current, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    packet.Wallet wallet = read;
                    // The assignment happens only when the nested read returned an object, so a
                    // null result leaves obj.wallet unchanged.
                    if (wallet != null)
                        obj.wallet = wallet;
                    break;
                }
            }
        }
        // A gWalletAck message with no fields still yields a new, registered instance rather than
        // null.
        if (object.ReferenceEquals(obj, null))
        {
            obj = new packet.gWalletAck();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// gHome has no mapped fields, so only its extension data reaches the writer.
    /// </summary>
    private static void Write(packet.gHome obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(packet.gHome))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.gHome), obj.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a gHome by storing every field as extension data. Empty input returns a fresh instance
    /// from the fallback.
    /// </summary>
    private static packet.gHome Read(packet.gHome obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (object.ReferenceEquals(obj, null))
            {
                obj = new packet.gHome();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            reader.AppendExtensionData(obj);
        }
        if (object.ReferenceEquals(obj, null))
        {
            obj = new packet.gHome();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes gHomeAck: ret and err as in the other replies, then reward flags, counters and a
    /// nested wallet, each omitted when false, zero or null.
    /// </summary>
    private static void Write(packet.gHomeAck obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(packet.gHomeAck))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.gHomeAck), obj.GetType());
        bool ret = obj.ret;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(ret, writer);
        uint err = obj.err;
        if (err != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(err, writer);
        }
        {
            // Boolean flags other than ret are written only when true. False is never sent, and
            // the reader keeps its object's existing value for that flag.
            bool coinReward = obj.coin_reward;
            if (coinReward)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(coinReward, writer);
            }
            {
                uint coinSeconds = obj.coin_seconds;
                if (coinSeconds != default(uint))
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteUInt32(coinSeconds, writer);
                }
                {
                    uint coinAmount = obj.coin_amount;
                    if (coinAmount != default(uint))
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteUInt32(coinAmount, writer);
                    }
                    {
                        bool ticketReward = obj.ticket_reward;
                        if (ticketReward)
                        {
                            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
                            ProtoBuf.ProtoWriter.WriteBoolean(ticketReward, writer);
                        }
                        {
                            uint ticketSeconds = obj.ticket_seconds;
                            if (ticketSeconds != default(uint))
                            {
                                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
                                ProtoBuf.ProtoWriter.WriteUInt32(ticketSeconds, writer);
                            }
                            {
                                uint ticketAmount = obj.ticket_amount;
                                if (ticketAmount != default(uint))
                                {
                                    ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
                                    ProtoBuf.ProtoWriter.WriteUInt32(ticketAmount, writer);
                                }
                                {
                                    bool spinReward = obj.spin_reward;
                                    if (spinReward)
                                    {
                                        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
                                        ProtoBuf.ProtoWriter.WriteBoolean(spinReward, writer);
                                    }
                                    {
                                        uint spinSeconds = obj.spin_seconds;
                                        if (spinSeconds != default(uint))
                                        {
                                            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
                                            ProtoBuf.ProtoWriter.WriteUInt32(spinSeconds, writer);
                                        }
                                        {
                                            // Field numbers jump from 10 to 12 here; no value is
                                            // written under field 11.
                                            uint starterSeconds = obj.starter_seconds;
                                            if (starterSeconds != default(uint))
                                            {
                                                // Field 12 encodes as tag byte 0x60 (12 << 3 | 0).
                                                // Every field number in this method stays at or
                                                // below 15, so each tag fits in a single byte.
                                                ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
                                                ProtoBuf.ProtoWriter.WriteUInt32(starterSeconds, writer);
                                            }
                                            {
                                                bool msgNew = obj.msg_new;
                                                if (msgNew)
                                                {
                                                    ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
                                                    ProtoBuf.ProtoWriter.WriteBoolean(msgNew, writer);
                                                }
                                                {
                                                    bool badgeNew = obj.badge_new;
                                                    if (badgeNew)
                                                    {
                                                        ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
                                                        ProtoBuf.ProtoWriter.WriteBoolean(badgeNew, writer);
                                                    }
                                                    {
                                                        // The wallet is the last mapped field, at field 15,
                                                        // with tag byte 0x7A (15 << 3 | 2). It is framed by
                                                        // a start/end sub-item pair as in the gWalletAck
                                                        // writer.
                                                        packet.Wallet wallet = obj.wallet;
                                                        if (wallet != null)
                                                        {
                                                            ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.String, writer);
                                                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(wallet, writer);
                                                            Write(wallet, writer);
                                                            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        // Unknown fields captured on read are emitted after all mapped fields, so they appear at
        // the end of the serialised message whatever their field numbers.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
