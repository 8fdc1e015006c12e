/*
 * Serializes and deserializes the login-related packet messages (band, Facebook and guest login,
 * logout and login info, each with its ack) using protobuf-net's low-level ProtoWriter and
 * ProtoReader, and suppresses the compiler warnings for missing XML docs, obsolete members and CLS
 * attributes. Each Write checks that the instance is exactly the expected type. It then emits
 * known fields in ascending field-number order, skipping most default values, and finishes by
 * appending any stored extension data so unknown fields survive a round trip. Each Read loops over
 * field headers until the reader reports 0, creates the instance lazily and registers it with
 * NoteObject, and assigns fields by number. Unrecognised numbers go into extension data, and an
 * empty input still yields a new object. Nested badge entries in gLoginInfoAck are written as
 * length-delimited sub-items through a separate Write overload for the Badge type.
 */
#pragma warning disable CS1591, CS0612, CS3021

public sealed partial class PBSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// The exact-type check runs before any bytes are written. A subclass instance is rejected
    /// through ThrowUnexpectedSubtype rather than serialized with only the base fields.
    /// </summary>
    private static void Write(packet.gLoginBand value, ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(packet.gLoginBand))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.gLoginBand), value.GetType());
        }
        // Null and empty strings are both skipped, so after a round trip the reader leaves uid at
        // whatever the target object already held. An empty string therefore cannot be told apart
        // from an absent one.
        string uid = value.uid;
        if (!string.IsNullOrEmpty(uid))
        {
            // The header packs field number and wire type as (field << 3) | type. For field 1 with
            // the length-delimited String type (2), that is (1 << 3) | 2 = 0x0A.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(uid, writer);
        }
        // Here pw is a 64-bit unsigned integer written as a varint, and zero is omitted. For
        // example, pw = 300 is written as header 0x10 ((2 << 3) | 0) followed by the bytes 0xAC
        // 0x02.
        ulong pw = value.pw;
        if (pw != 0ul)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt64(pw, writer);
        }
        string accessToken = value.access_token;
        if (!string.IsNullOrEmpty(accessToken))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(accessToken, writer);
        }
        // Repeated strings are written unpacked: every element gets its own field-4 header. A null
        // list and an empty list both produce no bytes.
        System.Collections.Generic.List<string> bandKeys = value.band_key;
        if (bandKeys != null)
        {
            foreach (string bandKey in bandKeys)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(bandKey, writer);
            }
        }
        string profileImageUrl = value.profile_image_url;
        if (!string.IsNullOrEmpty(profileImageUrl))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(profileImageUrl, writer);
        }
        // The boolean is written only when true. False is the default and is left out, so a reader
        // sees no field 6 at all.
        bool isDeniedMessage = value.is_denied_message;
        if (isDeniedMessage)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(isDeniedMessage, writer);
        }
        // Re-emits fields that Read stored because it did not recognise their numbers. They are
        // placed after all known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// The value parameter may be null, meaning build a new object, or an existing instance that
    /// the incoming fields are merged into. Fields absent from the input keep the values the
    /// instance already had.
    /// </summary>
    private static packet.gLoginBand Read(packet.gLoginBand value, ProtoBuf.ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the message or the current sub-item, which ends
        // the loop.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // The object is created only once a field actually arrives and is registered with the
            // reader right away. Inputs with no fields are handled after the loop.
            if (value == null)
            {
                value = new packet.gLoginBand();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            string text;
            switch (field)
            {
                case 1:
                    text = reader.ReadString();
                    // A null result from ReadString leaves the existing uid in place instead of
                    // overwriting it with null.
                    if (text != null)
                    {
                        value.uid = text;
                    }
                    break;
                case 2:
                    // The full 64-bit varint is read, so any value written by the ulong branch of
                    // Write is recovered unchanged.
                    value.pw = reader.ReadUInt64();
                    break;
                case 3:
                    text = reader.ReadString();
                    if (text != null)
                    {
                        value.access_token = text;
                    }
                    break;
                case 4:
                    System.Collections.Generic.List<string> bandKeys = value.band_key;
                    if (bandKeys == null)
                    {
                        bandKeys = new System.Collections.Generic.List<string>();
                    }
                    // The current field number is captured so that the do/while can keep consuming
                    // entries as long as the next header repeats the same number.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        bandKeys.Add(reader.ReadString());
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                case 5:
                    text = reader.ReadString();
                    if (text != null)
                    {
                        value.profile_image_url = text;
                    }
                    break;
                case 6:
                    value.is_denied_message = reader.ReadBoolean();
                    break;
                default:
                    // Unknown field numbers are kept as extension data on the object instead of
                    // being dropped, and Write appends them again.
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // When the input has no fields the loop body never runs, so a fresh, registered instance
        // is created here. The method therefore never returns null.
        if (value == null)
        {
            value = new packet.gLoginBand();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes the reply to a band login: a success flag, an error code and a first-time flag in
    /// fields 1 to 3.
    /// </summary>
    private static void Write(packet.gLoginBandAck value, ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(packet.gLoginBandAck))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.gLoginBandAck), value.GetType());
        }
        bool ret = value.ret;
        // Unlike the other booleans in this file, ret is written even when false. Every serialized
        // ack therefore carries at least field 1.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(ret, writer);
        uint err = value.err;
        // An error code of zero is omitted, so on reading err keeps its prior value. For a fresh
        // object that is the type's default.
        if (err != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(err, writer);
        }
        bool isFirstTime = value.is_first_time;
        if (isFirstTime)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(isFirstTime, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Mirrors the Write above. Each varint field is read directly into the object, and
    /// unrecognised fields go to extension data.
    /// </summary>
    private static packet.gLoginBandAck Read(packet.gLoginBandAck value, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new packet.gLoginBandAck();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.ret = reader.ReadBoolean();
                    break;
                case 2:
                    value.err = reader.ReadUInt32();
                    break;
                case 3:
                    value.is_first_time = reader.ReadBoolean();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new packet.gLoginBandAck();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes a Facebook registration request as three optional strings. Field numbers are per
    /// message, so uid is field 2 here but field 1 in gLoginBand.
    /// </summary>
    private static void Write(packet.gRegisterFacebook value, ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(packet.gRegisterFacebook))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.gRegisterFacebook), value.GetType());
        }
        string name = value.name;
        if (!string.IsNullOrEmpty(name))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(name, writer);
        }
        string uid = value.uid;
        if (!string.IsNullOrEmpty(uid))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(uid, writer);
        }
        string accessToken = value.access_token;
        if (!string.IsNullOrEmpty(accessToken))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(accessToken, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Each of the three string fields keeps its previous value if ReadString yields null, matching
    /// the pattern in the other readers.
    /// </summary>
    private static packet.gRegisterFacebook Read(packet.gRegisterFacebook value, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new packet.gRegisterFacebook();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            string text;
            switch (field)
            {
                case 1:
                    text = reader.ReadString();
                    if (text != null)
                    {
                        value.name = text;
                    }
                    break;
                case 2:
                    text = reader.ReadString();
                    if (text != null)
                    {
                        value.uid = text;
                    }
                    break;
                case 3:
                    text = reader.ReadString();
                    if (text != null)
                    {
                        value.access_token = text;
                    }
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new packet.gRegisterFacebook();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes the Facebook registration reply. It has the same ret and err layout as the other acks
    /// but no first-time flag.
    /// </summary>
    private static void Write(packet.gRegisterFacebookAck value, ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(packet.gRegisterFacebookAck))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.gRegisterFacebookAck), value.GetType());
        }
        bool ret = value.ret;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(ret, writer);
        uint err = value.err;
        if (err != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(err, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads only ret and err. Field 3, which other acks use for a first-time flag, would fall into
    /// extension data here.
    /// </summary>
    private static packet.gRegisterFacebookAck Read(packet.gRegisterFacebookAck value, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new packet.gRegisterFacebookAck();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.ret = reader.ReadBoolean();
                    break;
                case 2:
                    value.err = reader.ReadUInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new packet.gRegisterFacebookAck();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes a guest login. Its pw is a string sent with the String wire type, unlike the numeric
    /// varint pw in gLoginBand.
    /// </summary>
    private static void Write(packet.gLoginGuest value, ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(packet.gLoginGuest))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.gLoginGuest), value.GetType());
        }
        string uid = value.uid;
        if (!string.IsNullOrEmpty(uid))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(uid, writer);
        }
        string pw = value.pw;
        if (!string.IsNullOrEmpty(pw))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(pw, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Field 2 is read with ReadString to match the string pw that the guest Write emits.
    /// </summary>
    private static packet.gLoginGuest Read(packet.gLoginGuest value, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new packet.gLoginGuest();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            string text;
            switch (field)
            {
                case 1:
                    text = reader.ReadString();
                    if (text != null)
                    {
                        value.uid = text;
                    }
                    break;
                case 2:
                    text = reader.ReadString();
                    if (text != null)
                    {
                        value.pw = text;
                    }
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new packet.gLoginGuest();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes the guest login reply with the same three-field layout as gLoginBandAck.
    /// </summary>
    private static void Write(packet.gLoginGuestAck value, ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(packet.gLoginGuestAck))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.gLoginGuestAck), value.GetType());
        }
        bool ret = value.ret;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(ret, writer);
        uint err = value.err;
        if (err != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(err, writer);
        }
        bool isFirstTime = value.is_first_time;
        if (isFirstTime)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(isFirstTime, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Field numbers and types match gLoginBandAck, so the two acks share one wire shape.
    /// </summary>
    private static packet.gLoginGuestAck Read(packet.gLoginGuestAck value, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new packet.gLoginGuestAck();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.ret = reader.ReadBoolean();
                    break;
                case 2:
                    value.err = reader.ReadUInt32();
                    break;
                case 3:
                    value.is_first_time = reader.ReadBoolean();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new packet.gLoginGuestAck();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// gLogout has no known fields. Apart from the type check, the only output is whatever
    /// extension data the instance carries, which may be zero bytes.
    /// </summary>
    private static void Write(packet.gLogout value, ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(packet.gLogout))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.gLogout), value.GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// With no known fields there is no switch, and every incoming field is stored as extension
    /// data.
    /// </summary>
    private static packet.gLogout Read(packet.gLogout value, ProtoBuf.ProtoReader reader)
    {
        // The header value is not kept because every field takes the same path.
        while (reader.ReadFieldHeader() > 0)
        {
            if (value == null)
            {
                value = new packet.gLogout();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            reader.AppendExtensionData(value);
        }
        if (value == null)
        {
            value = new packet.gLogout();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes the logout reply: ret always, err only when non-zero.
    /// </summary>
    private static void Write(packet.gLogoutAck value, ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(packet.gLogoutAck))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.gLogoutAck), value.GetType());
        }
        bool ret = value.ret;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(ret, writer);
        uint err = value.err;
        if (err != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(err, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Decodes the logout reply's two fields, with anything else kept as extension data.
    /// </summary>
    private static packet.gLogoutAck Read(packet.gLogoutAck value, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new packet.gLogoutAck();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.ret = reader.ReadBoolean();
                    break;
                case 2:
                    value.err = reader.ReadUInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new packet.gLogoutAck();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes two launch flags, each only when true. An instance with both false and no extension
    /// data serializes to an empty message.
    /// </summary>
    private static void Write(packet.gLoginInfo value, ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(packet.gLoginInfo))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.gLoginInfo), value.GetType());
        }
        bool runFrom = value.run_from;
        if (runFrom)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(runFrom, writer);
        }
        bool runFromInstalled = value.run_from_installed;
        if (runFromInstalled)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(runFromInstalled, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Both flags are varint booleans. Absent flags leave the instance's current values untouched.
    /// </summary>
    private static packet.gLoginInfo Read(packet.gLoginInfo value, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new packet.gLoginInfo();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.run_from = reader.ReadBoolean();
                    break;
                case 2:
                    value.run_from_installed = reader.ReadBoolean();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new packet.gLoginInfo();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes the login-info reply, fields 1 to 15, in ascending order. Scalars are skipped when
    /// zero, false or empty, except ret, which is always written.
    /// </summary>
    private static void Write(packet.gLoginInfoAck value, ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(packet.gLoginInfoAck))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.gLoginInfoAck), value.GetType());
        }
        bool ret = value.ret;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(ret, writer);
        uint err = value.err;
        if (err != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(err, writer);
        }
        // The name, character, room_id and ip strings all follow the same rule: null or empty
        // means the field is omitted.
        string name = value.name;
        if (!string.IsNullOrEmpty(name))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(name, writer);
        }
        bool scenarioEnd = value.scenario_end;
        if (scenarioEnd)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(scenarioEnd, writer);
        }
        bool characterEnd = value.character_end;
        if (characterEnd)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(characterEnd, writer);
        }
        bool tutorialEnd = value.tutorial_end;
        if (tutorialEnd)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(tutorialEnd, writer);
        }
        string character = value.character;
        if (!string.IsNullOrEmpty(character))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(character, writer);
        }
        // The uint fields ticket_box_size, level, port, purchase_count and max_betting are written
        // as varints only when non-zero.
        uint ticketBoxSize = value.ticket_box_size;
        if (ticketBoxSize != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(ticketBoxSize, writer);
        }
        uint level = value.level;
        if (level != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(level, writer);
        }
        // Each badge is written as its own length-delimited field 10, with header (10 << 3) | 2 =
        // 0x52. A null or empty list writes nothing.
        System.Collections.Generic.List<packet.gLoginInfoAck.Badge> badges = value.badges;
        if (badges != null)
        {
            foreach (packet.gLoginInfoAck.Badge badge in badges)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
                // StartSubItem opens a length-prefixed block and returns a token. The nested Write
                // must run before EndSubItem receives that same token, which completes the length
                // prefix.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(badge, writer);
                // Overload resolution picks the Write for the Badge type, which serializes the
                // badge's own fields inside the open sub-item.
                Write(badge, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        string roomId = value.room_id;
        if (!string.IsNullOrEmpty(roomId))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(roomId, writer);
        }
        string ip = value.ip;
        if (!string.IsNullOrEmpty(ip))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(ip, writer);
        }
        // Worked example: port 8080 is sent as header 0x68 ((13 << 3) | 0) followed by the varint
        // bytes 0x90 0x3F.
        uint port = value.port;
        if (port != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(port, writer);
        }
        uint purchaseCount = value.purchase_count;
        if (purchaseCount != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(purchaseCount, writer);
        }
        uint maxBetting = value.max_betting;
        if (maxBetting != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(maxBetting, writer);
        }
        // Extension data is appended after field 15, keeping all known fields ahead of any
        // carried-over unknown fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
}

#pragma warning restore CS1591, CS0612, CS3021
