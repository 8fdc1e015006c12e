public sealed partial class PBSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Builds or fills a gGamePlayInvitePush from the reader's current message. The caller may pass
    /// null, in which case the object is created lazily when the first field arrives, or after the
    /// loop if the message has no fields, so a non-null object is returned on every path that does
    /// not throw.
    /// </summary>
    private static packet.gGamePlayInvitePush Read(packet.gGamePlayInvitePush instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns the next field number and returns 0 at the end of the message or
        // the enclosing sub-item, which ends the loop. Fields may arrive in any order. If a scalar
        // field appears twice, the later value overwrites the earlier one.
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // Every case repeats this lazy-creation check because any field can be the
                    // first one seen. NoteObject registers the new object with the reader before
                    // its members are filled, so the reader's reference tracking knows about it.
                    if(instance == null)
                    {
                        instance = new packet.gGamePlayInvitePush();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    ulong ulong_invitation;
                    // Field 1 is read as an unsigned 64-bit varint. For example, the bytes 0x08
                    // 0x96 0x01 decode as header field 1 (wire type varint) followed by the value
                    // 150.
                    ulong_invitation = source.ReadUInt64();
                    instance.invitation = ulong_invitation;
                    break;
                case 2:
                    if(instance == null)
                    {
                        instance = new packet.gGamePlayInvitePush();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    string string_name;
                    string_name = source.ReadString();
                    // The null check keeps whatever name the instance already held, either from an
                    // object passed in or from its constructor, when the reader yields null.
                    if(string_name != null) instance.name = string_name;
                    break;
                case 3:
                    if(instance == null)
                    {
                        instance = new packet.gGamePlayInvitePush();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    string string_band_key;
                    string_band_key = source.ReadString();
                    // Field 3 follows the same pattern as field 2: a length-prefixed string that
                    // only replaces band_key when the reader returns a non-null value.
                    if(string_band_key != null) instance.band_key = string_band_key;
                    break;
                case 4:
                    if(instance == null)
                    {
                        instance = new packet.gGamePlayInvitePush();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    string string_band_name;
                    string_band_name = source.ReadString();
                    // band_name is handled like the other two string fields. Because each string
                    // field has its own case, field order on the wire does not matter.
                    if(string_band_name != null) instance.band_name = string_band_name;
                    break;

                // Unrecognised field numbers are not discarded. AppendExtensionData copies the raw
                // field into the instance's extension store, and the Write methods in this class
                // emit that store again. As a result, fields unknown to this model survive a
                // read-then-write round trip.
                default:
                    if(instance == null)
                    {
                        instance = new packet.gGamePlayInvitePush();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // This branch runs when the message was empty, meaning ReadFieldHeader returned 0 on its
        // first call. A default object is still created and noted, so the caller gets an object
        // rather than null.
        if(instance == null)
        {
            instance = new packet.gGamePlayInvitePush();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// pGamePlayExit has no known fields, so the serialized body consists only of extension data
    /// kept from an earlier Read. A freshly constructed instance produces a zero-length body.
    /// </summary>
    private static void Write(packet.pGamePlayExit instance, ProtoBuf.ProtoWriter dest)
    {
        // instance: packet.pGamePlayExit
        {
            // This is an exact-type check. A subclass instance throws through
            // ThrowUnexpectedSubtype instead of being written as the base type and silently losing
            // its extra members.
            if(instance.GetType() != typeof(packet.pGamePlayExit)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.pGamePlayExit), instance.GetType());
            // Extension data is written last. Any fields preserved by a previous Read therefore
            // follow the known fields, or form the whole body for a message with no known fields
            // like this one.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        // EOF: packet.pGamePlayExit
    }

    /// <summary>
    /// Because the switch has only a default branch, every incoming field is treated as unknown and
    /// stored as extension data on the instance.
    /// </summary>
    private static packet.pGamePlayExit Read(packet.pGamePlayExit instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {

                default:
                    // The object is created on the first field, or after the loop when the body is
                    // empty, so even a zero-length message yields a usable instance.
                    if(instance == null)
                    {
                        instance = new packet.pGamePlayExit();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance == null)
        {
            instance = new packet.pGamePlayExit();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// The ret flag is written first as field 1, then err as field 2 when it is non-zero, then any
    /// preserved extension data.
    /// </summary>
    private static void Write(packet.pGamePlayExitAck instance, ProtoBuf.ProtoWriter dest)
    {
        // instance: packet.pGamePlayExitAck
        {
            if(instance.GetType() != typeof(packet.pGamePlayExitAck)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.pGamePlayExitAck), instance.GetType());
            // ret is written unconditionally, even when false, unlike err. A false result
            // therefore appears on the wire as the two bytes 0x08 0x00 rather than being omitted.
            bool bool_ret = instance.ret;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean((bool)bool_ret, dest);
            uint val_err = instance.err;
            // A zero err is skipped. When field 2 is absent, Read leaves err at the object's
            // default, so a zero value should read back unchanged, assuming the default is zero.
            if(val_err != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32((uint)val_err, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        // EOF: packet.pGamePlayExitAck
    }

    /// <summary>
    /// Reads the reply produced by the Write above. Field 1 fills ret, field 2 fills err, and
    /// anything else goes to extension data.
    /// </summary>
    private static packet.pGamePlayExitAck Read(packet.pGamePlayExitAck instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if(instance == null)
                    {
                        instance = new packet.pGamePlayExitAck();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    bool bool_ret;
                    // ReadBoolean decodes the varint written by WriteBoolean, so the 0x08 0x01
                    // written for a true ret is read back as true.
                    bool_ret = source.ReadBoolean();
                    instance.ret = bool_ret;
                    break;
                case 2:
                    if(instance == null)
                    {
                        instance = new packet.pGamePlayExitAck();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    uint uint_err;
                    // err is read as an unsigned 32-bit varint. A value such as 300 arrives as
                    // 0x10 0xAC 0x02 and is stored as 300.
                    uint_err = source.ReadUInt32();
                    instance.err = uint_err;
                    break;

                default:
                    if(instance == null)
                    {
                        instance = new packet.pGamePlayExitAck();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance == null)
        {
            instance = new packet.pGamePlayExitAck();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes the two request values as varint fields 1 and 2, each only when non-zero.
    /// </summary>
    private static void Write(packet.pGamePlayBuyCard instance, ProtoBuf.ProtoWriter dest)
    {
        // instance: packet.pGamePlayBuyCard
        {
            if(instance.GetType() != typeof(packet.pGamePlayBuyCard)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.pGamePlayBuyCard), instance.GetType());
            uint val_number_of_cards = instance.number_of_cards;
            // Zero values are skipped. A request with number_of_cards 0 and betting 0 therefore
            // has an empty body apart from any extension data.
            if(val_number_of_cards != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                // For example, number_of_cards 3 is written as 0x08 0x03, and betting 150 as 0x10
                // 0x96 0x01.
                ProtoBuf.ProtoWriter.WriteUInt32((uint)val_number_of_cards, dest);
            }
            uint val_betting = instance.betting;
            if(val_betting != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32((uint)val_betting, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        // EOF: packet.pGamePlayBuyCard
    }

    /// <summary>
    /// Fills number_of_cards and betting from fields 1 and 2. A field missing on the wire leaves
    /// its property untouched, so the object's prior or default value remains.
    /// </summary>
    private static packet.pGamePlayBuyCard Read(packet.pGamePlayBuyCard instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if(instance == null)
                    {
                        instance = new packet.pGamePlayBuyCard();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    uint uint_number_of_cards;
                    uint_number_of_cards = source.ReadUInt32();
                    instance.number_of_cards = uint_number_of_cards;
                    break;
                case 2:
                    if(instance == null)
                    {
                        instance = new packet.pGamePlayBuyCard();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    uint uint_betting;
                    uint_betting = source.ReadUInt32();
                    instance.betting = uint_betting;
                    break;

                default:
                    if(instance == null)
                    {
                        instance = new packet.pGamePlayBuyCard();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance == null)
        {
            instance = new packet.pGamePlayBuyCard();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes ret unconditionally, err when non-zero, then each Card as its own length-delimited
    /// field 3, and finally extension data.
    /// </summary>
    private static void Write(packet.pGamePlayBuyCardAck instance, ProtoBuf.ProtoWriter dest)
    {
        // instance: packet.pGamePlayBuyCardAck
        {
            if(instance.GetType() != typeof(packet.pGamePlayBuyCardAck)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.pGamePlayBuyCardAck), instance.GetType());
            bool bool_ret = instance.ret;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean((bool)bool_ret, dest);
            uint val_err = instance.err;
            if(val_err != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32((uint)val_err, dest);
            }
            // A null list writes nothing, and an empty list also writes nothing. A reader
            // therefore cannot tell the two cases apart.
            System.Collections.Generic.List<packet.Card> cards_seq = instance.cards;
            if (cards_seq != null)
            {
                // The list is walked with its struct enumerator, so the items go out in list order
                // and the reader sees them in the same order.
                System.Collections.Generic.List<packet.Card>.Enumerator cards_seq_item = cards_seq.GetEnumerator();
                while (cards_seq_item.MoveNext())
                {
                    packet.Card cards_seq_item_inst = (packet.Card)cards_seq_item.Current;
                    // The header for a nested message uses wire type String, which means
                    // length-delimited. For field 3 this is the tag byte (3<<3)|2 = 0x1A.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                    // StartSubItem and EndSubItem wrap the nested Write so the writer can emit the
                    // length prefix for the card's bytes. Each token must be returned to
                    // EndSubItem in the same nesting order in which it was obtained.
                    ProtoBuf.SubItemToken cards_seq_item_token = ProtoBuf.ProtoWriter.StartSubItem(cards_seq_item_inst, dest);
                    // Overload resolution picks the Write method for packet.Card, which is
                    // declared elsewhere in the partial class and serializes the card's own fields
                    // inside this sub-item.
                    Write(cards_seq_item_inst, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(cards_seq_item_token, dest);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        // EOF: packet.pGamePlayBuyCardAck
    }

    /// <summary>
    /// Fields 1 and 2 fill ret and err as in the other acks. Field 3 is the repeated Card list,
    /// where each entry is read as a nested message.
    /// </summary>
    private static packet.pGamePlayBuyCardAck Read(packet.pGamePlayBuyCardAck instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if(instance == null)
                    {
                        instance = new packet.pGamePlayBuyCardAck();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    bool bool_ret;
                    bool_ret = source.ReadBoolean();
                    instance.ret = bool_ret;
                    break;
                case 2:
                    if(instance == null)
                    {
                        instance = new packet.pGamePlayBuyCardAck();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    uint uint_err;
                    uint_err = source.ReadUInt32();
                    instance.err = uint_err;
                    break;
                case 3:
                    if(instance == null)
                    {
                        instance = new packet.pGamePlayBuyCardAck();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // The loop starts from the instance's existing cards list when one is present;
                    // otherwise it builds a new list.
                    System.Collections.Generic.List<packet.Card> cards_seq = instance.cards;
                    if(cards_seq == null)
                    {
                        cards_seq = new System.Collections.Generic.List<packet.Card>();
                    }
                    // source.FieldNumber holds the field number just read (3 here). The do-while
                    // uses it to keep consuming consecutive entries of the same field without
                    // returning to the outer switch.
                    int readFieldNumber_cards_seq = source.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<packet.Card> subItem_cards_seq = cards_seq;
                        // StartSubItem limits the reader to the card's length-prefixed bytes. Read
                        // called with null creates a new Card from those bytes, and EndSubItem
                        // restores the outer message's limit.
                        ProtoBuf.SubItemToken subItemToken_cards_seq = ProtoBuf.ProtoReader.StartSubItem(source);
                        packet.Card value_cards_seq = Read((packet.Card) null, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken_cards_seq, source);
                        subItem_cards_seq.Add(value_cards_seq);
                    } while(source.TryReadFieldHeader(readFieldNumber_cards_seq));
                    break;

                default:
                    if(instance == null)
                    {
                        instance = new packet.pGamePlayBuyCardAck();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance == null)
        {
            instance = new packet.pGamePlayBuyCardAck();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// pGamePlayRefundCard has no known fields, so only the exact-type check and any preserved
    /// extension data take part in writing it.
    /// </summary>
    private static void Write(packet.pGamePlayRefundCard instance, ProtoBuf.ProtoWriter dest)
    {
        // instance: packet.pGamePlayRefundCard
        {
            if(instance.GetType() != typeof(packet.pGamePlayRefundCard)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.pGamePlayRefundCard), instance.GetType());
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        // EOF: packet.pGamePlayRefundCard
    }

    /// <summary>
    /// Every field in a refund request is unknown to this model and lands in extension data. An
    /// empty body still produces a new, noted instance.
    /// </summary>
    private static packet.pGamePlayRefundCard Read(packet.pGamePlayRefundCard instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {

                default:
                    if(instance == null)
                    {
                        instance = new packet.pGamePlayRefundCard();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance == null)
        {
            instance = new packet.pGamePlayRefundCard();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Same layout as the other acks: ret is written unconditionally as field 1, and err as field 2
    /// only when it is non-zero.
    /// </summary>
    private static void Write(packet.pGamePlayRefundCardAck instance, ProtoBuf.ProtoWriter dest)
    {
        // instance: packet.pGamePlayRefundCardAck
        {
            if(instance.GetType() != typeof(packet.pGamePlayRefundCardAck)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.pGamePlayRefundCardAck), instance.GetType());
            // Writing ret even when false lets a receiver distinguish an explicit failure (0x08
            // 0x00) from the default, although both decode to false.
            bool bool_ret = instance.ret;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean((bool)bool_ret, dest);
            uint val_err = instance.err;
            if(val_err != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32((uint)val_err, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        // EOF: packet.pGamePlayRefundCardAck
    }

    /// <summary>
    /// Reads ret and err. A message with neither field returns an instance with both left at their
    /// defaults.
    /// </summary>
    private static packet.pGamePlayRefundCardAck Read(packet.pGamePlayRefundCardAck instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if(instance == null)
                    {
                        instance = new packet.pGamePlayRefundCardAck();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    bool bool_ret;
                    bool_ret = source.ReadBoolean();
                    instance.ret = bool_ret;
                    break;
                case 2:
                    if(instance == null)
                    {
                        instance = new packet.pGamePlayRefundCardAck();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    uint uint_err;
                    uint_err = source.ReadUInt32();
                    instance.err = uint_err;
                    break;

                default:
                    if(instance == null)
                    {
                        instance = new packet.pGamePlayRefundCardAck();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance == null)
        {
            instance = new packet.pGamePlayRefundCardAck();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// pGamePlayStartPush has no known fields, so its body consists only of extension data.
    /// </summary>
    private static void Write(packet.pGamePlayStartPush instance, ProtoBuf.ProtoWriter dest)
    {
        // instance: packet.pGamePlayStartPush
        {
            if(instance.GetType() != typeof(packet.pGamePlayStartPush)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.pGamePlayStartPush), instance.GetType());
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        // EOF: packet.pGamePlayStartPush
    }

    /// <summary>
    /// An empty start push is valid, and the method returns a fresh instance for it.
    /// </summary>
    private static packet.pGamePlayStartPush Read(packet.pGamePlayStartPush instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {

                default:
                    if(instance == null)
                    {
                        instance = new packet.pGamePlayStartPush();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance == null)
        {
            instance = new packet.pGamePlayStartPush();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes number_order as field 1 and number as field 2, omitting either when it is zero.
    /// </summary>
    private static void Write(packet.pGamePlayNumberPush instance, ProtoBuf.ProtoWriter dest)
    {
        // instance: packet.pGamePlayNumberPush
        {
            if(instance.GetType() != typeof(packet.pGamePlayNumberPush)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.pGamePlayNumberPush), instance.GetType());
            uint val_number_order = instance.number_order;
            // For example, number_order 0 with number 7 writes only field 2 as 0x10 0x07. Reading
            // that back leaves number_order at its default.
            if(val_number_order != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32((uint)val_number_order, dest);
            }
            uint val_number = instance.number;
            if(val_number != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32((uint)val_number, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        // EOF: packet.pGamePlayNumberPush
    }

    /// <summary>
    /// Reads the two values of the number push. Either field may be absent, and the later value
    /// wins if a field repeats.
    /// </summary>
    private static packet.pGamePlayNumberPush Read(packet.pGamePlayNumberPush instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if(instance == null)
                    {
                        instance = new packet.pGamePlayNumberPush();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    uint uint_number_order;
                    uint_number_order = source.ReadUInt32();
                    instance.number_order = uint_number_order;
                    break;
                case 2:
                    if(instance == null)
                    {
                        instance = new packet.pGamePlayNumberPush();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    uint uint_number;
                    uint_number = source.ReadUInt32();
                    instance.number = uint_number;
                    break;

                default:
                    if(instance == null)
                    {
                        instance = new packet.pGamePlayNumberPush();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance == null)
        {
            instance = new packet.pGamePlayNumberPush();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes the three scalar counters (fields 1 to 3) when non-zero. It then writes the three
    /// nested lists as repeated length-delimited fields 4, 5 and 6, in that order, and finally any
    /// extension data.
    /// </summary>
    private static void Write(packet.pGamePlayProgressPush instance, ProtoBuf.ProtoWriter dest)
    {
        // instance: packet.pGamePlayProgressPush
        {
            if(instance.GetType() != typeof(packet.pGamePlayProgressPush)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.pGamePlayProgressPush), instance.GetType());
            uint val_number_order = instance.number_order;
            if(val_number_order != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32((uint)val_number_order, dest);
            }
            uint val_number = instance.number;
            if(val_number != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32((uint)val_number, dest);
            }
            uint val_users = instance.users;
            if(val_users != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32((uint)val_users, dest);
            }
            // Each UserRank entry becomes its own field-4 sub-message. A null or empty user_rank
            // list contributes no bytes.
            System.Collections.Generic.List<packet.pGamePlayProgressPush.UserRank> user_rank_seq = instance.user_rank;
            if (user_rank_seq != null)
            {
                System.Collections.Generic.List<packet.pGamePlayProgressPush.UserRank>.Enumerator user_rank_seq_item = user_rank_seq.GetEnumerator();
                while (user_rank_seq_item.MoveNext())
                {
                    packet.pGamePlayProgressPush.UserRank user_rank_seq_item_inst = (packet.pGamePlayProgressPush.UserRank)user_rank_seq_item.Current;
                    // The tag byte for field 4 with wire type String is (4<<3)|2 = 0x22, followed
                    // by the entry's length prefix and its bytes.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken user_rank_seq_item_token = ProtoBuf.ProtoWriter.StartSubItem(user_rank_seq_item_inst, dest);
                    // Dispatches to the Write overload for the nested UserRank type, which is
                    // declared elsewhere in the partial class. It writes inside the sub-item
                    // opened just above.
                    Write(user_rank_seq_item_inst, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(user_rank_seq_item_token, dest);
                }
            }
            // The UserActive entries go out as field 5 (tag byte 0x2A), one sub-message per list
            // item, in list order.
            System.Collections.Generic.List<packet.pGamePlayProgressPush.UserActive> user_active_seq = instance.user_active;
            if (user_active_seq != null)
            {
                System.Collections.Generic.List<packet.pGamePlayProgressPush.UserActive>.Enumerator user_active_seq_item = user_active_seq.GetEnumerator();
                while (user_active_seq_item.MoveNext())
                {
                    packet.pGamePlayProgressPush.UserActive user_active_seq_item_inst = (packet.pGamePlayProgressPush.UserActive)user_active_seq_item.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken user_active_seq_item_token = ProtoBuf.ProtoWriter.StartSubItem(user_active_seq_item_inst, dest);
                    Write(user_active_seq_item_inst, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(user_active_seq_item_token, dest);
                }
            }
            // The UserRest entries go out as field 6 (tag byte 0x32). Because the lists are
            // written one after another, all entries of each field are contiguous on the wire.
            System.Collections.Generic.List<packet.pGamePlayProgressPush.UserRest> user_rest_seq = instance.user_rest;
            if (user_rest_seq != null)
            {
                System.Collections.Generic.List<packet.pGamePlayProgressPush.UserRest>.Enumerator user_rest_seq_item = user_rest_seq.GetEnumerator();
                while (user_rest_seq_item.MoveNext())
                {
                    packet.pGamePlayProgressPush.UserRest user_rest_seq_item_inst = (packet.pGamePlayProgressPush.UserRest)user_rest_seq_item.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken user_rest_seq_item_token = ProtoBuf.ProtoWriter.StartSubItem(user_rest_seq_item_inst, dest);
                    Write(user_rest_seq_item_inst, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(user_rest_seq_item_token, dest);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        // EOF: packet.pGamePlayProgressPush
    }

    /// <summary>
    /// Reads the three scalar counters and then collects entries of the three repeated nested
    /// fields. Unknown fields are kept as extension data.
    /// </summary>
    private static packet.pGamePlayProgressPush Read(packet.pGamePlayProgressPush instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if(instance == null)
                    {
                        instance = new packet.pGamePlayProgressPush();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    uint uint_number_order;
                    uint_number_order = source.ReadUInt32();
                    instance.number_order = uint_number_order;
                    break;
                case 2:
                    if(instance == null)
                    {
                        instance = new packet.pGamePlayProgressPush();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    uint uint_number;
                    uint_number = source.ReadUInt32();
                    instance.number = uint_number;
                    break;
                case 3:
                    if(instance == null)
                    {
                        instance = new packet.pGamePlayProgressPush();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    uint uint_users;
                    uint_users = source.ReadUInt32();
                    instance.users = uint_users;
                    break;
                case 4:
                    if(instance == null)
                    {
                        instance = new packet.pGamePlayProgressPush();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // For field 4, the loop begins from the instance's user_rank list when one
                    // exists and otherwise creates a new list.
                    System.Collections.Generic.List<packet.pGamePlayProgressPush.UserRank> user_rank_seq = instance.user_rank;
                    if(user_rank_seq == null)
                    {
                        user_rank_seq = new System.Collections.Generic.List<packet.pGamePlayProgressPush.UserRank>();
                    }
                    // The current field number (4) is saved so the do-while batches every
                    // consecutive UserRank entry. The entries written by Write are contiguous, so
                    // one pass through this case normally reads them all.
                    int readFieldNumber_user_rank_seq = source.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<packet.pGamePlayProgressPush.UserRank> subItem_user_rank_seq = user_rank_seq;
                        // Each entry is bracketed by StartSubItem and EndSubItem so that Read for
                        // UserRank stops at the entry's length boundary and does not consume the
                        // next field.
                        ProtoBuf.SubItemToken subItemToken_user_rank_seq = ProtoBuf.ProtoReader.StartSubItem(source);
                        packet.pGamePlayProgressPush.UserRank value_user_rank_seq = Read((packet.pGamePlayProgressPush.UserRank) null, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken_user_rank_seq, source);
                        subItem_user_rank_seq.Add(value_user_rank_seq);
                    } while(source.TryReadFieldHeader(readFieldNumber_user_rank_seq));
                    break;
                case 5:
                    if(instance == null)
                    {
                        instance = new packet.pGamePlayProgressPush();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    System.Collections.Generic.List<packet.pGamePlayProgressPush.UserActive> user_active_seq = instance.user_active;
                    if(user_active_seq == null)
                    {
                        user_active_seq = new System.Collections.Generic.List<packet.pGamePlayProgressPush.UserActive>();
                    }
                    // Same batching for field 5. Entries are added in wire order, so list order
                    // matches the sender's order.
                    int readFieldNumber_user_active_seq = source.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<packet.pGamePlayProgressPush.UserActive> subItem_user_active_seq = user_active_seq;
                        ProtoBuf.SubItemToken subItemToken_user_active_seq = ProtoBuf.ProtoReader.StartSubItem(source);
                        packet.pGamePlayProgressPush.UserActive value_user_active_seq = Read((packet.pGamePlayProgressPush.UserActive) null, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken_user_active_seq, source);
                        subItem_user_active_seq.Add(value_user_active_seq);
                    } while(source.TryReadFieldHeader(readFieldNumber_user_active_seq));
                    break;
                case 6:
                    if(instance == null)
                    {
                        instance = new packet.pGamePlayProgressPush();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    System.Collections.Generic.List<packet.pGamePlayProgressPush.UserRest> user_rest_seq = instance.user_rest;
                    if(user_rest_seq == null)
                    {
                        user_rest_seq = new System.Collections.Generic.List<packet.pGamePlayProgressPush.UserRest>();
                    }
                    // Same batching for field 6. A field-6 entry that appears again after other
                    // fields re-enters this case and runs the batching loop again.
                    int readFieldNumber_user_rest_seq = source.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<packet.pGamePlayProgressPush.UserRest> subItem_user_rest_seq = user_rest_seq;
                        ProtoBuf.SubItemToken subItemToken_user_rest_seq = ProtoBuf.ProtoReader.StartSubItem(source);
                        packet.pGamePlayProgressPush.UserRest value_user_rest_seq = Read((packet.pGamePlayProgressPush.UserRest) null, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken_user_rest_seq, source);
                        subItem_user_rest_seq.Add(value_user_rest_seq);
                    } while(source.TryReadFieldHeader(readFieldNumber_user_rest_seq));
                    break;

                default:
                    if(instance == null)
                    {
                        instance = new packet.pGamePlayProgressPush();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance == null)
        {
            instance = new packet.pGamePlayProgressPush();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// pGamePlayForceExitPush carries no known fields, so only preserved extension data is written
    /// after the exact-type check.
    /// </summary>
    private static void Write(packet.pGamePlayForceExitPush instance, ProtoBuf.ProtoWriter dest)
    {
        // instance: packet.pGamePlayForceExitPush
        {
            if(instance.GetType() != typeof(packet.pGamePlayForceExitPush)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.pGamePlayForceExitPush), instance.GetType());
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        // EOF: packet.pGamePlayForceExitPush
    }

    /// <summary>
    /// Any field of a force-exit push is stored as extension data. An empty body returns a new
    /// instance.
    /// </summary>
    private static packet.pGamePlayForceExitPush Read(packet.pGamePlayForceExitPush instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {

                default:
                    if(instance == null)
                    {
                        instance = new packet.pGamePlayForceExitPush();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance == null)
        {
            instance = new packet.pGamePlayForceExitPush();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes the single card_idx value as field 1, then extension data.
    /// </summary>
    private static void Write(packet.pGamePlayTimeWarp instance, ProtoBuf.ProtoWriter dest)
    {
        // instance: packet.pGamePlayTimeWarp
        {
            if(instance.GetType() != typeof(packet.pGamePlayTimeWarp)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.pGamePlayTimeWarp), instance.GetType());
            uint val_card_idx = instance.card_idx;
            // An index of 0 is not written, so a receiver sees no field 1 and keeps its default.
            // For example, card_idx 2 is written as 0x08 0x02.
            if(val_card_idx != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32((uint)val_card_idx, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        // EOF: packet.pGamePlayTimeWarp
    }

    /// <summary>
    /// Reads card_idx from field 1. The value stays at the instance's default when the field is
    /// absent.
    /// </summary>
    private static packet.pGamePlayTimeWarp Read(packet.pGamePlayTimeWarp instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if(instance == null)
                    {
                        instance = new packet.pGamePlayTimeWarp();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    uint uint_card_idx;
                    uint_card_idx = source.ReadUInt32();
                    // A repeated field 1 overwrites the earlier value, so the last card_idx on the
                    // wire is the one kept.
                    instance.card_idx = uint_card_idx;
                    break;

                default:
                    if(instance == null)
                    {
                        instance = new packet.pGamePlayTimeWarp();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance == null)
        {
            instance = new packet.pGamePlayTimeWarp();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes ret unconditionally, then err and card_idx only when they are non-zero, as fields 2
    /// and 3, followed by extension data.
    /// </summary>
    private static void Write(packet.pGamePlayTimeWarpAck instance, ProtoBuf.ProtoWriter dest)
    {
        // instance: packet.pGamePlayTimeWarpAck
        {
            if(instance.GetType() != typeof(packet.pGamePlayTimeWarpAck)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.pGamePlayTimeWarpAck), instance.GetType());
            // ret is emitted even when false, so a failed reply still has at least the two bytes
            // 0x08 0x00 in its body.
            bool bool_ret = instance.ret;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean((bool)bool_ret, dest);
            uint val_err = instance.err;
            if(val_err != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32((uint)val_err, dest);
            }
            // card_idx uses field number 3 here, whereas pGamePlayTimeWarp puts it in field 1. A
            // card_idx of 5 is written as 0x18 0x05.
            uint val_card_idx = instance.card_idx;
            if(val_card_idx != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32((uint)val_card_idx, dest);
            }
            // Extension data preserved from an earlier read is appended after the known fields.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        // EOF: packet.pGamePlayTimeWarpAck
    }
}
