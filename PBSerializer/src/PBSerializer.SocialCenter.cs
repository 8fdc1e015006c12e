public sealed partial class PBSerializer : ProtoBuf.Meta.TypeModel {
/// <summary>
/// Builds a gSocialCenterInfoAck from the reader's current message, filling obj in place when a
/// non-null instance is passed. The loop runs until ReadFieldHeader returns 0, which marks the end
/// of the message or of the enclosing sub-item. The object is created only when the first field
/// arrives, or once after the loop, so an empty message still yields a fresh instance rather than
/// null. Fields 1 and 2 are scalars, 3 is a repeated BandInfo list, 4 is a nested message, and any
/// other number is kept as extension data.
/// </summary>
private static packet.gSocialCenterInfoAck Read(packet.gSocialCenterInfoAck obj, ProtoBuf.ProtoReader reader)
{
int field;
while ((field = reader.ReadFieldHeader()) > 0)
{
    switch (field)
    {
        case 1:
            if (obj == null)
            {
                var tmp = new packet.gSocialCenterInfoAck();
                // NoteObject registers the new instance with the reader before any field is
                // assigned, so the reader's object tracking refers to the same object the fields
                // are written into.
                ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                obj = tmp;
            }
            bool ret;
            // Field 1 is read as a varint boolean and overwrites any ret value already on obj, so
            // a later duplicate of field 1 wins.
            ret = reader.ReadBoolean();
            obj.ret = ret;
            break;
        case 2:
            if (obj == null)
            {
                var tmp = new packet.gSocialCenterInfoAck();
                ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                obj = tmp;
            }
            uint err;
            // A repeated field 2 also overwrites, leaving the last err value read.
            err = reader.ReadUInt32();
            obj.err = err;
            break;
        case 3:
            if (obj == null)
            {
                var tmp = new packet.gSocialCenterInfoAck();
                ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                obj = tmp;
            }
            System.Collections.Generic.List<packet.gSocialCenterInfoAck.BandInfo> bandList;
            bandList = obj.band_info;
            if (bandList == null)
            {
                bandList = new System.Collections.Generic.List<packet.gSocialCenterInfoAck.BandInfo>();
            }
            // The field number is saved so the loop below can keep consuming consecutive entries
            // of this same repeated field. TryReadFieldHeader only advances when the next header
            // carries that number: three back-to-back field-3 entries are read in one pass, while
            // a field 4 in between ends the loop and control returns to the switch.
            int fieldNumber;
            fieldNumber = reader.FieldNumber;
            do
            {
                System.Collections.Generic.List<packet.gSocialCenterInfoAck.BandInfo> target;
                target = bandList;
                ProtoBuf.SubItemToken token;
                // StartSubItem reads the length prefix and bounds the reader to that nested
                // message, so the inner Read stops at its end; EndSubItem must follow to check the
                // boundary and restore the outer position.
                token = ProtoBuf.ProtoReader.StartSubItem(reader);
                packet.gSocialCenterInfoAck.BandInfo item;
                // Passing null as the starting object means each element is read into a new
                // BandInfo rather than into an existing one.
                item = Read((packet.gSocialCenterInfoAck.BandInfo) null, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                target.Add(item);
            } while (reader.TryReadFieldHeader(fieldNumber));
            break;
        case 4:
            if (obj == null)
            {
                var tmp = new packet.gSocialCenterInfoAck();
                ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                obj = tmp;
            }
            // The current invite_info is handed to the nested Read so its fields are merged into
            // an existing object; only a non-null result replaces the property.
            var oldVal = obj.invite_info;
            ProtoBuf.SubItemToken inviteToken;
            inviteToken = ProtoBuf.ProtoReader.StartSubItem(reader);
            var newVal = Read(oldVal, reader);
            ProtoBuf.ProtoReader.EndSubItem(inviteToken, reader);
            if ((newVal != null)) obj.invite_info = (newVal);
            break;
        default:
            if (obj == null)
            {
                var tmp = new packet.gSocialCenterInfoAck();
                ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                obj = tmp;
            }
            // Unknown field numbers are stored on the object through AppendExtensionData instead
            // of being dropped, so a Write method can emit them again through
            // ProtoWriter.AppendExtensionData.
            reader.AppendExtensionData(obj);
            break;
    }
}
// Reached with obj still null only when the message held no fields at all; callers still get a
// registered, default-valued instance.
if (obj == null)
{
    var tmp = new packet.gSocialCenterInfoAck();
    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
    obj = tmp;
}
return obj;
}
/// <summary>
/// Writes a BandInfo's known fields in field-number order, leaving out values that equal their
/// defaults, then appends any stored extension data.
/// </summary>
private static void Write(packet.gSocialCenterInfoAck.BandInfo obj, ProtoBuf.ProtoWriter writer)
{
    // Only the exact BandInfo type is accepted, and a subclass triggers ThrowUnexpectedSubtype; a
    // null obj fails here with a NullReferenceException from GetType.
    if (((object) obj).GetType() != typeof (packet.gSocialCenterInfoAck.BandInfo))
    {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.gSocialCenterInfoAck.BandInfo), ((object) obj).GetType());
    }
    string bandKey;
    bandKey = obj.band_key;
    // Both null and the empty string are skipped, so in either case field 1 is absent from the
    // output.
    if ((bandKey != null))
    {
        if ((bandKey != ""))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(bandKey, writer);
        }
    }
    bool open;
    open = obj.open;
    // A false value writes nothing, so field 2 appears only when open is true.
    if (open)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(open, writer);
    }
    // Emits fields collected by AppendExtensionData during a Read, so unknown fields survive a
    // read-then-write round trip.
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}

