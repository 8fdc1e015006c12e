/*
 * Decodes and encodes the reward, ticket-box, badge and social-center messages of the packet
 * namespace in protobuf wire format, as methods of a TypeModel. Each Read overload walks the field
 * headers of the current message, creates its target on the first field when none was passed in,
 * and assigns known field numbers to members. It copies unknown numbers into the object's
 * extension data. Each Write overload checks the exact runtime type, emits the known fields and
 * then appends any extension data, so unknown fields survive a read-then-write. Nested and
 * repeated messages are framed with StartSubItem/EndSubItem and handed to the Read or Write
 * overload for their static type.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006

    public sealed partial class PBSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Fills the given gHomeAck, or a new one when null, from the current message; since only
        /// fields present in the stream are assigned, passing an existing object merges the stream
        /// onto it.
        /// </summary>
        private static packet.gHomeAck Read(packet.gHomeAck instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader yields the next field number, or 0 at the end of the current message
            // or sub-item, so the loop stops at the boundary set by an enclosing StartSubItem
            // rather than at the end of the whole stream.
            while((num = source.ReadFieldHeader()) > 0)
            {
                
                // Number 11 has no case, so it goes to the default branch and is kept as extension
                // data, like any other unlisted number; a scalar field that appears twice is
                // simply overwritten, so the last value wins.
                switch(num)
                {
                    case 1:
                        {
// The object is created on the first field seen, whatever its number, which is why every case
// repeats this guard; NoteObject registers the new object with the reader before any member is
// filled.
if(instance == null)
{
instance = new packet.gHomeAck();
global::ProtoBuf.ProtoReader.NoteObject(instance, source);
}
// Booleans travel as varints; ReadBoolean turns the raw value into true or false.
global::System.Boolean val = source.ReadBoolean();
instance.ret = val;
                            break;
                        }
                    case 2:
                        {
if(instance == null)
{
instance = new packet.gHomeAck();
global::ProtoBuf.ProtoReader.NoteObject(instance, source);
}
// err is read as an unsigned 32-bit varint; if field 2 is absent, err keeps whatever value the
// object already had.
uint val0 = source.ReadUInt32();
instance.err = val0;
                            break;
                        }
                    case 3:
                        {
if(instance == null)
{
instance = new packet.gHomeAck();
global::ProtoBuf.ProtoReader.NoteObject(instance, source);
}
global::System.Boolean val1 = source.ReadBoolean();
instance.coin_reward = val1;
                            break;
                        }
                    case 4:
                        {
if(instance == null)
{
instance = new packet.gHomeAck();
global::ProtoBuf.ProtoReader.NoteObject(instance, source);
}
uint val2 = source.ReadUInt32();
// The four *_seconds members and the amount members are plain uint varints copied as-is, with no
// unit conversion or range check here.
instance.coin_seconds = val2;
                            break;
                        }
                    case 5:
                        {
if(instance == null)
{
instance = new packet.gHomeAck();
global::ProtoBuf.ProtoReader.NoteObject(instance, source);
}
uint val3 = source.ReadUInt32();
instance.coin_amount = val3;
                            break;
                        }
                    case 6:
                        {
if(instance == null)
{
instance = new packet.gHomeAck();
global::ProtoBuf.ProtoReader.NoteObject(instance, source);
}
global::System.Boolean val4 = source.ReadBoolean();
instance.ticket_reward = val4;
                            break;
                        }
                    case 7:
                        {
if(instance == null)
{
instance = new packet.gHomeAck();
global::ProtoBuf.ProtoReader.NoteObject(instance, source);
}
uint val5 = source.ReadUInt32();
instance.ticket_seconds = val5;
                            break;
                        }
                    case 8:
                        {
if(instance == null)
{
instance = new packet.gHomeAck();
global::ProtoBuf.ProtoReader.NoteObject(instance, source);
}
uint val6 = source.ReadUInt32();
instance.ticket_amount = val6;
                            break;
                        }
                    case 9:
                        {
if(instance == null)
{
instance = new packet.gHomeAck();
global::ProtoBuf.ProtoReader.NoteObject(instance, source);
}
global::System.Boolean val7 = source.ReadBoolean();
// spin_reward, msg_new and badge_new follow the same boolean pattern as fields 1, 3 and 6.
instance.spin_reward = val7;
                            break;
                        }
                    case 10:
                        {
if(instance == null)
{
instance = new packet.gHomeAck();
global::ProtoBuf.ProtoReader.NoteObject(instance, source);
}
uint val8 = source.ReadUInt32();
instance.spin_seconds = val8;
                            break;
                        }
                    case 12:
                        {
if(instance == null)
{
instance = new packet.gHomeAck();
global::ProtoBuf.ProtoReader.NoteObject(instance, source);
}
uint val9 = source.ReadUInt32();
instance.starter_seconds = val9;
                            break;
                        }
                    case 13:
                        {
if(instance == null)
{
instance = new packet.gHomeAck();
global::ProtoBuf.ProtoReader.NoteObject(instance, source);
}
global::System.Boolean val10 = source.ReadBoolean();
instance.msg_new = val10;
                            break;
                        }
                    case 14:
                        {
if(instance == null)
{
instance = new packet.gHomeAck();
global::ProtoBuf.ProtoReader.NoteObject(instance, source);
}
global::System.Boolean val11 = source.ReadBoolean();
instance.badge_new = val11;
                            break;
                        }
                    case 15:
                        {
if(instance == null)
{
instance = new packet.gHomeAck();
global::ProtoBuf.ProtoReader.NoteObject(instance, source);
}
// The current wallet is passed into the nested Read, so a wallet already on the object is read
// into rather than rebuilt; the overload called is picked by the static type of wallet.
var obj12 = instance.wallet;
var oldObj12 = obj12;
// StartSubItem narrows the reader to the length-delimited body of field 15, so the nested read
// loop ends at that body's end; EndSubItem with the same token must come before the outer loop
// reads its next header.
var token12 = global::ProtoBuf.ProtoReader.StartSubItem(source);
obj12 = Read(oldObj12, source);
global::ProtoBuf.ProtoReader.EndSubItem(token12, source);
// The member is only reassigned when the nested read hands back an object, so a null result leaves
// the existing wallet in place.
if (obj12 != null)
{
instance.wallet = obj12;
}
                            break;
                    }
                    default:
                        // Unknown field numbers are copied into the object's extension data rather
                        // than skipped, so a later Write can emit them again; the object must
                        // exist first because that data is stored on it.
                        if(instance == null)
                        {
                            instance = new packet.gHomeAck();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            
            // A message with an empty body never enters the loop, so this still returns a fresh
            // object instead of null when the caller passed none.
            if(instance == null)
            {
                instance = new packet.gHomeAck();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        
        /// <summary>
        /// gCoinReward has no declared fields, so writing it emits only the extension data the
        /// instance carries; an instance without any produces an empty body.
        /// </summary>
        private static void Write(packet.gCoinReward instance, global::ProtoBuf.ProtoWriter dest)
        {
            // The exact-type comparison sends a subclass instance to ThrowUnexpectedSubtype
            // instead of writing it with this layout; instance must be non-null, because GetType
            // on null raises NullReferenceException.
            if (instance.GetType() != typeof(packet.gCoinReward)) ThrowUnexpectedSubtype(typeof(packet.gCoinReward), instance.GetType());

            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// With no known fields, every field header found is routed into extension data, so a read
        /// followed by Write reproduces the same fields.
        /// </summary>
        private static packet.gCoinReward Read(packet.gCoinReward instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                if(instance == null)
                {
                    instance = new packet.gCoinReward();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
            }
            
            if(instance == null)
            {
                instance = new packet.gCoinReward();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        
        /// <summary>
        /// Encodes ret, err and coin as varint fields 1, 2 and 3, then the extension data.
        /// </summary>
        private static void Write(packet.gCoinRewardAck instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(packet.gCoinRewardAck)) ThrowUnexpectedSubtype(typeof(packet.gCoinRewardAck), instance.GetType());

            // ret is written even when false, unlike the numeric fields below; for example
            // ret=false, err=0, coin=5 gives field 1 with value 0 and field 3 with value 5, bytes
            // 08 00 18 05, and no field 2.
            bool val1 = instance.ret;
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val1, dest);
            }
            {
                uint val2 = instance.err;
                // A zero err is left out, so the receiver sees no field 2 at all and keeps its own
                // value for err.
                if (val2 != default(uint))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteUInt32(val2, dest);
                }
            }
            {
                uint val3 = instance.coin;
                if (val3 != default(uint))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteUInt32(val3, dest);
                }
            }
            // Extension data goes after the known fields, so unknown fields kept by Read reappear
            // at the end of the body.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Mirror of the writer above: fields 1 to 3 are assigned in whatever order they arrive,
        /// and any other number becomes extension data.
        /// </summary>
        private static packet.gCoinRewardAck Read(packet.gCoinRewardAck instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                
                switch(num)
                {
                    // The first field seen creates the object, so an ack whose first field is 3
                    // still gets a new object before coin is set.
                    case 1:
                        {
if(instance == null)
{
instance = new packet.gCoinRewardAck();
global::ProtoBuf.ProtoReader.NoteObject(instance, source);
}
System.Boolean val = source.ReadBoolean();
instance.ret = val;
                            break;
                        }
                    case 2:
                        {
if(instance == null)
{
instance = new packet.gCoinRewardAck();
global::ProtoBuf.ProtoReader.NoteObject(instance, source);
}
System.UInt32 val1 = source.ReadUInt32();
instance.err = val1;
                            break;
                        }
                    case 3:
                        {
if(instance == null)
{
instance = new packet.gCoinRewardAck();
global::ProtoBuf.ProtoReader.NoteObject(instance, source);
}
System.UInt32 val2 = source.ReadUInt32();
instance.coin = val2;
                            break;
                        }
                    default:
                        if(instance == null)
                        {
                            instance = new packet.gCoinRewardAck();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            
            // An empty body, which is what the writer produces for ret=false only if ret were
            // omitted, still returns an object here; since ret is written unconditionally, a
            // written gCoinRewardAck body is never empty.
            if(instance == null)
            {
                instance = new packet.gCoinRewardAck();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        
        /// <summary>
        /// gTicketReward likewise has no declared fields and writes only its extension data.
        /// </summary>
        private static void Write(packet.gTicketReward instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(packet.gTicketReward)) ThrowUnexpectedSubtype(typeof(packet.gTicketReward), instance.GetType());

            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Every field in a gTicketReward body is kept as extension data, as for gCoinReward.
        /// </summary>
        private static packet.gTicketReward Read(packet.gTicketReward instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                if(instance == null)
                {
                    instance = new packet.gTicketReward();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
            }
            
            if(instance == null)
            {
                instance = new packet.gTicketReward();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        
        /// <summary>
        /// Same layout as the coin ack, with ticket in field 3 in place of coin.
        /// </summary>
        private static void Write(packet.gTicketRewardAck instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(packet.gTicketRewardAck)) ThrowUnexpectedSubtype(typeof(packet.gTicketRewardAck), instance.GetType());

            bool val1 = instance.ret;
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val1, dest);
            }
            {
                uint val2 = instance.err;
                if (val2 != default(uint))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteUInt32(val2, dest);
                }
            }
            {
                // With ticket=0 the field is skipped, so an ack carrying zero tickets and one with
                // no ticket field look the same on the wire.
                uint val3 = instance.ticket;
                if (val3 != default(uint))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteUInt32(val3, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Reads ret, err and ticket from fields 1 to 3; other numbers go to extension data.
        /// </summary>
        private static packet.gTicketRewardAck Read(packet.gTicketRewardAck instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                
                switch(num)
                {
                    case 1:
                        {
if(instance == null)
{
instance = new packet.gTicketRewardAck();
global::ProtoBuf.ProtoReader.NoteObject(instance, source);
}
System.Boolean val = source.ReadBoolean();
instance.ret = val;
                            break;
                        }
                    case 2:
                        {
if(instance == null)
{
instance = new packet.gTicketRewardAck();
global::ProtoBuf.ProtoReader.NoteObject(instance, source);
}
System.UInt32 val1 = source.ReadUInt32();
instance.err = val1;
                            break;
                        }
                    case 3:
                        {
if(instance == null)
{
instance = new packet.gTicketRewardAck();
global::ProtoBuf.ProtoReader.NoteObject(instance, source);
}
System.UInt32 val2 = source.ReadUInt32();
instance.ticket = val2;
                            break;
                        }
                    default:
                        if(instance == null)
                        {
                            instance = new packet.gTicketRewardAck();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            
            if(instance == null)
            {
                instance = new packet.gTicketRewardAck();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        
        /// <summary>
        /// gBadgeAcquired has no declared fields, so its body holds extension data only.
        /// </summary>
        private static void Write(packet.gBadgeAcquired instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(packet.gBadgeAcquired)) ThrowUnexpectedSubtype(typeof(packet.gBadgeAcquired), instance.GetType());

            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Every field header of gBadgeAcquired goes into extension data.
        /// </summary>
        private static packet.gBadgeAcquired Read(packet.gBadgeAcquired instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                if(instance == null)
                {
                    instance = new packet.gBadgeAcquired();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
            }
            
            if(instance == null)
            {
                instance = new packet.gBadgeAcquired();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        
        /// <summary>
        /// Writes ret and err as scalars, then the badges collection as repeated field 3, then
        /// extension data.
        /// </summary>
        private static void Write(packet.gBadgeAcquiredAck instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(packet.gBadgeAcquiredAck)) ThrowUnexpectedSubtype(typeof(packet.gBadgeAcquiredAck), instance.GetType());

            bool val1 = instance.ret;
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val1, dest);
            }
            {
                uint val2 = instance.err;
                if (val2 != default(uint))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteUInt32(val2, dest);
                }
            }
            // A null badges collection writes nothing for field 3, exactly like an empty one, so a
            // reader cannot tell the two apart.
            if (instance.badges != null)
            {
                // Each badge becomes its own field-3 record with wire type String
                // (length-delimited) rather than one packed block; two badges give two consecutive
                // field-3 records in collection order.
                foreach (var val3 in instance.badges)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    // StartSubItem sets up the length prefix and EndSubItem completes it after the
                    // nested Write has produced the badge body, so the pair must bracket exactly
                    // one nested Write.
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(val3, dest);
                    // Dispatches to the Write overload for the static type of the collection's
                    // elements.
                    Write(val3, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Reads ret and err as scalars and field 3 as a run of badge sub-messages.
        /// </summary>
        private static packet.gBadgeAcquiredAck Read(packet.gBadgeAcquiredAck instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                
                switch(num)
                {
                    case 1:
                        {
if(instance == null)
{
instance = new packet.gBadgeAcquiredAck();
global::ProtoBuf.ProtoReader.NoteObject(instance, source);
}
System.Boolean val = source.ReadBoolean();
instance.ret = val;
                            break;
                        }
                    case 2:
                        {
if(instance == null)
{
instance = new packet.gBadgeAcquiredAck();
global::ProtoBuf.ProtoReader.NoteObject(instance, source);
}
System.UInt32 val1 = source.ReadUInt32();
instance.err = val1;
                            break;
                        }
                    case 3:
                        {
if(instance == null)
{
instance = new packet.gBadgeAcquiredAck();
global::ProtoBuf.ProtoReader.NoteObject(instance, source);
}
// When the object already holds a badges collection, decoded badges are added to it, so reading
// onto an existing object extends that collection rather than replacing it.
var oldVal2 = instance.badges;
if (oldVal2 == null)
{
oldVal2 = new global::System.Collections.Generic.List<packet.gBadgeAcquiredAck.Badge>();
}

// The field number is saved so the loop can take back-to-back field-3 records in one pass;
// TryReadFieldHeader moves on only when the next header has that same number, otherwise the outer
// loop handles it.
var field = source.FieldNumber;
do 
{
var oldObj3 = oldVal2;
var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
// Passing default asks the nested Read to start with no existing object for each entry; three
// consecutive badge records run this body three times and add three entries.
var newObj3 = Read(default(packet.gBadgeAcquiredAck.Badge), source);
global::ProtoBuf.ProtoReader.EndSubItem(token, source);
oldObj3.Add(newObj3);
} while (source.TryReadFieldHeader(field));
                            break;
                    }
                    // Field numbers other than 1 to 3 are kept as extension data, as in the other
                    // acks.
                    default:
                        if(instance == null)
                        {
                            instance = new packet.gBadgeAcquiredAck();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            
            if(instance == null)
            {
                instance = new packet.gBadgeAcquiredAck();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        
        /// <summary>
        /// gTicketBoxInfo has no declared fields and writes only its extension data.
        /// </summary>
        private static void Write(packet.gTicketBoxInfo instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(packet.gTicketBoxInfo)) ThrowUnexpectedSubtype(typeof(packet.gTicketBoxInfo), instance.GetType());

            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Every field of gTicketBoxInfo is kept as extension data.
        /// </summary>
        private static packet.gTicketBoxInfo Read(packet.gTicketBoxInfo instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                if(instance == null)
                {
                    instance = new packet.gTicketBoxInfo();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
            }
            
            if(instance == null)
            {
                instance = new packet.gTicketBoxInfo();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        
        /// <summary>
        /// Writes ret always and the three ticket-box numbers in fields 3, 4 and 5, each only when
        /// non-zero.
        /// </summary>
        private static void Write(packet.gTicketBoxInfoAck instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(packet.gTicketBoxInfoAck)) ThrowUnexpectedSubtype(typeof(packet.gTicketBoxInfoAck), instance.GetType());

            bool val1 = instance.ret;
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val1, dest);
            }
            {
                uint val2 = instance.err;
                if (val2 != default(uint))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteUInt32(val2, dest);
                }
            }
            {
                // For example size 10, next size 0 and price 300 write field 3 (18 0A) and field 5
                // (28 AC 02) and skip field 4.
                uint val3 = instance.ticket_box_size;
                if (val3 != default(uint))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteUInt32(val3, dest);
                }
            }
            {
                uint val4 = instance.next_ticket_box_size;
                if (val4 != default(uint))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteUInt32(val4, dest);
                }
            }
            {
                uint val5 = instance.next_ticket_box_price;
                if (val5 != default(uint))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteUInt32(val5, dest);
                }
            }
            // Extension data follows the five known fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Fills ret, err, ticket_box_size, next_ticket_box_size and next_ticket_box_price from
        /// fields 1 to 5; a zero value the writer skipped leaves the member unchanged.
        /// </summary>
        private static packet.gTicketBoxInfoAck Read(packet.gTicketBoxInfoAck instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                
                switch(num)
                {
                    case 1:
                        {
if(instance == null)
{
instance = new packet.gTicketBoxInfoAck();
global::ProtoBuf.ProtoReader.NoteObject(instance, source);
}
System.Boolean val = source.ReadBoolean();
instance.ret = val;
                            break;
                        }
                    case 2:
                        {
if(instance == null)
{
instance = new packet.gTicketBoxInfoAck();
global::ProtoBuf.ProtoReader.NoteObject(instance, source);
}
System.UInt32 val1 = source.ReadUInt32();
instance.err = val1;
                            break;
                        }
                    case 3:
                        {
if(instance == null)
{
instance = new packet.gTicketBoxInfoAck();
global::ProtoBuf.ProtoReader.NoteObject(instance, source);
}
System.UInt32 val2 = source.ReadUInt32();
instance.ticket_box_size = val2;
                            break;
                        }
                    case 4:
                        {
if(instance == null)
{
instance = new packet.gTicketBoxInfoAck();
global::ProtoBuf.ProtoReader.NoteObject(instance, source);
}
System.UInt32 val3 = source.ReadUInt32();
instance.next_ticket_box_size = val3;
                            break;
                        }
                    case 5:
                        {
if(instance == null)
{
instance = new packet.gTicketBoxInfoAck();
global::ProtoBuf.ProtoReader.NoteObject(instance, source);
}
System.UInt32 val4 = source.ReadUInt32();
instance.next_ticket_box_price = val4;
                            break;
                        }
                    // Any other number, including a field above 5, is kept as extension data
                    // rather than failing the read.
                    default:
                        if(instance == null)
                        {
                            instance = new packet.gTicketBoxInfoAck();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            
            if(instance == null)
            {
                instance = new packet.gTicketBoxInfoAck();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        
        /// <summary>
        /// gTicketBoxUpgrade has no declared fields and writes only its extension data.
        /// </summary>
        private static void Write(packet.gTicketBoxUpgrade instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(packet.gTicketBoxUpgrade)) ThrowUnexpectedSubtype(typeof(packet.gTicketBoxUpgrade), instance.GetType());

            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Every field of gTicketBoxUpgrade is kept as extension data.
        /// </summary>
        private static packet.gTicketBoxUpgrade Read(packet.gTicketBoxUpgrade instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                if(instance == null)
                {
                    instance = new packet.gTicketBoxUpgrade();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
            }
            
            if(instance == null)
            {
                instance = new packet.gTicketBoxUpgrade();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        
        /// <summary>
        /// Writes ret always, then err and ticket_box_size when non-zero.
        /// </summary>
        private static void Write(packet.gTicketBoxUpgradeAck instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(packet.gTicketBoxUpgradeAck)) ThrowUnexpectedSubtype(typeof(packet.gTicketBoxUpgradeAck), instance.GetType());

            bool val1 = instance.ret;
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val1, dest);
            }
            {
                uint val2 = instance.err;
                if (val2 != default(uint))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteUInt32(val2, dest);
                }
            }
            {
                // Field 3 carries ticket_box_size, the same number and type used for it in
                // gTicketBoxInfoAck.
                uint val3 = instance.ticket_box_size;
                if (val3 != default(uint))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteUInt32(val3, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Reads ret, err and ticket_box_size from fields 1 to 3; other numbers go to extension
        /// data.
        /// </summary>
        private static packet.gTicketBoxUpgradeAck Read(packet.gTicketBoxUpgradeAck instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                
                switch(num)
                {
                    case 1:
                        {
if(instance == null)
{
instance = new packet.gTicketBoxUpgradeAck();
global::ProtoBuf.ProtoReader.NoteObject(instance, source);
}
System.Boolean val = source.ReadBoolean();
instance.ret = val;
                            break;
                        }
                    case 2:
                        {
if(instance == null)
{
instance = new packet.gTicketBoxUpgradeAck();
global::ProtoBuf.ProtoReader.NoteObject(instance, source);
}
System.UInt32 val1 = source.ReadUInt32();
instance.err = val1;
                            break;
                        }
                    case 3:
                        {
if(instance == null)
{
instance = new packet.gTicketBoxUpgradeAck();
global::ProtoBuf.ProtoReader.NoteObject(instance, source);
}
System.UInt32 val2 = source.ReadUInt32();
instance.ticket_box_size = val2;
                            break;
                        }
                    default:
                        if(instance == null)
                        {
                            instance = new packet.gTicketBoxUpgradeAck();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            
            if(instance == null)
            {
                instance = new packet.gTicketBoxUpgradeAck();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        
        /// <summary>
        /// gSocialCenterInfo has no declared fields and writes only its extension data.
        /// </summary>
        private static void Write(packet.gSocialCenterInfo instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(packet.gSocialCenterInfo)) ThrowUnexpectedSubtype(typeof(packet.gSocialCenterInfo), instance.GetType());

            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Every field of gSocialCenterInfo is kept as extension data.
        /// </summary>
        private static packet.gSocialCenterInfo Read(packet.gSocialCenterInfo instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                if(instance == null)
                {
                    instance = new packet.gSocialCenterInfo();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
            }
            
            if(instance == null)
            {
                instance = new packet.gSocialCenterInfo();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        
        /// <summary>
        /// Writes ret and err, then band_info as repeated field 3 and invite_info as single field
        /// 4, then extension data.
        /// </summary>
        private static void Write(packet.gSocialCenterInfoAck instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(packet.gSocialCenterInfoAck)) ThrowUnexpectedSubtype(typeof(packet.gSocialCenterInfoAck), instance.GetType());

            bool val1 = instance.ret;
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val1, dest);
            }
            {
                uint val2 = instance.err;
                if (val2 != default(uint))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteUInt32(val2, dest);
                }
            }
            // As with badges, a null band_info and an empty one both write nothing; each element
            // becomes a separate length-delimited field-3 record.
            if (instance.band_info != null)
            {
                foreach (var val3 in instance.band_info)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(val3, dest);
                    Write(val3, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            {
                // invite_info is a single nested message: written once as field 4 when set and
                // left out entirely when null.
                packet.gSocialCenterInfoAck.InviteInfo val4 = instance.invite_info;
                if (val4 != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                    // The token from StartSubItem must go to the matching EndSubItem after the
                    // nested Write so the length prefix of field 4 covers just the invite body.
                    var token1 = global::ProtoBuf.ProtoWriter.StartSubItem(val4, dest);
                    Write(val4, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token1, dest);
                }
            }
            // Extension data comes last, after the repeated and nested fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
    }
