/*
 * Converts packet message objects to and from the protobuf wire format through static Write and
 * Read overloads on the partial PBSerializer type model, chosen by parameter type. Each Write
 * rejects subclasses, emits the known fields in field-number order, and for most fields skips
 * zero, false, null or empty values. It then appends the object's stored extension data. Each Read
 * loops over field headers until none remain, creates the target lazily and registers it with
 * NoteObject, maps enum integers back to named members, and keeps unknown field numbers as
 * extension data. The gTournamentInfoAck pair calls the Rank pair for each nested rank entry,
 * framed by StartSubItem and EndSubItem.
 */
using System;
using ProtoBuf;
using ProtoBuf.Serializers;
using System.Collections.Generic;
using packet;

/// <summary>
/// Pre-compiled serializer for all types known at compile-time.
/// </summary>
public sealed partial class PBSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads a gBuyBoneItem whose only known field is 1, the bone type, and keeps any other field
    /// number as extension data. When called with a null obj, the instance is built on the first
    /// header of any kind, or after the loop if the message was empty, so a completed read returns
    /// a non-null object. Passing an existing obj merges the incoming fields into it.
    /// </summary>
    private static packet.gBuyBoneItem Read(packet.gBuyBoneItem obj, ProtoBuf.ProtoReader reader) {
        // bone stages the decoded member between the switch and the assignment to obj.bone.
        packet.BoneType bone = default (packet.BoneType);
        int field;
        // ReadFieldHeader yields the next field number, and a non-positive result marks the end of
        // the current message or sub-message, which ends the loop.
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (1 != field) {
                if (null == obj) {
                    // NoteObject hands the new instance to the reader before any of its fields are
                    // filled in; every creation point in these Read methods pairs construction
                    // with this call.
                    ProtoBuf.ProtoReader.NoteObject(obj = new packet.gBuyBoneItem(), reader);
                }
                // Unrecognised field numbers are copied into the object's extension data rather
                // than dropped, so Write overloads, which end with AppendExtensionData, can emit
                // them again.
                reader.AppendExtensionData(obj);
            } else {
                if (null == obj) {
                    ProtoBuf.ProtoReader.NoteObject(obj = new packet.gBuyBoneItem(), reader);
                }
                // The bone type arrives as a plain varint. The switch maps 0 to 3 onto BoneType
                // members by number instead of casting, so a value such as 4 goes to
                // ThrowEnumException rather than becoming an undefined enum value.
                int value = reader.ReadInt32();
                switch (value) {
                    case 0:
                        bone = packet.BoneType.BONE_INGAME;
                        break;
                    case 1:
                        bone = packet.BoneType.BONE_POWER;
                        break;
                    case 2:
                        bone = packet.BoneType.BONE_ULTRA;
                        break;
                    case 3:
                        bone = packet.BoneType.BONE_SUPER_ULTRA;
                        break;
                    default:
                        reader.ThrowEnumException(typeof(packet.BoneType), value);
                        break;
                }
                // If field 1 appears more than once, each occurrence overwrites the previous one,
                // so the last value wins.
                obj.bone = bone;
            }
        }
        // An empty message yields no headers, so the object is created here with bone left at
        // whatever the constructor sets.
        if (null == obj) {
            ProtoBuf.ProtoReader.NoteObject(obj = new packet.gBuyBoneItem(), reader);
        }
        return obj;
    }
    
    /// <summary>
    /// Writes a gBuyBoneItemAck as fields 1 to 3, followed by any extension data it carries.
    /// </summary>
    private static void Write(packet.gBuyBoneItemAck obj, ProtoBuf.ProtoWriter writer) {
        // Only the exact type is accepted: a subclass instance could carry members this method
        // never writes, so ThrowUnexpectedSubtype is raised instead.
        if ((object) obj.GetType() != (object) typeof (packet.gBuyBoneItemAck))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.gBuyBoneItemAck), obj.GetType());
        bool ret = obj.ret;
        // Field 1 is written even when ret is false, unlike err below. A false result therefore
        // still costs two bytes: header 0x08 (field 1 shifted left by 3, wire type 0) and value
        // 0x00.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(ret, writer);
        uint err = obj.err;
        // An err of zero is omitted entirely, and on reading err then keeps the object's initial
        // value.
        if (0U != err) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(err, writer);
        }
        List<packet.BoneItemType> items = obj.items;
        // A null list and an empty list both write nothing, so the reading side cannot tell them
        // apart.
        if (items != null) {
            List<packet.BoneItemType>.Enumerator enumerator = items.GetEnumerator();
            try {
                while (enumerator.MoveNext()) {
                    packet.BoneItemType current = enumerator.Current;
                    // Each element gets its own header, so the list is written unpacked. For
                    // example, DOUBLE_COIN and BOMB_A become 0x18 0x04 0x18 0x06, where 0x18 is
                    // field 3 with wire type 0.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                    // Each member is converted explicitly to its wire number from 0 to 9,
                    // mirroring the table in the matching Read, and any other value goes to
                    // ThrowEnumException. A new BoneItemType member needs a case here and in both
                    // switches of Read.
                    switch (current) {
                        case packet.BoneItemType.NONE:
                            ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                            break;
                        case packet.BoneItemType.RANDOM_ONE:
                            ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                            break;
                        case packet.BoneItemType.RANDOM_TWO:
                            ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                            break;
                        case packet.BoneItemType.RANDOM_THREE:
                            ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                            break;
                        case packet.BoneItemType.DOUBLE_COIN:
                            ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                            break;
                        case packet.BoneItemType.DOUBLE_XP:
                            ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                            break;
                        case packet.BoneItemType.BOMB_A:
                            ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                            break;
                        case packet.BoneItemType.BOMB_X:
                            ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                            break;
                        case packet.BoneItemType.BOMB_P:
                            ProtoBuf.ProtoWriter.WriteInt32(8, writer);
                            break;
                        case packet.BoneItemType.INSTANT:
                            ProtoBuf.ProtoWriter.WriteInt32(9, writer);
                            break;
                        default:
                            ProtoBuf.ProtoWriter.ThrowEnumException(writer, current);
                            break;
                    }
                }
            }
            finally {
                enumerator.Dispose();
            }
        }
        // Extension data goes after all known fields, so fields that Read stored from an unknown
        // layout are written back out.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    /// <summary>
    /// Reads a gBuyBoneItemAck: fields 1 and 2 are assigned to ret and err, field 3 is decoded
    /// element by element, and any other field goes to extension data.
    /// </summary>
    private static packet.gBuyBoneItemAck Read(packet.gBuyBoneItemAck obj, ProtoBuf.ProtoReader reader) {
        // itemType holds each decoded element between its switch and the Add call, and the
        // unpacked and packed branches both use it.
        packet.BoneItemType itemType = default (packet.BoneItemType);
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    if (null == obj) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new packet.gBuyBoneItemAck(), reader);
                    }
                    bool ret = reader.ReadBoolean();
                    obj.ret = ret;
                    break;
                case 2:
                    if (null == obj) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new packet.gBuyBoneItemAck(), reader);
                    }
                    uint err = reader.ReadUInt32();
                    obj.err = err;
                    break;
                case 3:
                    if (null == obj) {
                        packet.gBuyBoneItemAck gBuyBoneItemAck3 = new packet.gBuyBoneItemAck();
                        ProtoBuf.ProtoReader.NoteObject(gBuyBoneItemAck3, reader);
                        obj = gBuyBoneItemAck3;
                    }
                    // Decoded values are collected into boneItemTypeList, which starts as
                    // obj.items or, when that is null, as a new list.
                    List<packet.BoneItemType> boneItemTypeList = obj.items;
                    if (boneItemTypeList == null)
                        boneItemTypeList = new List<packet.BoneItemType>();
                    // A repeated numeric field may arrive in either encoding, so both are
                    // accepted. Any wire type other than length-delimited (WireType.String) means
                    // unpacked, with one varint per header. Length-delimited means packed: one
                    // header, a byte length, then a run of varints. For example, DOUBLE_COIN and
                    // BOMB_A packed are 0x1A 0x02 0x04 0x06.
                    if (reader.WireType != WireType.String) {
                        int fieldNumber = reader.FieldNumber;
                        // The do-while first reads the value for the header already consumed.
                        // TryReadFieldHeader then consumes the next header only if it also carries
                        // field 3, so consecutive entries are read in one pass, and a different
                        // field number is left for the outer ReadFieldHeader.
                        do {
                            List<packet.BoneItemType> itemsTarget = boneItemTypeList;
                            // This is the same number-to-member table as in Write, so negative
                            // values or values above 9 reach ThrowEnumException.
                            int value = reader.ReadInt32();
                            switch (value) {
                                case 0:
                                    itemType = packet.BoneItemType.NONE;
                                    break;
                                case 1:
                                    itemType = packet.BoneItemType.RANDOM_ONE;
                                    break;
                                case 2:
                                    itemType = packet.BoneItemType.RANDOM_TWO;
                                    break;
                                case 3:
                                    itemType = packet.BoneItemType.RANDOM_THREE;
                                    break;
                                case 4:
                                    itemType = packet.BoneItemType.DOUBLE_COIN;
                                    break;
                                case 5:
                                    itemType = packet.BoneItemType.DOUBLE_XP;
                                    break;
                                case 6:
                                    itemType = packet.BoneItemType.BOMB_A;
                                    break;
                                case 7:
                                    itemType = packet.BoneItemType.BOMB_X;
                                    break;
                                case 8:
                                    itemType = packet.BoneItemType.BOMB_P;
                                    break;
                                case 9:
                                    itemType = packet.BoneItemType.INSTANT;
                                    break;
                                default:
                                    reader.ThrowEnumException(typeof(packet.BoneItemType), value);
                                    break;
                            }
                            itemsTarget.Add(itemType);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                    else {
                        // StartSubItem reads the length prefix and bounds the reader to that many
                        // bytes. HasSubValue stays true while bytes remain inside the bound, and
                        // EndSubItem must receive the same token to return to the enclosing
                        // message.
                        SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, reader)) {
                            List<packet.BoneItemType> packedTarget = boneItemTypeList;
                            int value = reader.ReadInt32();
                            switch (value) {
                                case 0:
                                    itemType = packet.BoneItemType.NONE;
                                    break;
                                case 1:
                                    itemType = packet.BoneItemType.RANDOM_ONE;
                                    break;
                                case 2:
                                    itemType = packet.BoneItemType.RANDOM_TWO;
                                    break;
                                case 3:
                                    itemType = packet.BoneItemType.RANDOM_THREE;
                                    break;
                                case 4:
                                    itemType = packet.BoneItemType.DOUBLE_COIN;
                                    break;
                                case 5:
                                    itemType = packet.BoneItemType.DOUBLE_XP;
                                    break;
                                case 6:
                                    itemType = packet.BoneItemType.BOMB_A;
                                    break;
                                case 7:
                                    itemType = packet.BoneItemType.BOMB_X;
                                    break;
                                case 8:
                                    itemType = packet.BoneItemType.BOMB_P;
                                    break;
                                case 9:
                                    itemType = packet.BoneItemType.INSTANT;
                                    break;
                                default:
                                    reader.ThrowEnumException(typeof(packet.BoneItemType), value);
                                    break;
                            }
                            packedTarget.Add(itemType);
                        }
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                        break;
                    }
                // Unknown field numbers, including any added by a newer message layout, are
                // preserved in extension data rather than rejected.
                default:
                    if (null == obj) {
                        packet.gBuyBoneItemAck gBuyBoneItemAck3 = new packet.gBuyBoneItemAck();
                        ProtoBuf.ProtoReader.NoteObject(gBuyBoneItemAck3, reader);
                        obj = gBuyBoneItemAck3;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (null == obj) {
            ProtoBuf.ProtoReader.NoteObject(obj = new packet.gBuyBoneItemAck(), reader);
        }
        return obj;
    }
    
    /// <summary>
    /// Writes the two start-item flags, each omitted when false, so an object with both flags off
    /// and no extension data serializes to zero bytes.
    /// </summary>
    private static void Write(packet.pGamePlayStartItem obj, ProtoBuf.ProtoWriter writer) {
        if ((object) obj.GetType() != (object) typeof (packet.pGamePlayStartItem))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.pGamePlayStartItem), obj.GetType());
        bool highlight = obj.highlight;
        if (highlight) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(highlight, writer);
        }
        bool auto_daub = obj.auto_daub;
        if (auto_daub) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(auto_daub, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    /// <summary>
    /// Fields absent from the input are never assigned, so they keep whatever value the new
    /// instance or the passed-in obj already had.
    /// </summary>
    private static packet.pGamePlayStartItem Read(packet.pGamePlayStartItem obj, ProtoBuf.ProtoReader reader) {
        int field;
        // The switch is the whole loop body: each header is dispatched by field number, and the
        // object is created on the first header whatever its number.
        while ((field = reader.ReadFieldHeader()) > 0)
            switch (field) {
                case 1:
                    if (null == obj) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new packet.pGamePlayStartItem(), reader);
                    }
                    obj.highlight = reader.ReadBoolean();
                    break;
                case 2:
                    if (null == obj) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new packet.pGamePlayStartItem(), reader);
                    }
                    obj.auto_daub = reader.ReadBoolean();
                    break;
                default:
                    if (null == obj) {
                        packet.pGamePlayStartItem gamePlayStartItem3 = new packet.pGamePlayStartItem();
                        ProtoBuf.ProtoReader.NoteObject(gamePlayStartItem3, reader);
                        obj = gamePlayStartItem3;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        if (null == obj) {
            ProtoBuf.ProtoReader.NoteObject(obj = new packet.pGamePlayStartItem(), reader);
        }
        return obj;
    }
    
    /// <summary>
    /// Same shape as the gBuyBoneItemAck writer without the list: ret at field 1 is written
    /// unconditionally, and err at field 2 only when it is nonzero.
    /// </summary>
    private static void Write(packet.pGamePlayStartItemAck obj, ProtoBuf.ProtoWriter writer) {
        if ((object) obj.GetType() != (object) typeof (packet.pGamePlayStartItemAck))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.pGamePlayStartItemAck), obj.GetType());
        bool ret = obj.ret;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(ret, writer);
        uint err = obj.err;
        if (0U != err) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(err, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    /// <summary>
    /// Reads ret and err from fields 1 and 2; a second occurrence of either field overwrites the
    /// first.
    /// </summary>
    private static packet.pGamePlayStartItemAck Read(packet.pGamePlayStartItemAck obj, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
            switch (field) {
                case 1:
                    if (null == obj) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new packet.pGamePlayStartItemAck(), reader);
                    }
                    obj.ret = reader.ReadBoolean();
                    break;
                case 2:
                    if (null == obj) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new packet.pGamePlayStartItemAck(), reader);
                    }
                    obj.err = reader.ReadUInt32();
                    break;
                default:
                    if (null == obj) {
                        packet.pGamePlayStartItemAck startItemAck3 = new packet.pGamePlayStartItemAck();
                        ProtoBuf.ProtoReader.NoteObject(startItemAck3, reader);
                        obj = startItemAck3;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        if (null == obj) {
            ProtoBuf.ProtoReader.NoteObject(obj = new packet.pGamePlayStartItemAck(), reader);
        }
        return obj;
    }
    
    /// <summary>
    /// gTournamentInfo has no known fields, so after the exact-type check the only output is
    /// whatever extension data the object holds, which may be none.
    /// </summary>
    private static void Write(packet.gTournamentInfo obj, ProtoBuf.ProtoWriter writer) {
        if ((object) obj.GetType() != (object) typeof (packet.gTournamentInfo))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.gTournamentInfo), obj.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    /// <summary>
    /// Every field of a gTournamentInfo is unknown to this reader, so each header goes straight to
    /// extension data without a switch. The object is created on the first header, or after the
    /// loop for an empty message.
    /// </summary>
    private static packet.gTournamentInfo Read(packet.gTournamentInfo obj, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (null == obj) {
                ProtoBuf.ProtoReader.NoteObject(obj = new packet.gTournamentInfo(), reader);
            }
            reader.AppendExtensionData(obj);
        }
        if (null == obj) {
            ProtoBuf.ProtoReader.NoteObject(obj = new packet.gTournamentInfo(), reader);
        }
        return obj;
    }
    
    /// <summary>
    /// Writes fields 1 through 11 in ascending order, skipping zero numbers, false flags and null
    /// lists, then the extension data. Field 9 holds nested Rank messages, each written through the
    /// Rank overload of Write.
    /// </summary>
    private static void Write(packet.gTournamentInfoAck obj, ProtoBuf.ProtoWriter writer) {
        if ((object) obj.GetType() != (object) typeof (packet.gTournamentInfoAck))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.gTournamentInfoAck), obj.GetType());
        bool ret = obj.ret;
        // As in the other acknowledgement writers, ret is written even when false.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(ret, writer);
        uint err = obj.err;
        if (0U != err) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(err, writer);
        }
        uint id = obj.id;
        if (0U != id) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(id, writer);
        }
        // The flags timeout, retry and weekly_result follow one rule: each is written only when
        // true, so false and absent read the same.
        bool timeout = obj.timeout;
        if (timeout) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(timeout, writer);
        }
        // The counters at fields 5, 6 and 8 are omitted when zero, so a reader cannot distinguish
        // a zero from a missing value.
        uint remaining_seconds = obj.remaining_seconds;
        if (0U != remaining_seconds) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(remaining_seconds, writer);
        }
        uint remaining_rounds = obj.remaining_rounds;
        if (0U != remaining_rounds) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(remaining_rounds, writer);
        }
        List<uint> rounds_score = obj.rounds_score;
        // rounds_score is written unpacked, one header per value. For example, scores 120 and 300
        // become 0x38 0x78 0x38 0xAC 0x02, because 300 needs a two-byte varint.
        if (rounds_score != null) {
            List<uint>.Enumerator scoreEnumerator = rounds_score.GetEnumerator();
            try {
                while (scoreEnumerator.MoveNext()) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteUInt32(scoreEnumerator.Current, writer);
                }
            }
            finally {
                scoreEnumerator.Dispose();
            }
        }
        uint total_score = obj.total_score;
        if (0U != total_score) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(total_score, writer);
        }
        List<packet.gTournamentInfoAck.Rank> ranks = obj.ranks;
        if (ranks != null) {
            List<packet.gTournamentInfoAck.Rank>.Enumerator rankEnumerator = ranks.GetEnumerator();
            try {
                while (rankEnumerator.MoveNext()) {
                    packet.gTournamentInfoAck.Rank rank = rankEnumerator.Current;
                    // Each rank is a length-delimited sub-message with header 0x4A (field 9, wire
                    // type 2). StartSubItem and EndSubItem frame the body written by Write(Rank)
                    // so that it is preceded by its byte length.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
                    SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(rank, writer);
                    Write(rank, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
                }
            }
            finally {
                rankEnumerator.Dispose();
            }
        }
        bool retry = obj.retry;
        if (retry) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(retry, writer);
        }
        bool weekly_result = obj.weekly_result;
        if (weekly_result) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(weekly_result, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    /// <summary>
    /// Reads a gTournamentInfoAck: scalar fields overwrite on repeat, fields 7 and 9 are decoded
    /// entry by entry, and unknown fields go to extension data.
    /// </summary>
    private static packet.gTournamentInfoAck Read(packet.gTournamentInfoAck obj, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
            switch (field) {
                case 1:
                    if (null == obj) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new packet.gTournamentInfoAck(), reader);
                    }
                    bool ret = reader.ReadBoolean();
                    obj.ret = ret;
                    break;
                case 2:
                    if (null == obj) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new packet.gTournamentInfoAck(), reader);
                    }
                    uint err = reader.ReadUInt32();
                    obj.err = err;
                    break;
                case 3:
                    if (null == obj) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new packet.gTournamentInfoAck(), reader);
                    }
                    uint id = reader.ReadUInt32();
                    obj.id = id;
                    break;
                case 4:
                    if (null == obj) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new packet.gTournamentInfoAck(), reader);
                    }
                    bool timeout = reader.ReadBoolean();
                    obj.timeout = timeout;
                    break;
                case 5:
                    if (null == obj) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new packet.gTournamentInfoAck(), reader);
                    }
                    uint remainingSeconds = reader.ReadUInt32();
                    obj.remaining_seconds = remainingSeconds;
                    break;
                case 6:
                    if (null == obj) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new packet.gTournamentInfoAck(), reader);
                    }
                    uint remainingRounds = reader.ReadUInt32();
                    obj.remaining_rounds = remainingRounds;
                    break;
                case 7:
                    if (null == obj) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new packet.gTournamentInfoAck(), reader);
                    }
                    // Values are collected into numList, which starts as obj.rounds_score or, when
                    // that is null, as a new list.
                    List<uint> numList = obj.rounds_score;
                    if (numList == null)
                        numList = new List<uint>();
                    // rounds_score accepts both unpacked and packed encodings, as the items field
                    // of gBuyBoneItemAck does. The packed form of 120 and 300 is 0x3A 0x03 0x78
                    // 0xAC 0x02.
                    if (reader.WireType != WireType.String) {
                        int fieldNumber = reader.FieldNumber;
                        do
                            numList.Add(reader.ReadUInt32());
                        while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                    else {
                        SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, reader))
                            numList.Add(reader.ReadUInt32());
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                        break;
                    }
                case 8:
                    if (null == obj) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new packet.gTournamentInfoAck(), reader);
                    }
                    uint totalScore = reader.ReadUInt32();
                    obj.total_score = totalScore;
                    break;
                case 9:
                    if (null == obj) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new packet.gTournamentInfoAck(), reader);
                    }
                    List<packet.gTournamentInfoAck.Rank> rankList = obj.ranks;
                    if (rankList == null)
                        rankList = new List<packet.gTournamentInfoAck.Rank>();
                    // Field 9 has no packed form because its entries are messages. The field
                    // number is saved so that TryReadFieldHeader can keep consuming consecutive
                    // rank entries.
                    int fieldNumber1 = reader.FieldNumber;
                    do {
                        List<packet.gTournamentInfoAck.Rank> ranksTarget = rankList;
                        SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing null makes Read(Rank) create a fresh Rank for each entry, so
                        // entries never share an instance. The sub-item bound makes the nested
                        // loop stop at the end of this entry instead of the end of the outer
                        // message.
                        packet.gTournamentInfoAck.Rank rank = Read((packet.gTournamentInfoAck.Rank) null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                        ranksTarget.Add(rank);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber1));
                    break;
                case 10:
                    if (null == obj) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new packet.gTournamentInfoAck(), reader);
                    }
                    bool retry = reader.ReadBoolean();
                    obj.retry = retry;
                    break;
                case 11:
                    if (null == obj) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new packet.gTournamentInfoAck(), reader);
                    }
                    bool weeklyResult = reader.ReadBoolean();
                    obj.weekly_result = weeklyResult;
                    break;
                default:
                    if (null == obj) {
                        packet.gTournamentInfoAck gTournamentInfoAck12 = new packet.gTournamentInfoAck();
                        ProtoBuf.ProtoReader.NoteObject(gTournamentInfoAck12, reader);
                        obj = gTournamentInfoAck12;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        if (null == obj) {
            ProtoBuf.ProtoReader.NoteObject(obj = new packet.gTournamentInfoAck(), reader);
        }
        return obj;
    }
    
    /// <summary>
    /// Writes one Rank body, while the caller supplies the field 9 header and the length framing.
    /// Strings are skipped when null or empty, numbers when zero and self when false, so a Rank
    /// holding all these defaults writes only its extension data.
    /// </summary>
    private static void Write(packet.gTournamentInfoAck.Rank obj, ProtoBuf.ProtoWriter writer) {
        if ((object) obj.GetType() != (object) typeof (packet.gTournamentInfoAck.Rank))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.gTournamentInfoAck.Rank), obj.GetType());
        string uid = obj.uid;
        // Null and the empty string are treated alike: neither is written, so the reader leaves
        // the field at its initial value.
        if (null != uid && !(uid == "")) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(uid, writer);
        }
        string name = obj.name;
        if (null != name && !(name == "")) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(name, writer);
        }
        string profile_image_url = obj.profile_image_url;
        if (null != profile_image_url && !(profile_image_url == "")) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(profile_image_url, writer);
        }
        uint rank = obj.rank;
        if (0U != rank) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(rank, writer);
        }
        uint score = obj.score;
        if (0U != score) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(score, writer);
        }
        bool self = obj.self;
        if (self) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(self, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads one Rank body up to the end of its sub-item. The gTournamentInfoAck reader calls it
    /// with null, so the instance is created here.
    /// </summary>
    private static packet.gTournamentInfoAck.Rank Read(packet.gTournamentInfoAck.Rank obj, ProtoBuf.ProtoReader reader) {
        int key;
        while ((key = reader.ReadFieldHeader()) > 0)
            switch (key) {
                case 1:
                    if (null == obj) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new packet.gTournamentInfoAck.Rank(), reader);
                    }
                    string uid = reader.ReadString();
                    // A null from ReadString skips the assignment, keeping the field's previous
                    // value rather than clearing it.
                    if (uid == null)
                        break;
                    obj.uid = uid;
                    break;
                case 2:
                    if (null == obj) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new packet.gTournamentInfoAck.Rank(), reader);
                    }
                    string name = reader.ReadString();
                    if (name == null)
                        break;
                    obj.name = name;
                    break;
                case 3:
                    if (null == obj) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new packet.gTournamentInfoAck.Rank(), reader);
                    }
                    string profileImageUrl = reader.ReadString();
                    if (profileImageUrl == null)
                        break;
                    obj.profile_image_url = profileImageUrl;
                    break;
                case 4:
                    if (null == obj) {
                        packet.gTournamentInfoAck.Rank rank4 = new packet.gTournamentInfoAck.Rank();
                        ProtoBuf.ProtoReader.NoteObject(rank4, reader);
                        obj = rank4;
                    }
                    uint rankValue = reader.ReadUInt32();
                    obj.rank = rankValue;
                    break;
                case 5:
                    if (null == obj) {
                        packet.gTournamentInfoAck.Rank rank4 = new packet.gTournamentInfoAck.Rank();
                        ProtoBuf.ProtoReader.NoteObject(rank4, reader);
                        obj = rank4;
                    }
                    uint score = reader.ReadUInt32();
                    obj.score = score;
                    break;
                case 6:
                    if (null == obj) {
                        packet.gTournamentInfoAck.Rank rank4 = new packet.gTournamentInfoAck.Rank();
                        ProtoBuf.ProtoReader.NoteObject(rank4, reader);
                        obj = rank4;
                    }
                    bool self = reader.ReadBoolean();
                    obj.self = self;
                    break;
                default:
                    if (null == obj) {
                        packet.gTournamentInfoAck.Rank rank4 = new packet.gTournamentInfoAck.Rank();
                        ProtoBuf.ProtoReader.NoteObject(rank4, reader);
                        obj = rank4;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        // A zero-length rank entry still produces a Rank object, so the caller adds exactly one
        // entry per field 9 header.
        if (null == obj) {
            ProtoBuf.ProtoReader.NoteObject(obj = new packet.gTournamentInfoAck.Rank(), reader);
        }
        return obj;
    }
    
    /// <summary>
    /// gTournamentRetry, like gTournamentInfo, carries no known fields, so Write emits only
    /// extension data after the exact-type check.
    /// </summary>
    private static void Write(packet.gTournamentRetry obj, ProtoBuf.ProtoWriter writer) {
        if ((object) obj.GetType() != (object) typeof (packet.gTournamentRetry))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (packet.gTournamentRetry), obj.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    /// <summary>
    /// Every incoming field is stored as extension data, and a completed read returns a non-null
    /// object even for an empty message.
    /// </summary>
    private static packet.gTournamentRetry Read(packet.gTournamentRetry obj, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (null == obj) {
                ProtoBuf.ProtoReader.NoteObject(obj = new packet.gTournamentRetry(), reader);
            }
            reader.AppendExtensionData(obj);
        }
        if (null == obj) {
            ProtoBuf.ProtoReader.NoteObject(obj = new packet.gTournamentRetry(), reader);
        }
        return obj;
    }
}