/// <summary>
/// Reads a BandInfo sub-message: field 1 into band_key, field 2 into open, and any other field into
/// extension data. As in the other Read methods, the instance is created on the first field or at
/// the end, so the result is never null.
/// </summary>
private static packet.gSocialCenterInfoAck.BandInfo Read(packet.gSocialCenterInfoAck.BandInfo obj, ProtoBuf.ProtoReader reader)
{
int field;
while ((field = reader.ReadFieldHeader()) > 0)
{
    bool open;
    switch (field)
    {
        case 1:
            if (obj == null)
            {
                var tmp = new packet.gSocialCenterInfoAck.BandInfo();
                ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                obj = tmp;
            }
            string bandKey;
            bandKey = reader.ReadString();
            // The null check keeps the existing band_key whenever ReadString yields null instead
            // of clearing it.
            if ((bandKey != null)) obj.band_key = (bandKey);
            break;
        case 2:
            if (obj == null)
            {
                var tmp = new packet.gSocialCenterInfoAck.BandInfo();
                ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                obj = tmp;
            }
            open = reader.ReadBoolean();
            // A repeated field 2 overwrites open, so the last value read wins.
            obj.open = open;
            break;
        default:
            if (obj == null)
            {
                var tmp = new packet.gSocialCenterInfoAck.BandInfo();
                ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                obj = tmp;
            }
            reader.AppendExtensionData(obj);
            break;
    }
}
if (obj == null)
{
    var tmp = new packet.gSocialCenterInfoAck.BandInfo();
    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
    obj = tmp;
}
return obj;
}

/// <summary>
/// Serializes gSocialCenterMemberInfo, whose only known field is band_key at number 1, after the
/// same exact-type check used by the other Write methods here.
/// </summary>
private static void Write(packet.gSocialCenterMemberInfo obj, ProtoBuf.ProtoWriter writer)
{
    if (((object) obj).GetType() != typeof (packet.gSocialCenterMemberInfo))
    {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.gSocialCenterMemberInfo), ((object) obj).GetType());
    }
    string bandKey;
    bandKey = obj.band_key;
    // Unlike BandInfo, band_key is written whenever it is non-null, so an empty string still
    // produces a field-1 entry with zero length.
    if ((bandKey != null))
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(bandKey, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}

/// <summary>
/// Reads gSocialCenterMemberInfo: field 1 becomes band_key and every other field goes to extension
/// data; the returned instance is never null.
/// </summary>
private static packet.gSocialCenterMemberInfo Read(packet.gSocialCenterMemberInfo obj, ProtoBuf.ProtoReader reader)
{
int field;
while ((field = reader.ReadFieldHeader()) > 0)
{
    switch (field)
    {
        case 1:
            if (obj == null)
            {
                var tmp = new packet.gSocialCenterMemberInfo();
                ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                obj = tmp;
            }
            string bandKey;
            bandKey = reader.ReadString();
            if ((bandKey != null)) obj.band_key = (bandKey);
            break;
        default:
            if (obj == null)
            {
                var tmp = new packet.gSocialCenterMemberInfo();
                ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                obj = tmp;
            }
            reader.AppendExtensionData(obj);
            break;
    }
}
if (obj == null)
{
    var tmp = new packet.gSocialCenterMemberInfo();
    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
    obj = tmp;
}
return obj;
}

