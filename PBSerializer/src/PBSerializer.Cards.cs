/*
 * Encodes and decodes a set of packet message types to and from the protobuf wire format using
 * protobuf-net's ProtoWriter and ProtoReader. Each type has one Write and one Read overload, and
 * C# overload resolution on the argument type picks which one runs. Each Write emits a field only
 * when it differs from its default, then appends any unknown fields the object kept. Each Read
 * loops over field headers until none are left, creates and registers the object on the first
 * field, and returns it. Card and SimpleCard hold five repeated cell groups encoded as
 * length-delimited sub-messages; nested calls share one reader or writer, so each sub-item must be
 * opened and closed in matching pairs.
 */
#pragma warning disable CS1591
#pragma warning disable CS0612

using System;
public sealed partial class PBSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes fields 1 to 4 in ascending order. The exact-type check comes first, so an instance of
    /// a subclass is passed to ThrowUnexpectedSubtype before anything is written.
    /// </summary>
    private static void Write(packet.gConvertFacebook obj, ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(packet.gConvertFacebook)) ThrowUnexpectedSubtype(typeof(packet.gConvertFacebook), obj.GetType());
        // Null and empty strings are both skipped, so Read sees both as an absent field 1 and
        // leaves name at the value it already had.
        if(obj.name != null && obj.name != "")
        {
            // WireType.String is the length-delimited wire type; for field 1 the header is the
            // single tag byte (1 << 3) | 2 = 0x0A, followed by the length and the string bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.name, writer);
        }
        if(obj.uid != null && obj.uid != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.uid, writer);
        }
        if(obj.pw != null && obj.pw != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.pw, writer);
        }
        // Only true is written. False produces no bytes, and Read leaves overwrite untouched when
        // field 4 is absent.
        if(obj.overwrite != default(bool))
        {
            // Tag byte is (4 << 3) | 0 = 0x20, followed by the varint 1.
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(obj.overwrite, writer);
        }
        // Re-emits fields that Read stored as extension data because their numbers were unknown,
        // so that data survives a read-write round trip; it always comes after the known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Merges stream fields into obj when one is supplied, so values missing from the stream keep
    /// what obj already had; with a null obj a fresh instance is created.
    /// </summary>
    private static packet.gConvertFacebook Read(packet.gConvertFacebook obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        string text;
        // ReadFieldHeader returns 0 at the end of the message or current sub-item, ending the
        // loop. Fields may arrive in any order, and a repeated scalar field overwrites the earlier
        // value.
        while((num = reader.ReadFieldHeader()) > 0)
            switch(num)
            {
                case 1:
                    // The object is created on the first field rather than up front, and
                    // NoteObject records it with the reader. The same guard is repeated in every
                    // case because any field may come first.
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.gConvertFacebook(), reader);
                    text = reader.ReadString();
                    // A null result keeps the previous name instead of clearing it.
                    if(text != null) obj.name = text;
                    break;
                case 2:
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.gConvertFacebook(), reader);
                    text = reader.ReadString();
                    if(text != null) obj.uid = text;
                    break;
                case 3:
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.gConvertFacebook(), reader);
                    text = reader.ReadString();
                    if(text != null) obj.pw = text;
                    break;
                case 4:
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.gConvertFacebook(), reader);
                    obj.overwrite = reader.ReadBoolean();
                    break;
                default:
                    // An unknown field number is not an error: the raw field is stored on obj as
                    // extension data, and Write sends it back out.
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.gConvertFacebook(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        // A message with no fields at all still yields a new registered instance rather than null.
        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.gConvertFacebook(), reader);
        return obj;
    }
    /// <summary>
    /// Wallet's five unsigned counters are fields 1 to 5, all varints, and each zero is omitted.
    /// Example: level 3, xp 0, coin 250 writes 08 03 for level and 20 FA 01 for coin, and nothing
    /// for xp, xp_max or ticket.
    /// </summary>
    private static void Write(packet.Wallet obj, ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(packet.Wallet)) ThrowUnexpectedSubtype(typeof(packet.Wallet), obj.GetType());
        if(obj.level != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.level, writer);
        }
        if(obj.xp != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.xp, writer);
        }
        if(obj.xp_max != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.xp_max, writer);
        }
        if(obj.coin != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.coin, writer);
        }
        if(obj.ticket != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.ticket, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Each counter is read with ReadUInt32. An absent field keeps the value the object already
    /// had, so a missing counter and a zero counter cannot be told apart on the wire.
    /// </summary>
    private static packet.Wallet Read(packet.Wallet obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while((num = reader.ReadFieldHeader()) > 0)
            switch(num)
            {
                case 1:
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.Wallet(), reader);
                    obj.level = reader.ReadUInt32();
                    break;
                case 2:
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.Wallet(), reader);
                    obj.xp = reader.ReadUInt32();
                    break;
                case 3:
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.Wallet(), reader);
                    obj.xp_max = reader.ReadUInt32();
                    break;
                case 4:
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.Wallet(), reader);
                    obj.coin = reader.ReadUInt32();
                    break;
                case 5:
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.Wallet(), reader);
                    obj.ticket = reader.ReadUInt32();
                    break;
                default:
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.Wallet(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.Wallet(), reader);
        return obj;
    }
    /// <summary>
    /// Writes idx, then the five cell lists as repeated fields 2 to 6 in the order no_b, no_i,
    /// no_n, no_g, no_o. A null list is skipped and an empty list writes nothing, so both read back
    /// alike.
    /// </summary>
    private static void Write(packet.Card obj, ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(packet.Card)) ThrowUnexpectedSubtype(typeof(packet.Card), obj.GetType());
        // A zero idx is omitted like any other default scalar.
        if(obj.idx != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.idx, writer);
        }
        if(obj.no_b != null)
        {
            // Each cell becomes its own field-2 entry rather than a packed array: a header, then a
            // length-delimited Cell sub-message.
            foreach(var item in obj.no_b)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                // The token from StartSubItem is what EndSubItem needs to complete the nested
                // message's length prefix. Every StartSubItem must be matched by EndSubItem on the
                // same writer before the next field is written.
                var token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                // Overload resolution picks Write(packet.Card.Cell, ...), so the cell's own fields
                // land inside this sub-item.
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        if(obj.no_i != null)
        {
            foreach(var item in obj.no_i)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                var token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        if(obj.no_n != null)
        {
            foreach(var item in obj.no_n)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                var token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        if(obj.no_g != null)
        {
            foreach(var item in obj.no_g)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                var token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        if(obj.no_o != null)
        {
            foreach(var item in obj.no_o)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                var token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Fields 2 to 6 each gather runs of consecutive Cell sub-messages, and field 1 is a plain
    /// varint. As in the other readers, the object is created lazily on the first field.
    /// </summary>
    private static packet.Card Read(packet.Card obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while((num = reader.ReadFieldHeader()) > 0)
            switch(num)
            {
                case 1:
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.Card(), reader);
                    obj.idx = reader.ReadUInt32();
                    break;
                case 2:
                    {
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.Card(), reader);
                        // When obj.no_b already exists, new cells are appended after its current
                        // entries instead of replacing them.
                        var list = obj.no_b ?? new System.Collections.Generic.List<packet.Card.Cell>();
                        // The field number is captured here so the loop below keeps consuming
                        // entries only while the following header repeats it.
                        int fieldNumber = reader.FieldNumber;
                        // This is a do-while because the outer loop has already read the header
                        // for the first entry; the body must run once before checking for more.
                        do
                        {
                            // StartSubItem limits the reader to the nested message's length, so
                            // the inner Read's header loop stops at its end. EndSubItem restores
                            // the outer limit and must run before the next header is read.
                            var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Casting null to packet.Card.Cell selects the Cell overload and makes
                            // it allocate a new cell for each entry.
                            var item = Read((packet.Card.Cell)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            list.Add(item);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                case 3:
                    {
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.Card(), reader);
                        var list = obj.no_i ?? new System.Collections.Generic.List<packet.Card.Cell>();
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            var item = Read((packet.Card.Cell)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            list.Add(item);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                case 4:
                    {
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.Card(), reader);
                        var list = obj.no_n ?? new System.Collections.Generic.List<packet.Card.Cell>();
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            var item = Read((packet.Card.Cell)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            list.Add(item);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                case 5:
                    {
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.Card(), reader);
                        var list = obj.no_g ?? new System.Collections.Generic.List<packet.Card.Cell>();
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            var item = Read((packet.Card.Cell)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            list.Add(item);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                case 6:
                    {
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.Card(), reader);
                        var list = obj.no_o ?? new System.Collections.Generic.List<packet.Card.Cell>();
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            var item = Read((packet.Card.Cell)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            list.Add(item);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                default:
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.Card(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.Card(), reader);
        return obj;
    }
    /// <summary>
    /// Writes type as field 1, item as field 2, no as field 3 and daub as field 4. Enum members are
    /// mapped by name to fixed wire numbers starting at 1, independent of their numeric values in
    /// C#.
    /// </summary>
    private static void Write(packet.Card.Cell obj, ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(packet.Card.Cell)) ThrowUnexpectedSubtype(typeof(packet.Card.Cell), obj.GetType());
        // CELL_NUMBER counts as the default and is not written. On read, an absent field 1 leaves
        // type at whatever value the Cell already had.
        if(obj.type != packet.CellType.CELL_NUMBER)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            // Example: CELL_FIX goes out as tag 0x08 then varint 3. A value outside the four named
            // members reaches ThrowEnumException instead of producing bytes.
            switch(obj.type)
            {
                case packet.CellType.CELL_NUMBER:
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case packet.CellType.CELL_FREE:
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                case packet.CellType.CELL_FIX:
                    ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                case packet.CellType.CELL_RANDOM:
                    ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj.type);
                    break;
            }
        }
        // CELL_ITEM_NONE is the default here, so a cell without an item omits field 2. The other
        // five items map to wire values 2 through 6.
        if(obj.item != packet.CellItemType.CELL_ITEM_NONE)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            switch(obj.item)
            {
                case packet.CellItemType.CELL_ITEM_NONE:
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case packet.CellItemType.CELL_ITEM_COIN_FIVE:
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                case packet.CellItemType.CELL_ITEM_COIN_TEN:
                    ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                case packet.CellItemType.CELL_ITEM_GIFT_BOX:
                    ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                    break;
                case packet.CellItemType.CELL_ITEM_BONE_ONE:
                    ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                    break;
                case packet.CellItemType.CELL_ITEM_BONE_TWO:
                    ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj.item);
                    break;
            }
        }
        // no and daub follow the same rule as the other scalars: zero and false are omitted.
        if(obj.no != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.no, writer);
        }
        if(obj.daub != default(bool))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(obj.daub, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Wire enum numbers are translated back through the same tables Write uses. The two tables
    /// must stay in step, or a cell changes type across a round trip.
    /// </summary>
    private static packet.Card.Cell Read(packet.Card.Cell obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while((num = reader.ReadFieldHeader()) > 0)
            switch(num)
            {
                case 1:
                    {
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.Card.Cell(), reader);
                        // The raw varint is read as Int32 and mapped by value; for example, 2
                        // gives CELL_FREE.
                        int value = reader.ReadInt32();
                        switch(value)
                        {
                            case 1: obj.type = packet.CellType.CELL_NUMBER; break;
                            case 2: obj.type = packet.CellType.CELL_FREE; break;
                            case 3: obj.type = packet.CellType.CELL_FIX; break;
                            case 4: obj.type = packet.CellType.CELL_RANDOM; break;
                            // Any other number, such as 0 or 5, raises ThrowEnumException instead
                            // of storing an undefined enum value.
                            default: reader.ThrowEnumException(typeof(packet.CellType), value); break;
                        }
                        break;
                    }
                case 2:
                    {
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.Card.Cell(), reader);
                        int value = reader.ReadInt32();
                        switch(value)
                        {
                            case 1: obj.item = packet.CellItemType.CELL_ITEM_NONE; break;
                            case 2: obj.item = packet.CellItemType.CELL_ITEM_COIN_FIVE; break;
                            case 3: obj.item = packet.CellItemType.CELL_ITEM_COIN_TEN; break;
                            case 4: obj.item = packet.CellItemType.CELL_ITEM_GIFT_BOX; break;
                            case 5: obj.item = packet.CellItemType.CELL_ITEM_BONE_ONE; break;
                            case 6: obj.item = packet.CellItemType.CELL_ITEM_BONE_TWO; break;
                            // Wire value 0, or 7 and above, fails the same way for CellItemType.
                            default: reader.ThrowEnumException(typeof(packet.CellItemType), value); break;
                        }
                        break;
                    }
                case 3:
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.Card.Cell(), reader);
                    obj.no = reader.ReadUInt32();
                    break;
                case 4:
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.Card.Cell(), reader);
                    obj.daub = reader.ReadBoolean();
                    break;
                default:
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.Card.Cell(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.Card.Cell(), reader);
        return obj;
    }
    /// <summary>
    /// Same layout as Card: idx plus five repeated cell groups on fields 2 to 6. Here the lists
    /// hold packet.SimpleCard.SimpleCell, and each entry is written through the SimpleCell overload
    /// of Write.
    /// </summary>
    private static void Write(packet.SimpleCard obj, ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(packet.SimpleCard)) ThrowUnexpectedSubtype(typeof(packet.SimpleCard), obj.GetType());
        // Zero idx is omitted, as in Card.
        if(obj.idx != default(uint))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.idx, writer);
        }
        if(obj.no_b != null)
        {
            foreach(var item in obj.no_b)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                var token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                // Dispatches to Write(packet.SimpleCard.SimpleCell, ...) by the element's static
                // type, inside the sub-item opened just above.
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        if(obj.no_i != null)
        {
            foreach(var item in obj.no_i)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                var token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        if(obj.no_n != null)
        {
            foreach(var item in obj.no_n)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                var token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        if(obj.no_g != null)
        {
            foreach(var item in obj.no_g)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                var token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        if(obj.no_o != null)
        {
            foreach(var item in obj.no_o)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                var token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Mirrors the Card reader with SimpleCell elements: for each field number 2 to 6, a run of
    /// consecutive entries is read in one inner loop, each entry as a sub-item.
    /// </summary>
    private static packet.SimpleCard Read(packet.SimpleCard obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while((num = reader.ReadFieldHeader()) > 0)
            switch(num)
            {
                case 1:
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.SimpleCard(), reader);
                    obj.idx = reader.ReadUInt32();
                    break;
                case 2:
                    {
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.SimpleCard(), reader);
                        // As in the Card reader, an existing obj.no_b receives the new cells after
                        // its current ones.
                        var list = obj.no_b ?? new System.Collections.Generic.List<packet.SimpleCard.SimpleCell>();
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // A typed null selects the SimpleCell reader and has it allocate each
                            // entry.
                            var item = Read((packet.SimpleCard.SimpleCell)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            list.Add(item);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                case 3:
                    {
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.SimpleCard(), reader);
                        var list = obj.no_i ?? new System.Collections.Generic.List<packet.SimpleCard.SimpleCell>();
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            var item = Read((packet.SimpleCard.SimpleCell)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            list.Add(item);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                case 4:
                    {
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.SimpleCard(), reader);
                        var list = obj.no_n ?? new System.Collections.Generic.List<packet.SimpleCard.SimpleCell>();
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            var item = Read((packet.SimpleCard.SimpleCell)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            list.Add(item);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                case 5:
                    {
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.SimpleCard(), reader);
                        var list = obj.no_g ?? new System.Collections.Generic.List<packet.SimpleCard.SimpleCell>();
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            var item = Read((packet.SimpleCard.SimpleCell)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            list.Add(item);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                case 6:
                    {
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.SimpleCard(), reader);
                        var list = obj.no_o ?? new System.Collections.Generic.List<packet.SimpleCard.SimpleCell>();
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            var item = Read((packet.SimpleCard.SimpleCell)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            list.Add(item);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                default:
                    // Unknown fields inside a SimpleCard are kept as extension data, just as for
                    // the other types.
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.SimpleCard(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        // A SimpleCard with no fields still comes back as a new, registered instance.
        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new packet.SimpleCard(), reader);
        return obj;
    }
}
