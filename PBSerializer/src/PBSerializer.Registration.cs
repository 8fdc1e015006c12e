public sealed partial class PBSerializer : global::ProtoBuf.Meta.TypeModel {
/// <summary>
/// Writes each non-zero field of gInit as a varint, in field-number order 1 to 4, then any unknown
/// fields kept from an earlier Read. obj must be non-null, because GetType is called on it first.
/// </summary>
private static void Write(packet.gInit obj, global::ProtoBuf.ProtoWriter dest) {
    // Only the exact type is accepted. An instance of a subclass makes ThrowUnexpectedSubtype
    // throw, so members added by a derived type are never silently left out of the output.
    if(obj.GetType() != typeof(packet.gInit)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.gInit), obj.GetType());

    // type fields
    {
        // A zero value writes nothing, and a reader that finds no field 1 leaves major as the
        // object already holds it. For major = 3 the output is the header byte 0x08 (field 1
        // shifted left by three, wire type 0) followed by 0x03.
        uint tmp = obj.major;
        checked { if(tmp != (uint)0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32((uint)(tmp), dest); } }
    }
    {
        uint tmp = obj.minor;
        // Field 2 has header byte 0x10. Larger values take more varint bytes, seven value bits per
        // byte with the low bits first, so minor = 300 is written as 0x10 0xAC 0x02.
        checked { if(tmp != (uint)0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32((uint)(tmp), dest); } }
    }
    {
        uint tmp = obj.patch;
        // Fields 3 and 4 follow the same zero-skip rule, with header bytes 0x18 and 0x20.
        checked { if(tmp != (uint)0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32((uint)(tmp), dest); } }
    }
    {
        uint tmp = obj.build;
        checked { if(tmp != (uint)0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32((uint)(tmp), dest); } }
    }
    // extensible tail-call
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
/// <summary>
/// Fills obj from source, or builds a new gInit when obj is null. Passing an existing instance
/// merges the stream into it, and the result is never null.
/// </summary>
private static packet.gInit Read(packet.gInit obj, global::ProtoBuf.ProtoReader source) {
   int num;
    // ReadFieldHeader returns 0 at the end of the message, which ends the loop. Each positive
    // value is the field number of the next field, and fields may arrive in any order.
    while ((num = source.ReadFieldHeader()) > 0) {
        switch(num) {
            case 1:
                // The object is created only when the first field arrives, and NoteObject
                // registers it with the reader before any member is set on it.
                if(obj== null) global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gInit(), source);
                uint newVal1 = source.ReadUInt32();
                // If field 1 appears more than once, each assignment overwrites the one before, so
                // the last value in the stream wins.
                obj.major = newVal1;
                break;
            case 2:
                if(obj== null) global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gInit(), source);
                uint newVal2 = source.ReadUInt32();
                obj.minor = newVal2;
                break;
            case 3:
                if(obj== null) global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gInit(), source);
                uint newVal3 = source.ReadUInt32();
                obj.patch = newVal3;
                break;
            case 4:
                if(obj== null) global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gInit(), source);
                uint newVal4 = source.ReadUInt32();
                obj.build = newVal4;
                break;
            // Every field number without its own case lands here, whatever its wire type.
            default:
				// The object must exist before AppendExtensionData is called, because the unknown
				// field's bytes are stored on it. The call also moves the reader past the field,
				// so the loop continues with the next header.
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gInit(), source);
                source.AppendExtensionData(obj); // includes skip
                break;
        }
    }
    // An empty message, where ReadFieldHeader returns 0 at once, still yields a fresh registered
    // instance rather than null.
    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gInit(), source);
    return obj;
}
/// <summary>
/// Unlike the gInit writer, this one emits fields 1, 3, 4 and 5 even when they are zero or false,
/// and skips only err when it is 0. Every output therefore carries at least those four fields.
/// </summary>
private static void Write(packet.gInitAck obj, global::ProtoBuf.ProtoWriter dest) {
    if(obj.GetType() != typeof(packet.gInitAck)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.gInitAck), obj.GetType());

    // type fields
    {
        // ret is written unconditionally: false becomes 0x08 0x00 and true becomes 0x08 0x01, so a
        // reader always sees an explicit value.
        bool tmp = obj.ret;
         { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteBoolean((bool)(tmp), dest); }
    }
    {
        // err follows the zero-skip rule: 0 writes nothing, and the reader's member stays as
        // constructed.
        uint tmp = obj.err;
        checked { if(tmp != (uint)0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32((uint)(tmp), dest); } }
    }
    {
        // secret always goes out as field 3 (header 0x18), even when it is 0, in which case it
        // costs two bytes: 0x18 0x00.
        uint tmp = obj.secret;
         { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32((uint)(tmp), dest); }
    }
    {
        // session is written as a 64-bit unsigned varint, so any value up to 2^64 − 1 takes at
        // most ten bytes after the header 0x20.
        ulong tmp = obj.session;
         { global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt64((ulong)(tmp), dest); }
    }
    {
        // zip_ver is a signed int written as a plain varint, not zigzag. A negative value such as
        // -1 is sign-extended to 64 bits and takes ten bytes after the header 0x28.
        int tmp = obj.zip_ver;
         { global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32((int)(tmp), dest); }
    }
    // extensible tail-call
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
/// <summary>
/// Reads the five field numbers that the matching Write emits, with the same lazy creation,
/// last-wins and unknown-field rules as the gInit reader.
/// </summary>
private static packet.gInitAck Read(packet.gInitAck obj, global::ProtoBuf.ProtoReader source) {
   int num;
    while ((num = source.ReadFieldHeader()) > 0) {
        switch(num) {
            case 1:
                if(obj== null) global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gInitAck(), source);
                bool newVal5 = source.ReadBoolean();
                obj.ret = newVal5;
                break;
            case 2:
                if(obj== null) global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gInitAck(), source);
                uint newVal6 = source.ReadUInt32();
                obj.err = newVal6;
                break;
            case 3:
                if(obj== null) global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gInitAck(), source);
                uint newVal7 = source.ReadUInt32();
                obj.secret = newVal7;
                break;
            case 4:
                if(obj== null) global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gInitAck(), source);
                // Field 4 is read as 64 bits, so a session written as a ulong comes back
                // unchanged, including values above uint.MaxValue.
                ulong newVal8 = source.ReadUInt64();
                obj.session = newVal8;
                break;
            case 5:
                if(obj== null) global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gInitAck(), source);
                // The signed read reverses the sign-extended encoding, so a -1 written by Write
                // comes back as -1.
                int newVal9 = source.ReadInt32();
                obj.zip_ver = newVal9;
                break;
            default:
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gInitAck(), source);
                source.AppendExtensionData(obj); // includes skip
                break;
        }
    }
    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gInitAck(), source);
    return obj;
}
/// <summary>
/// Writes the single session field only when it is non-zero. A zero session produces a message
/// holding nothing but any stored unknown fields.
/// </summary>
private static void Write(packet.gReinit obj, global::ProtoBuf.ProtoWriter dest) {
    if(obj.GetType() != typeof(packet.gReinit)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.gReinit), obj.GetType());

    // type fields
    {
        // For session = 1 the known part is two bytes, 0x08 0x01. For session = 0 it is empty, and
        // the reader leaves its member untouched.
        ulong tmp = obj.session;
        checked { if(tmp != (ulong)0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt64((ulong)(tmp), dest); } }
    }
    // extensible tail-call
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
/// <summary>
/// Reading a message without field 1 leaves session as the new or passed-in object holds it. Field
/// 1 appearing twice keeps the later value.
/// </summary>
private static packet.gReinit Read(packet.gReinit obj, global::ProtoBuf.ProtoReader source) {
   int num;
    while ((num = source.ReadFieldHeader()) > 0) {
        switch(num) {
            case 1:
                if(obj== null) global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gReinit(), source);
                ulong newVal10 = source.ReadUInt64();
                obj.session = newVal10;
                break;
            default:
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gReinit(), source);
                source.AppendExtensionData(obj); // includes skip
                break;
        }
    }
    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gReinit(), source);
    return obj;
}
/// <summary>
/// Writes ret always, then err and session only when they are non-zero, then the stored unknown
/// fields.
/// </summary>
private static void Write(packet.gReinitAck obj, global::ProtoBuf.ProtoWriter dest) {
    if(obj.GetType() != typeof(packet.gReinitAck)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.gReinitAck), obj.GetType());

    // type fields
    {
        bool tmp = obj.ret;
         { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteBoolean((bool)(tmp), dest); }
    }
    {
        uint tmp = obj.err;
        checked { if(tmp != (uint)0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32((uint)(tmp), dest); } }
    }
    {
        ulong tmp = obj.session;
        // session is field 3 here, but field 1 in gReinit, so the same member name sits at
        // different numbers in the two types.
        checked { if(tmp != (ulong)0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt64((ulong)(tmp), dest); } }
    }
    // extensible tail-call
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
/// <summary>
/// Mirrors the matching Write: field 1 is ret, field 2 is err and field 3 is session. Any other
/// number is kept as extension data.
/// </summary>
private static packet.gReinitAck Read(packet.gReinitAck obj, global::ProtoBuf.ProtoReader source) {
   int num;
    while ((num = source.ReadFieldHeader()) > 0) {
        switch(num) {
            case 1:
                if(obj== null) global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gReinitAck(), source);
                bool newVal11 = source.ReadBoolean();
                obj.ret = newVal11;
                break;
            case 2:
                if(obj== null) global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gReinitAck(), source);
                uint newVal12 = source.ReadUInt32();
                obj.err = newVal12;
                break;
            case 3:
                if(obj== null) global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gReinitAck(), source);
                ulong newVal13 = source.ReadUInt64();
                obj.session = newVal13;
                break;
            default:
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gReinitAck(), source);
                source.AppendExtensionData(obj); // includes skip
                break;
        }
    }
    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gReinitAck(), source);
    return obj;
}
/// <summary>
/// Writes three length-delimited string fields. null and the empty string are both skipped, so a
/// reader cannot tell them apart and keeps its own value.
/// </summary>
private static void Write(packet.gRegisterBand obj, global::ProtoBuf.ProtoWriter dest) {
    if(obj.GetType() != typeof(packet.gRegisterBand)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.gRegisterBand), obj.GetType());

    // type fields
    {
        // WireType.String puts a byte length before the UTF-8 bytes. For name = "ab" the output is
        // 0x0A (field 1, wire type 2), 0x02, 0x61, 0x62.
        string tmp = obj.name;
        if(tmp != null && tmp != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString((string)(tmp), dest); }
    }
    {
        string tmp = obj.uid;
        if(tmp != null && tmp != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString((string)(tmp), dest); }
    }
    {
        string tmp = obj.pw;
        if(tmp != null && tmp != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString((string)(tmp), dest); }
    }
    // extensible tail-call
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
/// <summary>
/// Reads name, uid and pw in any order. A field missing from the stream leaves its member
/// untouched, and a repeated field keeps the last string read.
/// </summary>
private static packet.gRegisterBand Read(packet.gRegisterBand obj, global::ProtoBuf.ProtoReader source) {
   int num;
    while ((num = source.ReadFieldHeader()) > 0) {
        switch(num) {
            case 1:
                if(obj== null) global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gRegisterBand(), source);
                string newVal14 = source.ReadString();
                // The null check keeps the existing member when ReadString yields null, so a
                // member is only ever replaced by a non-null string.
                if(newVal14 != null) obj.name = newVal14;
                break;
            case 2:
                if(obj== null) global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gRegisterBand(), source);
                string newVal15 = source.ReadString();
                if(newVal15 != null) obj.uid = newVal15;
                break;
            case 3:
                if(obj== null) global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gRegisterBand(), source);
                string newVal16 = source.ReadString();
                if(newVal16 != null) obj.pw = newVal16;
                break;
            default:
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gRegisterBand(), source);
                source.AppendExtensionData(obj); // includes skip
                break;
        }
    }
    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gRegisterBand(), source);
    return obj;
}
/// <summary>
/// Writes ret always and err only when it is non-zero, the same field layout as the other
/// acknowledgement writers in this class.
/// </summary>
private static void Write(packet.gRegisterBandAck obj, global::ProtoBuf.ProtoWriter dest) {
    if(obj.GetType() != typeof(packet.gRegisterBandAck)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.gRegisterBandAck), obj.GetType());

    // type fields
    {
        bool tmp = obj.ret;
         { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteBoolean((bool)(tmp), dest); }
    }
    {
        uint tmp = obj.err;
        checked { if(tmp != (uint)0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32((uint)(tmp), dest); } }
    }
    // extensible tail-call
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
/// <summary>
/// Field 1 fills ret and field 2 fills err. A message carrying only ret = true decodes with err
/// left as constructed.
/// </summary>
private static packet.gRegisterBandAck Read(packet.gRegisterBandAck obj, global::ProtoBuf.ProtoReader source) {
   int num;
    while ((num = source.ReadFieldHeader()) > 0) {
        switch(num) {
            case 1:
                if(obj== null) global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gRegisterBandAck(), source);
                bool newVal17 = source.ReadBoolean();
                obj.ret = newVal17;
                break;
            case 2:
                if(obj== null) global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gRegisterBandAck(), source);
                uint newVal18 = source.ReadUInt32();
                obj.err = newVal18;
                break;
            default:
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gRegisterBandAck(), source);
                source.AppendExtensionData(obj); // includes skip
                break;
        }
    }
    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gRegisterBandAck(), source);
    return obj;
}
/// <summary>
/// Writes three optional strings and one flag. Each string is skipped when it is null or empty, and
/// the flag is skipped unless it is true.
/// </summary>
private static void Write(packet.gLoginFacebook obj, global::ProtoBuf.ProtoWriter dest) {
    if(obj.GetType() != typeof(packet.gLoginFacebook)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.gLoginFacebook), obj.GetType());

    // type fields
    {
        string tmp = obj.uid;
        if(tmp != null && tmp != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString((string)(tmp), dest); }
    }
    {
        string tmp = obj.access_token;
        if(tmp != null && tmp != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString((string)(tmp), dest); }
    }
    {
        string tmp = obj.profile_image_url;
        if(tmp != null && tmp != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString((string)(tmp), dest); }
    }
    {
        bool tmp = obj.is_denied_message;
        // is_denied_message is written only when it is true, as 0x20 0x01. false costs nothing,
        // and a reader then leaves the member as constructed.
        if(tmp) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteBoolean((bool)(tmp), dest); }
    }
    // extensible tail-call
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
/// <summary>
/// Fields 1 to 3 are strings with the same null guard as the gRegisterBand reader, and field 4 is a
/// boolean.
/// </summary>
private static packet.gLoginFacebook Read(packet.gLoginFacebook obj, global::ProtoBuf.ProtoReader source) {
   int num;
    while ((num = source.ReadFieldHeader()) > 0) {
        switch(num) {
            case 1:
                if(obj== null) global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gLoginFacebook(), source);
                string newVal19 = source.ReadString();
                if(newVal19 != null) obj.uid = newVal19;
                break;
            case 2:
                if(obj== null) global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gLoginFacebook(), source);
                string newVal20 = source.ReadString();
                if(newVal20 != null) obj.access_token = newVal20;
                break;
            case 3:
                if(obj== null) global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gLoginFacebook(), source);
                string newVal21 = source.ReadString();
                if(newVal21 != null) obj.profile_image_url = newVal21;
                break;
            case 4:
                if(obj== null) global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gLoginFacebook(), source);
                bool newVal22 = source.ReadBoolean();
                obj.is_denied_message = newVal22;
                break;
            default:
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gLoginFacebook(), source);
                source.AppendExtensionData(obj); // includes skip
                break;
        }
    }
    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gLoginFacebook(), source);
    return obj;
}
/// <summary>
/// Writes ret always, err only when it is non-zero, and is_first_time only when it is true.
/// </summary>
private static void Write(packet.gLoginFacebookAck obj, global::ProtoBuf.ProtoWriter dest) {
    if(obj.GetType() != typeof(packet.gLoginFacebookAck)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.gLoginFacebookAck), obj.GetType());

    // type fields
    {
        bool tmp = obj.ret;
         { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteBoolean((bool)(tmp), dest); }
    }
    {
        uint tmp = obj.err;
        checked { if(tmp != (uint)0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32((uint)(tmp), dest); } }
    }
    {
        bool tmp = obj.is_first_time;
        // When is_first_time is true the output is header 0x18 followed by 0x01. When it is false,
        // nothing is written.
        if(tmp) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteBoolean((bool)(tmp), dest); }
    }
    // extensible tail-call
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
/// <summary>
/// Field numbers match the writer above. A message holding only ret leaves err and is_first_time as
/// the object already holds them.
/// </summary>
private static packet.gLoginFacebookAck Read(packet.gLoginFacebookAck obj, global::ProtoBuf.ProtoReader source) {
   int num;
    while ((num = source.ReadFieldHeader()) > 0) {
        switch(num) {
            case 1:
                if(obj== null) global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gLoginFacebookAck(), source);
                bool newVal23 = source.ReadBoolean();
                obj.ret = newVal23;
                break;
            case 2:
                if(obj== null) global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gLoginFacebookAck(), source);
                uint newVal24 = source.ReadUInt32();
                obj.err = newVal24;
                break;
            case 3:
                if(obj== null) global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gLoginFacebookAck(), source);
                bool newVal25 = source.ReadBoolean();
                obj.is_first_time = newVal25;
                break;
            default:
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gLoginFacebookAck(), source);
                source.AppendExtensionData(obj); // includes skip
                break;
        }
    }
    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gLoginFacebookAck(), source);
    return obj;
}
/// <summary>
/// gRegisterGuest has no known fields, so its output consists only of stored unknown fields and is
/// empty for a freshly built object.
/// </summary>
private static void Write(packet.gRegisterGuest obj, global::ProtoBuf.ProtoWriter dest) {
    if(obj.GetType() != typeof(packet.gRegisterGuest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.gRegisterGuest), obj.GetType());

    // extensible tail-call
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
/// <summary>
/// Every field header falls to the default case, so any content is kept as extension data, and the
/// matching Write emits it again unchanged.
/// </summary>
private static packet.gRegisterGuest Read(packet.gRegisterGuest obj, global::ProtoBuf.ProtoReader source) {
   int num;
    while ((num = source.ReadFieldHeader()) > 0) {
        switch(num) {
            default:
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gRegisterGuest(), source);
                source.AppendExtensionData(obj); // includes skip
                break;
        }
    }
    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gRegisterGuest(), source);
    return obj;
}
/// <summary>
/// Writes ret always, err only when it is non-zero, and the uid and pw strings only when neither is
/// null or empty.
/// </summary>
private static void Write(packet.gRegisterGuestAck obj, global::ProtoBuf.ProtoWriter dest) {
    if(obj.GetType() != typeof(packet.gRegisterGuestAck)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.gRegisterGuestAck), obj.GetType());

    // type fields
    {
        bool tmp = obj.ret;
         { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteBoolean((bool)(tmp), dest); }
    }
    {
        uint tmp = obj.err;
        checked { if(tmp != (uint)0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32((uint)(tmp), dest); } }
    }
    {
        string tmp = obj.uid;
        // uid and pw are fields 3 and 4 here, while in gRegisterBand they are fields 2 and 3, so
        // members with the same name sit at different numbers in each type.
        if(tmp != null && tmp != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString((string)(tmp), dest); }
    }
    {
        string tmp = obj.pw;
        if(tmp != null && tmp != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString((string)(tmp), dest); }
    }
    // extensible tail-call
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
/// <summary>
/// Fields 1 and 2 are read as bool and uint, and fields 3 and 4 as strings guarded against null.
/// Everything else goes to extension data.
/// </summary>
private static packet.gRegisterGuestAck Read(packet.gRegisterGuestAck obj, global::ProtoBuf.ProtoReader source) {
   int num;
    while ((num = source.ReadFieldHeader()) > 0) {
        switch(num) {
            case 1:
                if(obj== null) global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gRegisterGuestAck(), source);
                bool newVal26 = source.ReadBoolean();
                obj.ret = newVal26;
                break;
            case 2:
                if(obj== null) global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gRegisterGuestAck(), source);
                uint newVal27 = source.ReadUInt32();
                obj.err = newVal27;
                break;
            case 3:
                if(obj== null) global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gRegisterGuestAck(), source);
                string newVal28 = source.ReadString();
                if(newVal28 != null) obj.uid = newVal28;
                break;
            case 4:
                if(obj== null) global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gRegisterGuestAck(), source);
                string newVal29 = source.ReadString();
                if(newVal29 != null) obj.pw = newVal29;
                break;
            default:
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gRegisterGuestAck(), source);
                source.AppendExtensionData(obj); // includes skip
                break;
        }
    }
    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gRegisterGuestAck(), source);
    return obj;
}
/// <summary>
/// pw in this type is a 64-bit unsigned number rather than a string. It is written as varint field
/// 1 and omitted when it is 0.
/// </summary>
private static void Write(packet.gDeregister obj, global::ProtoBuf.ProtoWriter dest) {
    if(obj.GetType() != typeof(packet.gDeregister)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.gDeregister), obj.GetType());

    // type fields
    {
        ulong tmp = obj.pw;
        checked { if(tmp != (ulong)0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt64((ulong)(tmp), dest); } }
    }
    // extensible tail-call
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
/// <summary>
/// A string placed in field 1 by a sender would not match the varint read here, because this type
/// reads pw as a 64-bit number.
/// </summary>
private static packet.gDeregister Read(packet.gDeregister obj, global::ProtoBuf.ProtoReader source) {
   int num;
    while ((num = source.ReadFieldHeader()) > 0) {
        switch(num) {
            case 1:
                if(obj== null) global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gDeregister(), source);
                ulong newVal30 = source.ReadUInt64();
                obj.pw = newVal30;
                break;
            default:
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gDeregister(), source);
                source.AppendExtensionData(obj); // includes skip
                break;
        }
    }
    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gDeregister(), source);
    return obj;
}
/// <summary>
/// Same layout as the other acknowledgements: ret always, and err only when it is non-zero.
/// </summary>
private static void Write(packet.gDeregisterAck obj, global::ProtoBuf.ProtoWriter dest) {
    if(obj.GetType() != typeof(packet.gDeregisterAck)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(packet.gDeregisterAck), obj.GetType());

    // type fields
    {
        bool tmp = obj.ret;
         { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteBoolean((bool)(tmp), dest); }
    }
    {
        uint tmp = obj.err;
        checked { if(tmp != (uint)0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32((uint)(tmp), dest); } }
    }
    // extensible tail-call
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
/// <summary>
/// Field 1 fills ret and field 2 fills err. An empty message still returns a new registered
/// instance.
/// </summary>
private static packet.gDeregisterAck Read(packet.gDeregisterAck obj, global::ProtoBuf.ProtoReader source) {
   int num;
    while ((num = source.ReadFieldHeader()) > 0) {
        switch(num) {
            case 1:
                if(obj== null) global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gDeregisterAck(), source);
                bool newVal31 = source.ReadBoolean();
                obj.ret = newVal31;
                break;
            case 2:
                if(obj== null) global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gDeregisterAck(), source);
                uint newVal32 = source.ReadUInt32();
                obj.err = newVal32;
                break;
            default:
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gDeregisterAck(), source);
                source.AppendExtensionData(obj); // includes skip
                break;
        }
    }
    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new packet.gDeregisterAck(), source);
    return obj;
}
}