/// <summary>
/// Serializes gSocialCenterMemberInfoAck: ret, err and band_key first, then each user_info element
/// as a length-prefixed sub-message under field 4, then the ticket_uid and invite_uid strings as
/// repeated fields 5 and 6, and finally extension data.
/// </summary>
private static void Write(packet.gSocialCenterMemberInfoAck obj, ProtoBuf.ProtoWriter writer)
{
    if (((object) obj).GetType() != typeof (packet.gSocialCenterMemberInfoAck))
    {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.gSocialCenterMemberInfoAck), ((object) obj).GetType());
    }
    bool ret;
    ret = obj.ret;
    // ret is written even when false, so field 1 is present in every output, unlike err, which is
    // skipped when it is 0.
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteBoolean(ret, writer);
    uint err;
    err = obj.err;
    if ((err != 0))
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(err, writer);
    }
    string bandKey;
    bandKey = obj.band_key;
    // Only null is skipped here; an empty band_key still writes a zero-length field 3.
    if ((bandKey != null))
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(bandKey, writer);
    }
    System.Collections.Generic.List<packet.gSocialCenterMemberInfoAck.UserInfo> userInfos;
    userInfos = obj.user_info;
    if ((userInfos != null))
    {
        {
            System.Collections.Generic.List<packet.gSocialCenterMemberInfoAck.UserInfo> users = userInfos;
            // Each element gets its own field-4 header, so a list of two users produces two
            // separate field-4 entries. A null list writes nothing, and an empty list writes
            // nothing either because the loop body never runs.
            foreach (packet.gSocialCenterMemberInfoAck.UserInfo user in users)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token;
                // StartSubItem reserves room for the length prefix and EndSubItem fills it in
                // after the nested Write, so the two calls must stay paired around Write.
                token = ProtoBuf.ProtoWriter.StartSubItem(user, writer);
                Write(user, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
    }
    System.Collections.Generic.List<string> ticketUids;
    ticketUids = obj.ticket_uid;
    if ((ticketUids != null))
    {
        System.Collections.Generic.List<string> ticketList;
        ticketList = ticketUids;
        {
            System.Collections.Generic.List<string> ticketItems = ticketList;
            // Each string becomes its own field-5 entry; for example, two ticket ids give two
            // field-5 headers, each followed by a length-prefixed string.
            foreach (string ticketUid in ticketItems)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(ticketUid, writer);
            }
        }
    }
    System.Collections.Generic.List<string> inviteUids;
    inviteUids = obj.invite_uid;
    if ((inviteUids != null))
    {
        System.Collections.Generic.List<string> inviteList;
        inviteList = inviteUids;
        {
            System.Collections.Generic.List<string> inviteItems = inviteList;
            // Same layout as the ticket list, under field 6.
            foreach (string inviteUid in inviteItems)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(inviteUid, writer);
            }
        }
    }
    // Extension data goes last, after all known fields have been written.
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}

/// <summary>
/// Reads a gSocialCenterMemberInfoAck; the repeated fields 4, 5 and 6 are consumed in runs of
/// consecutive entries that share the same field number, and anything unknown is kept as extension
/// data.
/// </summary>
private static packet.gSocialCenterMemberInfoAck Read(packet.gSocialCenterMemberInfoAck obj, ProtoBuf.ProtoReader reader)
{
int field;
while ((field = reader.ReadFieldHeader()) > 0)
{
    bool ret;
    uint err;
    switch (field)
    {
        case 1:
            if (obj == null)
            {
                var tmp = new packet.gSocialCenterMemberInfoAck();
                ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                obj = tmp;
            }
            ret = reader.ReadBoolean();
            // ret and err are overwritten by each occurrence, so duplicates leave the last value.
            obj.ret = ret;
            break;
        case 2:
            if (obj == null)
            {
                var tmp = new packet.gSocialCenterMemberInfoAck();
                ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                obj = tmp;
            }
            err = reader.ReadUInt32();
            obj.err = err;
            break;
        case 3:
            if (obj == null)
            {
                var tmp = new packet.gSocialCenterMemberInfoAck();
                ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                obj = tmp;
            }
            string bandKey;
            bandKey = reader.ReadString();
            // As with BandInfo, a null string never clears an existing band_key.
            if ((bandKey != null)) obj.band_key = (bandKey);
            break;
        case 4:
            if (obj == null)
            {
                var tmp = new packet.gSocialCenterMemberInfoAck();
                ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                obj = tmp;
            }
            System.Collections.Generic.List<packet.gSocialCenterMemberInfoAck.UserInfo> userList;
            userList = obj.user_info;
            if (userList == null)
            {
                userList = new System.Collections.Generic.List<packet.gSocialCenterMemberInfoAck.UserInfo>();
            }
            int userFieldNumber;
            // The number is stored so TryReadFieldHeader can pull in the following field-4 entries
            // without a fresh pass through the switch.
            userFieldNumber = reader.FieldNumber;
            do
            {
                System.Collections.Generic.List<packet.gSocialCenterMemberInfoAck.UserInfo> target;
                target = userList;
                ProtoBuf.SubItemToken token;
                // Each UserInfo is bounded by its own sub-item, so the nested Read stops at that
                // element's length instead of running into the next field.
                token = ProtoBuf.ProtoReader.StartSubItem(reader);
                packet.gSocialCenterMemberInfoAck.UserInfo item;
                // Null is passed, so each element is read into a new UserInfo instance.
                item = Read((packet.gSocialCenterMemberInfoAck.UserInfo) null, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                target.Add(item);
            } while (reader.TryReadFieldHeader(userFieldNumber));
            break;
        case 5:
            if (obj == null)
            {
                var tmp = new packet.gSocialCenterMemberInfoAck();
                ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                obj = tmp;
            }
            System.Collections.Generic.List<string> ticketList;
            ticketList = obj.ticket_uid;
            if (ticketList == null)
            {
                ticketList = new System.Collections.Generic.List<string>();
            }
            int ticketFieldNumber;
            ticketFieldNumber = reader.FieldNumber;
            do
            {
                // Strings need no sub-item: each entry is a single length-delimited string, so
                // ReadString runs once per field-5 header.
                ticketList.Add(reader.ReadString());
            } while (reader.TryReadFieldHeader(ticketFieldNumber));
            break;
        case 6:
            if (obj == null)
            {
                var tmp = new packet.gSocialCenterMemberInfoAck();
                ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                obj = tmp;
            }
            System.Collections.Generic.List<string> inviteList;
            inviteList = obj.invite_uid;
            if (inviteList == null)
            {
                inviteList = new System.Collections.Generic.List<string>();
            }
            int inviteFieldNumber;
            inviteFieldNumber = reader.FieldNumber;
            do
            {
                // Same as field 5: one ReadString per consecutive field-6 header.
                inviteList.Add(reader.ReadString());
            } while (reader.TryReadFieldHeader(inviteFieldNumber));
            break;
        default:
            if (obj == null)
            {
                var tmp = new packet.gSocialCenterMemberInfoAck();
                ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                obj = tmp;
            }
            reader.AppendExtensionData(obj);
            break;
    }
}
if (obj == null)
{
    var tmp = new packet.gSocialCenterMemberInfoAck();
    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
    obj = tmp;
}
return obj;
}

/// <summary>
/// Serializes a UserInfo: uid only when non-null and non-empty, online only when true, level only
/// when non-zero, then extension data. For example, uid "a" with online false and level 0 writes
/// only field 1.
/// </summary>
private static void Write(packet.gSocialCenterMemberInfoAck.UserInfo obj, ProtoBuf.ProtoWriter writer)
{
    if (((object) obj).GetType() != typeof (packet.gSocialCenterMemberInfoAck.UserInfo))
    {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.gSocialCenterMemberInfoAck.UserInfo), ((object) obj).GetType());
    }
    string uid;
    uid = obj.uid;
    if ((uid != null))
    {
        if ((uid != ""))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(uid, writer);
        }
    }
    bool online;
    online = obj.online;
    if (online)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(online, writer);
    }
    uint level;
    level = obj.level;
    // A level of 0 is skipped, so a receiver sees no field 3 at all for that user.
    if ((level != 0))
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(level, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}

/// <summary>
/// Reads UserInfo fields 1 to 3 into uid, online and level, keeping any other field as extension
/// data; the instance is created lazily and is never null on return.
/// </summary>
private static packet.gSocialCenterMemberInfoAck.UserInfo Read(packet.gSocialCenterMemberInfoAck.UserInfo obj, ProtoBuf.ProtoReader reader)
{
int field;
while ((field = reader.ReadFieldHeader()) > 0)
{
    bool online;
    uint level;
    switch (field)
    {
        case 1:
            if (obj == null)
            {
                var tmp = new packet.gSocialCenterMemberInfoAck.UserInfo();
                ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                obj = tmp;
            }
            string uid;
            uid = reader.ReadString();
            // A null from ReadString leaves the existing uid as it was.
            if ((uid != null)) obj.uid = (uid);
            break;
        case 2:
            if (obj == null)
            {
                var tmp = new packet.gSocialCenterMemberInfoAck.UserInfo();
                ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                obj = tmp;
            }
            online = reader.ReadBoolean();
            obj.online = online;
            break;
        case 3:
            if (obj == null)
            {
                var tmp = new packet.gSocialCenterMemberInfoAck.UserInfo();
                ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                obj = tmp;
            }
            level = reader.ReadUInt32();
            obj.level = level;
            break;
        default:
            if (obj == null)
            {
                var tmp = new packet.gSocialCenterMemberInfoAck.UserInfo();
                ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                obj = tmp;
            }
            reader.AppendExtensionData(obj);
            break;
    }
}
if (obj == null)
{
    var tmp = new packet.gSocialCenterMemberInfoAck.UserInfo();
    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
    obj = tmp;
}
return obj;
}

/// <summary>
/// gMsgBox has no mapped fields, so after the exact-type check only extension data captured by an
/// earlier Read is written.
/// </summary>
private static void Write(packet.gMsgBox obj, ProtoBuf.ProtoWriter writer)
{
    if (((object) obj).GetType() != typeof (packet.gMsgBox))
    {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.gMsgBox), ((object) obj).GetType());
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}

/// <summary>
/// With no field number mapped to a member, every field goes straight to extension data and no
/// switch is needed; an empty message still returns a new registered instance.
/// </summary>
private static packet.gMsgBox Read(packet.gMsgBox obj, ProtoBuf.ProtoReader reader)
{
int field;
while ((field = reader.ReadFieldHeader()) > 0)
{
    if (obj == null)
    {
        var tmp = new packet.gMsgBox();
        ProtoBuf.ProtoReader.NoteObject(tmp, reader);
        obj = tmp;
    }
    reader.AppendExtensionData(obj);
}
if (obj == null)
{
    var tmp = new packet.gMsgBox();
    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
    obj = tmp;
}
return obj;
}
/// <summary>
/// Serializes gMsgBoxAck: ret always, err only when non-zero, each Msg in msgs as its own
/// length-prefixed field-3 entry, then extension data.
/// </summary>
private static void Write(packet.gMsgBoxAck obj, ProtoBuf.ProtoWriter writer)
{
    if (((object) obj).GetType() != typeof (packet.gMsgBoxAck))
    {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.gMsgBoxAck), ((object) obj).GetType());
    }
    bool ret;
    ret = obj.ret;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    // As in the other Ack writers, ret is written unconditionally, even when it is false.
    ProtoBuf.ProtoWriter.WriteBoolean(ret, writer);
    uint err;
    err = obj.err;
    if ((err != 0))
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(err, writer);
    }
    System.Collections.Generic.List<packet.gMsgBoxAck.Msg> msgList;
    msgList = obj.msgs;
    if ((msgList != null))
    {
        {
            System.Collections.Generic.List<packet.gMsgBoxAck.Msg> messages = msgList;
            // One field-3 header per message; a null or empty msgs list writes no field 3.
            foreach (packet.gMsgBoxAck.Msg msg in messages)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token;
                // The length prefix reserved here is completed by EndSubItem once the nested Write
                // has finished.
                token = ProtoBuf.ProtoWriter.StartSubItem(msg, writer);
                Write(msg, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}

/// <summary>
/// Reads gMsgBoxAck: ret and err as scalars, field 3 as a repeated run of Msg sub-messages, and
/// anything else as extension data, returning a non-null instance.
/// </summary>
private static packet.gMsgBoxAck Read(packet.gMsgBoxAck obj, ProtoBuf.ProtoReader reader)
{
int field;
while ((field = reader.ReadFieldHeader()) > 0)
{
    bool ret;
    uint err;
    switch (field)
    {
        case 1:
            if (obj == null)
            {
                var tmp = new packet.gMsgBoxAck();
                ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                obj = tmp;
            }
            ret = reader.ReadBoolean();
            obj.ret = ret;
            break;
        case 2:
            if (obj == null)
            {
                var tmp = new packet.gMsgBoxAck();
                ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                obj = tmp;
            }
            err = reader.ReadUInt32();
            obj.err = err;
            break;
        case 3:
            if (obj == null)
            {
                var tmp = new packet.gMsgBoxAck();
                ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                obj = tmp;
            }
            System.Collections.Generic.List<packet.gMsgBoxAck.Msg> msgList;
            msgList = obj.msgs;
            if (msgList == null)
            {
                msgList = new System.Collections.Generic.List<packet.gMsgBoxAck.Msg>();
            }
            int fieldNumber;
            // The saved number lets the loop keep reading consecutive field-3 entries; any other
            // header ends the run and control returns to the switch.
            fieldNumber = reader.FieldNumber;
            do
            {
                System.Collections.Generic.List<packet.gMsgBoxAck.Msg> target;
                target = msgList;
                ProtoBuf.SubItemToken token;
                token = ProtoBuf.ProtoReader.StartSubItem(reader);
                packet.gMsgBoxAck.Msg item;
                // Each Msg is read inside the bounds opened by StartSubItem, starting from null
                // rather than from an existing object.
                item = Read((packet.gMsgBoxAck.Msg) null, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                target.Add(item);
            } while (reader.TryReadFieldHeader(fieldNumber));
            break;
        default:
            if (obj == null)
            {
                var tmp = new packet.gMsgBoxAck();
                ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                obj = tmp;
            }
            reader.AppendExtensionData(obj);
            break;
    }
}
if (obj == null)
{
    var tmp = new packet.gMsgBoxAck();
    ProtoBuf.ProtoReader.NoteObject(tmp, reader);
    obj = tmp;
}
return obj;
}

/// <summary>
/// Serializes one Msg: id as a varint when non-zero, type under field 2 through an explicit
/// enum-to-number table, value, value_option, uid and request_id only when non-null and non-empty,
/// manager only when true, then extension data.
/// </summary>
private static void Write(packet.gMsgBoxAck.Msg obj, ProtoBuf.ProtoWriter writer)
{
    if (((object) obj).GetType() != typeof (packet.gMsgBoxAck.Msg))
    {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.gMsgBoxAck.Msg), ((object) obj).GetType());
    }
    ulong id;
    id = obj.id;
    // id is a 64-bit unsigned varint, and a zero id writes nothing for field 1.
    if ((id != 0UL))
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt64(id, writer);
    }
    packet.MsgType type;
    type = obj.type;
    // When type is MSG_TICKET, nothing at all is written for field 2.
    if ((type != packet.MsgType.MSG_TICKET))
    {
    // The header goes out first; the switch below then writes the varint number that belongs under
    // it.
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        // Each listed member is written as a fixed wire number, for example MSG_COIN as 4 and
        // MSG_BINGO_INVITE_REWARD_BLOCK as 29. Changing a number in this table changes what other
        // readers of the stream receive.
        switch (type)
        {
            case packet.MsgType.MSG_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                break;
            case packet.MsgType.MSG_SOCIAL_TICKET:
                ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                break;
            case packet.MsgType.MSG_TICKET:
                ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                break;
            case packet.MsgType.MSG_COIN:
                ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                break;
            case packet.MsgType.MSG_FIRST_PURCHASE_COIN:
                ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                break;
            case packet.MsgType.MSG_FIRST_PURCHASE_TICKET:
                ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                break;
            case packet.MsgType.MSG_COUPON_COIN:
                ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                break;
            case packet.MsgType.MSG_COUPON_TICKET:
                ProtoBuf.ProtoWriter.WriteInt32(8, writer);
                break;
            case packet.MsgType.MSG_MANAGER_COIN:
                ProtoBuf.ProtoWriter.WriteInt32(9, writer);
                break;
            case packet.MsgType.MSG_MANAGER_TICKET:
                ProtoBuf.ProtoWriter.WriteInt32(10, writer);
                break;
            case packet.MsgType.MSG_TEXT:
                ProtoBuf.ProtoWriter.WriteInt32(11, writer);
                break;
            case packet.MsgType.MSG_EMPTY_12:
                ProtoBuf.ProtoWriter.WriteInt32(12, writer);
                break;
            case packet.MsgType.MSG_EMPTY_13:
                ProtoBuf.ProtoWriter.WriteInt32(13, writer);
                break;
            case packet.MsgType.MSG_EMPTY_14:
                ProtoBuf.ProtoWriter.WriteInt32(14, writer);
                break;
            case packet.MsgType.MSG_EMPTY_15:
                ProtoBuf.ProtoWriter.WriteInt32(15, writer);
                break;
            case packet.MsgType.MSG_EMPTY_16:
                ProtoBuf.ProtoWriter.WriteInt32(16, writer);
                break;
            case packet.MsgType.MSG_EMPTY_17:
                ProtoBuf.ProtoWriter.WriteInt32(17, writer);
                break;
            case packet.MsgType.MSG_EMPTY_18:
                ProtoBuf.ProtoWriter.WriteInt32(18, writer);
                break;
            case packet.MsgType.MSG_EMPTY_19:
                ProtoBuf.ProtoWriter.WriteInt32(19, writer);
                break;
            case packet.MsgType.MSG_EMPTY_20:
                ProtoBuf.ProtoWriter.WriteInt32(20, writer);
                break;
            case packet.MsgType.MSG_EMPTY_21:
                ProtoBuf.ProtoWriter.WriteInt32(21, writer);
                break;
            case packet.MsgType.MSG_TOURNAMENT_OPEN_BONUS:
                ProtoBuf.ProtoWriter.WriteInt32(22, writer);
                break;
            case packet.MsgType.MSG_BINGO_POINT_TICKET:
                ProtoBuf.ProtoWriter.WriteInt32(23, writer);
                break;
            case packet.MsgType.MSG_BINGO_SEASON_1ST:
                ProtoBuf.ProtoWriter.WriteInt32(24, writer);
                break;
            case packet.MsgType.MSG_BINGO_SEASON_2ND:
                ProtoBuf.ProtoWriter.WriteInt32(25, writer);
                break;
            case packet.MsgType.MSG_BINGO_SEASON_3RD:
                ProtoBuf.ProtoWriter.WriteInt32(26, writer);
                break;
            case packet.MsgType.MSG_BINGO_STARTER_PACK:
                ProtoBuf.ProtoWriter.WriteInt32(27, writer);
                break;
            case packet.MsgType.MSG_BINGO_INVITE_REWARD_ONE:
                ProtoBuf.ProtoWriter.WriteInt32(28, writer);
                break;
            case packet.MsgType.MSG_BINGO_INVITE_REWARD_BLOCK:
                ProtoBuf.ProtoWriter.WriteInt32(29, writer);
                break;
            default:
                // A value that matches no listed member reaches ThrowEnumException, which reports
                // the unmapped value through the writer.
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, type);
                break;
        }
    }
    string value;
    value = obj.value;
    // value is written only when it is neither null nor empty, so both cases leave field 3 out of
    // the output.
    if ((value != null))
    {
        if ((value != ""))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(value, writer);
        }
    }
    string valueOption;
    valueOption = obj.value_option;
    // The same null-and-empty rule applies to value_option at field 4.
    if ((valueOption != null))
    {
        if ((valueOption != ""))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(valueOption, writer);
        }
    }
    bool manager;
    manager = obj.manager;
    // manager is written only when true, so false leaves field 5 out of the output.
    if (manager)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(manager, writer);
    }
    string uid;
    uid = obj.uid;
    // uid at field 6 follows the same null-and-empty skip as the other strings in Msg.
    if ((uid != null))
    {
        if ((uid != ""))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(uid, writer);
        }
    }
    string requestId;
    requestId = obj.request_id;
    // request_id at field 7 is also skipped when null or empty.
    if ((requestId != null))
    {
        if ((requestId != ""))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(requestId, writer);
        }
    }
    // Extension data captured during a Read of this Msg is appended after all known fields.
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}
}
