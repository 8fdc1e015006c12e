/*
 * Reads and writes the protobuf wire format by hand for a group of onboarding packet messages,
 * with one static Write and one static Read overload per message type inside a partial TypeModel
 * subclass. Each Write rejects subclasses, emits every set field with its field number and wire
 * type, skips fields still at their default (the ret boolean is written every time), and ends by
 * appending the object's extension data. Each Read loops over field headers until the reader
 * reports 0, dispatches on the field number, creates the target lazily and registers it with
 * NoteObject, and stores unknown fields as extension data so a later Write emits them again.
 * Nested list entries (badges, shop items) are handled by calling the matching overload between
 * sub-item tokens, so overloads depend on each other for their sub-messages.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;


public sealed partial class PBSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Fills the supplied gLoginInfoAck, or a new one when obj is null, from the reader's current
    /// message. The nested if chain dispatches on field number: 1 ret, 2 err, 3 name, 4
    /// scenario_end, 5 character_end, 6 tutorial_end, 7 character, 8 ticket_box_size, 9 level, 10
    /// badges, 11 room_id, 12 ip, 13 port, 14 purchase_count, 15 max_betting. Fields may arrive in
    /// any order, and when a scalar field repeats, the last value read wins.
    /// </summary>
    private static packet.gLoginInfoAck Read(packet.gLoginInfoAck obj, ProtoBuf.ProtoReader reader) {
    int num;
    // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
    // loop; inside a badge or shop item that limit is set by StartSubItem.
    while ((num = reader.ReadFieldHeader()) > 0) {
      
        // flag, num2 and text are per-type scratch variables shared by the branches that read that
        // wire type; each branch overwrites them before use.
        bool flag;
        if (num != 1) {
            uint num2;
            if (num != 2) {
                string text;
                if (num != 3) {
                    if (num != 4) {
                        if (num != 5) {
                            if (num != 6) {
                                if (num != 7) {
                                    if (num != 8) {
                                        if (num != 9) {
                                            if (num != 10) {
                                                if (num != 11) {
                                                    if (num != 12) {
                                                        if (num != 13) {
                                                            if (num != 14) {
                                                                if (num != 15) {
                                                                    // Any field number outside 1–15 ends up here. The
                                                                    // object must exist before AppendExtensionData,
                                                                    // because the raw field bytes are attached to obj
                                                                    // instead of being dropped.
                                                                    if (obj == null) {
                                                                        packet.gLoginInfoAck gLoginInfoAck = new packet.gLoginInfoAck();
                                                                        // NoteObject registers the new instance with the
                                                                        // reader before any field is set, so the reader
                                                                        // knows about the object that is being built.
                                                                        ProtoBuf.ProtoReader.NoteObject(gLoginInfoAck, reader);
                                                                        obj = gLoginInfoAck;
                                                                    }
                                                                    reader.AppendExtensionData(obj);
                                                                } else {
                                                                    if (obj == null) {
                                                                        ProtoBuf.ProtoReader.NoteObject(obj = new packet.gLoginInfoAck(), reader);
                                                                    }
                                                                    // Every uint field in this method is read as a
                                                                    // varint; a value above uint range is handled by
                                                                    // ReadUInt32 itself, not by this code.
                                                                    num2 = reader.ReadUInt32();
                                                                    obj.max_betting = num2;
                                                                }
                                                            } else {
                                                                if (obj == null) {
                                                                    ProtoBuf.ProtoReader.NoteObject(obj = new packet.gLoginInfoAck(), reader);
                                                                }
                                                                num2 = reader.ReadUInt32();
                                                                obj.purchase_count = num2;
                                                            }
                                                        } else {
                                                            if (obj == null) {
                                                                ProtoBuf.ProtoReader.NoteObject(obj = new packet.gLoginInfoAck(), reader);
                                                            }
                                                            num2 = reader.ReadUInt32();
                                                            obj.port = num2;
                                                        }
                                                    } else {
                                                        if (obj == null) {
                                                            ProtoBuf.ProtoReader.NoteObject(obj = new packet.gLoginInfoAck(), reader);
                                                        }
                                                        // A null string leaves any value already on obj in
                                                        // place, so reading into an existing object never
                                                        // clears ip through this branch.
                                                        text = reader.ReadString();
                                                        if (text != null) {
                                                            obj.ip = text;
                                                        }
                                                    }
                                                } else {
                                                    if (obj == null) {
                                                        ProtoBuf.ProtoReader.NoteObject(obj = new packet.gLoginInfoAck(), reader);
                                                    }
                                                    text = reader.ReadString();
                                                    if (text != null) {
                                                        obj.room_id = text;
                                                    }
                                                }
                                            } else {
                                                if (obj == null) {
                                                    ProtoBuf.ProtoReader.NoteObject(obj = new packet.gLoginInfoAck(), reader);
                                                }
                                                // Badges are added to the list currently held in
                                                // obj.badges, so reading into an object that already
                                                // has badges appends to them rather than replacing
                                                // them.
                                                List<packet.gLoginInfoAck.Badge> list = obj.badges;
                                                if (list == null) {
                                                    list = new List<packet.gLoginInfoAck.Badge>();
                                                }
                                                // Saving the field number lets the do/while take a
                                                // run of consecutive field-10 entries in one pass.
                                                // TryReadFieldHeader consumes the next header only
                                                // when it matches, so three badges in a row loop
                                                // three times. If another field sits between badges,
                                                // the outer loop handles it and the later badges
                                                // re-enter this branch.
                                                int fieldNumber = reader.FieldNumber;
                                                do {
                                                    List<packet.gLoginInfoAck.Badge> items = list;
                                                    // StartSubItem limits the reader to this badge's
                                                    // length-prefixed bytes, and EndSubItem must receive
                                                    // the same token to restore the outer limit. Passing
                                                    // null makes Read(Badge) create a fresh badge for
                                                    // each entry.
                                                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                                    packet.gLoginInfoAck.Badge badge = PBSerializer.Read((packet.gLoginInfoAck.Badge)null, reader);
                                                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                                    items.Add(badge);
                                                } while (reader.TryReadFieldHeader(fieldNumber));
                                            }
                                        } else {
                                            if (obj == null) {
                                                ProtoBuf.ProtoReader.NoteObject(obj = new packet.gLoginInfoAck(), reader);
                                            }
                                            num2 = reader.ReadUInt32();
                                            obj.level = num2;
                                        }
                                    } else {
                                        if (obj == null) {
                                            ProtoBuf.ProtoReader.NoteObject(obj = new packet.gLoginInfoAck(), reader);
                                        }
                                        num2 = reader.ReadUInt32();
                                        obj.ticket_box_size = num2;
                                    }
                                } else {
                                    if (obj == null) {
                                        ProtoBuf.ProtoReader.NoteObject(obj = new packet.gLoginInfoAck(), reader);
                                    }
                                    text = reader.ReadString();
                                    if (text != null) {
                                        obj.character = text;
                                    }
                                }
                            } else {
                                if (obj == null) {
                                    ProtoBuf.ProtoReader.NoteObject(obj = new packet.gLoginInfoAck(), reader);
                                }
                                flag = reader.ReadBoolean();
                                obj.tutorial_end = flag;
                            }
                        } else {
                            if (obj == null) {
                                ProtoBuf.ProtoReader.NoteObject(obj = new packet.gLoginInfoAck(), reader);
                            }
                            flag = reader.ReadBoolean();
                            obj.character_end = flag;
                        }
                    } else {
                        if (obj == null) {
                            ProtoBuf.ProtoReader.NoteObject(obj = new packet.gLoginInfoAck(), reader);
                        }
                        flag = reader.ReadBoolean();
                        obj.scenario_end = flag;
                    }
                } else {
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new packet.gLoginInfoAck(), reader);
                    }
                    text = reader.ReadString();
                    if (text != null) {
                        obj.name = text;
                    }
                }
            } else {
                if (obj == null) {
                    ProtoBuf.ProtoReader.NoteObject(obj = new packet.gLoginInfoAck(), reader);
                }
                num2 = reader.ReadUInt32();
                obj.err = num2;
            }
        } else {
            if (obj == null) {
                ProtoBuf.ProtoReader.NoteObject(obj = new packet.gLoginInfoAck(), reader);
            }
            flag = reader.ReadBoolean();
            obj.ret = flag;
        }
    }
    // An empty payload with no supplied object still produces a new default instance, so callers
    // never get null back.
    if (obj == null) {
        ProtoBuf.ProtoReader.NoteObject(obj = new packet.gLoginInfoAck(), reader);
    }
    return obj;
    }



    /// <summary>
    /// gInitData has no declared fields, so after the exact-type check the only output is whatever
    /// extension data the object carries; an instance with none serializes to zero bytes.
    /// </summary>
    private static void Write(packet.gInitData obj, ProtoBuf.ProtoWriter writer) {
    // Only the exact type is accepted, because this method writes only that type's fields; a
    // subclass makes ThrowUnexpectedSubtype throw.
    bool flag = obj.GetType() != typeof(packet.gInitData);
    if (flag) {
        TypeModel.ThrowUnexpectedSubtype(typeof(packet.gInitData), obj.GetType());
    }
    // Extension data goes after the known fields, re-emitting fields that an earlier Read did not
    // recognise.
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Every field counts as unknown here and goes to extension data, so a gInitData that is read
    /// and then written keeps its incoming fields.
    /// </summary>
    private static packet.gInitData Read(packet.gInitData obj, ProtoBuf.ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) {
        if (obj == null) {
            packet.gInitData gInitData = new packet.gInitData();
            ProtoBuf.ProtoReader.NoteObject(gInitData, reader);
            obj = gInitData;
        }
        reader.AppendExtensionData(obj);
    }
    if (obj == null) {
        ProtoBuf.ProtoReader.NoteObject(obj = new packet.gInitData(), reader);
    }
    return obj;
    }

    /// <summary>
    /// Writes gInitDataAck as field 1 ret, 2 err, 3 repeated shop items, and 5, 6 and 7 for the
    /// three zip version numbers. Zero and null values are left out, because a reader treats a
    /// missing field as its default.
    /// </summary>
    private static void Write(packet.gInitDataAck obj, ProtoBuf.ProtoWriter writer) {
    bool flag = obj.GetType() != typeof(packet.gInitDataAck);
    if (flag) {
        TypeModel.ThrowUnexpectedSubtype(typeof(packet.gInitDataAck), obj.GetType());
    }
    bool ret = obj.ret;
    // ret is written even when false, so every serialized ack holds at least this field: two
    // bytes, header 0x08 then 0 or 1.
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteBoolean(ret, writer);
    uint err = obj.err;
    if (err != 0u) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(err, writer);
    }
    // A null list writes nothing. Each item is its own field-3 record with WireType.String
    // (length-delimited), not one packed block, which matches the do/while read loop in
    // Read(gInitDataAck).
    List<packet.gInitDataAck.ShopItem> shop_items = obj.shop_items;
    if (shop_items != null) {
        List<packet.gInitDataAck.ShopItem> list = shop_items;
        for (int i = 0; i < list.Count; i++) {
            packet.gInitDataAck.ShopItem item = list[i];
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            // StartSubItem reserves the length prefix and EndSubItem fills it once Write(ShopItem)
            // has produced the body, so the order must stay header, StartSubItem, body,
            // EndSubItem.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
            PBSerializer.Write(item, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
    }
    // The zip version numbers are signed int32 varints. A negative value still passes the != 0
    // test and, under protobuf int32 encoding, takes ten bytes on the wire.
    int zip_ver = obj.zip_ver;
    if (zip_ver != 0) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(zip_ver, writer);
    }
    int zip_ver_xml = obj.zip_ver_xml;
    if (zip_ver_xml != 0) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(zip_ver_xml, writer);
    }
    int zip_ver_notice = obj.zip_ver_notice;
    if (zip_ver_notice != 0) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(zip_ver_notice, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Mirrors Write(gInitDataAck): 1 ret, 2 err, 3 shop_items, 5 zip_ver, 6 zip_ver_xml, 7
    /// zip_ver_notice. Every other field number, 4 included, goes to extension data.
    /// </summary>
    private static packet.gInitDataAck Read(packet.gInitDataAck obj, ProtoBuf.ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) {
        bool flag;
        if (num != 1) {
            uint num2;
            if (num != 2) {
                if (num != 3) {
                    int num3;
                    if (num != 5) {
                        if (num != 6) {
                            if (num != 7) {
                                if (obj == null) {
                                    packet.gInitDataAck gInitDataAck = new packet.gInitDataAck();
                                    ProtoBuf.ProtoReader.NoteObject(gInitDataAck, reader);
                                    obj = gInitDataAck;
                                }
                                reader.AppendExtensionData(obj);
                            } else {
                                if (obj == null) {
                                    ProtoBuf.ProtoReader.NoteObject(obj = new packet.gInitDataAck(), reader);
                                }
                                num3 = reader.ReadInt32();
                                obj.zip_ver_notice = num3;
                            }
                        } else {
                            if (obj == null) {
                                ProtoBuf.ProtoReader.NoteObject(obj = new packet.gInitDataAck(), reader);
                            }
                            num3 = reader.ReadInt32();
                            obj.zip_ver_xml = num3;
                        }
                    } else {
                        if (obj == null) {
                            ProtoBuf.ProtoReader.NoteObject(obj = new packet.gInitDataAck(), reader);
                        }
                        num3 = reader.ReadInt32();
                        obj.zip_ver = num3;
                    }
                } else {
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new packet.gInitDataAck(), reader);
                    }
                    List<packet.gInitDataAck.ShopItem> list = obj.shop_items;
                    if (list == null) {
                        list = new List<packet.gInitDataAck.ShopItem>();
                    }
                    // Same consecutive-entry loop as for badges; shop items read in a row are
                    // added to the list that list refers to, in wire order.
                    int fieldNumber = reader.FieldNumber;
                    do {
                        List<packet.gInitDataAck.ShopItem> items = list;
                        // Each shop item is read within its own length limit, so a malformed item
                        // cannot use up bytes that belong to the following fields of the ack.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        packet.gInitDataAck.ShopItem shopItem = PBSerializer.Read((packet.gInitDataAck.ShopItem)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        items.Add(shopItem);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                }
            } else {
                if (obj == null) {
                    ProtoBuf.ProtoReader.NoteObject(obj = new packet.gInitDataAck(), reader);
                }
                num2 = reader.ReadUInt32();
                obj.err = num2;
            }
        } else {
            if (obj == null) {
                ProtoBuf.ProtoReader.NoteObject(obj = new packet.gInitDataAck(), reader);
            }
            flag = reader.ReadBoolean();
            obj.ret = flag;
        }
    }
    if (obj == null) {
        ProtoBuf.ProtoReader.NoteObject(obj = new packet.gInitDataAck(), reader);
    }
    return obj;
    }


    /// <summary>
    /// Writes a shop item as 1 id, 2 payment, 3 type, 4 value, 5 name and 6 price, leaving out each
    /// field that holds its default value.
    /// </summary>
    private static void Write(packet.gInitDataAck.ShopItem obj, ProtoBuf.ProtoWriter writer) {
    bool flag = obj.GetType() != typeof(packet.gInitDataAck.ShopItem);
    if (flag) {
        TypeModel.ThrowUnexpectedSubtype(typeof(packet.gInitDataAck.ShopItem), obj.GetType());
    }
    string id = obj.id;
    // Both null and empty strings are left out, so on reading, a missing id looks the same whether
    // it was sent as null or as "".
    if (id != null && id != "") {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(id, writer);
    }
    packet.PaymentType payment = obj.payment;
    // Enum values go out as explicit wire numbers, not as the enum's underlying value:
    // PAYMENT_NONE 0, PAYMENT_GAME_MONEY 1, PAYMENT_REAL_MONEY 2. Any other value throws through
    // ThrowEnumException. PAYMENT_NONE skips the field entirely, so a field-2 value of 0 never
    // comes from this method.
    if (payment != packet.PaymentType.PAYMENT_NONE) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        packet.PaymentType value = payment;
        if (value != packet.PaymentType.PAYMENT_NONE) {
            if (value != packet.PaymentType.PAYMENT_GAME_MONEY) {
                if (value != packet.PaymentType.PAYMENT_REAL_MONEY) {
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer, payment);
                } else {
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                }
            } else {
                ProtoBuf.ProtoWriter.WriteInt32(1, writer);
            }
        } else {
            ProtoBuf.ProtoWriter.WriteInt32(0, writer);
        }
    }
    packet.ShopItemType type = obj.type;
    // The type field is left out for SHOP_ITEM_COIN. SHOP_ITEM_TICKET is written as 2 and
    // SHOP_ITEM_STARTER_PACK as 3, so a ticket item gives header byte 0x18 followed by 0x02;
    // values outside the mapping throw.
    if (type != packet.ShopItemType.SHOP_ITEM_COIN) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        packet.ShopItemType value2 = type;
        if (value2 != packet.ShopItemType.SHOP_ITEM_COIN) {
            if (value2 != packet.ShopItemType.SHOP_ITEM_TICKET) {
                if (value2 != packet.ShopItemType.SHOP_ITEM_STARTER_PACK) {
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer, type);
                } else {
                    ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                }
            } else {
                ProtoBuf.ProtoWriter.WriteInt32(2, writer);
            }
        } else {
            ProtoBuf.ProtoWriter.WriteInt32(1, writer);
        }
    }
    // value is an unsigned varint; a value of 0 is left out and reads back as the target object's
    // existing value.
    uint value3 = obj.value;
    if (value3 != 0u) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(value3, writer);
    }
    string name = obj.name;
    if (name != null && name != "") {
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(name, writer);
    }
    float price = obj.price;
    // Price uses Fixed32, four bytes little-endian. In C#, -0f equals 0f, so negative zero is left
    // out as well, while NaN compares unequal to zero and is written.
    if (price != 0f) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(price, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a shop item using the field numbers from Write(ShopItem), and turns wire integers back
    /// into enum values through explicit tables instead of casts.
    /// </summary>
    private static packet.gInitDataAck.ShopItem Read(packet.gInitDataAck.ShopItem obj, ProtoBuf.ProtoReader reader) {
    // The enum locals sit outside the loop and begin at the enum defaults; each is overwritten
    // when its field is decoded, then copied to obj.
    packet.PaymentType value2 = default(packet.PaymentType);
    packet.ShopItemType value = default(packet.ShopItemType);
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) {
        string text;
        int num4;
        if (num != 1) {
            if (num != 2) {
                if (num != 3) {
                    if (num != 4) {
                        if (num != 5) {
                            if (num != 6) {
                                if (obj == null) {
                                    ProtoBuf.ProtoReader.NoteObject(obj = new packet.gInitDataAck.ShopItem(), reader);
                                }
                                reader.AppendExtensionData(obj);
                            } else {
                                if (obj == null) {
                                    ProtoBuf.ProtoReader.NoteObject(obj = new packet.gInitDataAck.ShopItem(), reader);
                                }
                                // ReadSingle takes the four Fixed32 bytes written by WriteSingle,
                                // so the float survives the round trip bit for bit.
                                float num2 = reader.ReadSingle();
                                obj.price = num2;
                            }
                        } else {
                            if (obj == null) {
                                ProtoBuf.ProtoReader.NoteObject(obj = new packet.gInitDataAck.ShopItem(), reader);
                            }
                            text = reader.ReadString();
                            if (text != null) {
                                obj.name = text;
                            }
                        }
                    } else {
                        if (obj == null) {
                            ProtoBuf.ProtoReader.NoteObject(obj = new packet.gInitDataAck.ShopItem(), reader);
                        }
                        uint num3 = reader.ReadUInt32();
                        obj.value = num3;
                    }
                } else {
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new packet.gInitDataAck.ShopItem(), reader);
                    }
                    // Wire 1 becomes SHOP_ITEM_COIN, 2 SHOP_ITEM_TICKET and 3
                    // SHOP_ITEM_STARTER_PACK. Any other number, 0 included, goes to
                    // ThrowEnumException; a wire value of 3, for example, sets obj.type to
                    // STARTER_PACK.
                    num4 = reader.ReadInt32();
                    if (num4 == 1) {
                        value = packet.ShopItemType.SHOP_ITEM_COIN;
                    } else if (num4 == 2) {
                        value = packet.ShopItemType.SHOP_ITEM_TICKET;
                    } else if (num4 == 3) {
                        value = packet.ShopItemType.SHOP_ITEM_STARTER_PACK;
                    } else {
                        reader.ThrowEnumException(typeof(packet.ShopItemType), num4);
                    }
                    obj.type = value;
                }
            } else {
                if (obj == null) {
                    ProtoBuf.ProtoReader.NoteObject(obj = new packet.gInitDataAck.ShopItem(), reader);
                }
                // Wire 0 becomes PAYMENT_NONE, 1 PAYMENT_GAME_MONEY and 2 PAYMENT_REAL_MONEY, the
                // inverse of the write table; values such as 3 or -1 throw.
                num4 = reader.ReadInt32();
                if (num4 == 0) {
                    value2 = packet.PaymentType.PAYMENT_NONE;
                } else if (num4 == 1) {
                    value2 = packet.PaymentType.PAYMENT_GAME_MONEY;
                } else if (num4 == 2) {
                    value2 = packet.PaymentType.PAYMENT_REAL_MONEY;
                } else {
                    reader.ThrowEnumException(typeof(packet.PaymentType), num4);
                }
                obj.payment = value2;
            }
        } else {
            if (obj == null) {
                ProtoBuf.ProtoReader.NoteObject(obj = new packet.gInitDataAck.ShopItem(), reader);
            }
            text = reader.ReadString();
            if (text != null) {
                obj.id = text;
            }
        }
    }
    // A shop item sent with no fields is still a valid length-prefixed record, and it reads as a
    // new default instance.
    if (obj == null) {
        ProtoBuf.ProtoReader.NoteObject(obj = new packet.gInitDataAck.ShopItem(), reader);
    }
    return obj;
    }

    /// <summary>
    /// The character-select request carries a single string field 1, which is left out when null or
    /// empty, plus any extension data.
    /// </summary>
    private static void Write(packet.gCharacterSelect obj, ProtoBuf.ProtoWriter writer) {
    bool flag = obj.GetType() != typeof(packet.gCharacterSelect);
    if (flag) {
        TypeModel.ThrowUnexpectedSubtype(typeof(packet.gCharacterSelect), obj.GetType());
    }
    string character = obj.character;
    if (character != null && character != "") {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(character, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Field 1 fills character and every other field goes to extension data; reading an empty
    /// message produces an instance whose character was never assigned here.
    /// </summary>
    private static packet.gCharacterSelect Read(packet.gCharacterSelect obj, ProtoBuf.ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) {
        if (num != 1) {
            if (obj == null) {
                packet.gCharacterSelect gCharacterSelect = new packet.gCharacterSelect();
                ProtoBuf.ProtoReader.NoteObject(gCharacterSelect, reader);
                obj = gCharacterSelect;
            }
            reader.AppendExtensionData(obj);
        } else {
            if (obj == null) {
                ProtoBuf.ProtoReader.NoteObject(obj = new packet.gCharacterSelect(), reader);
            }
            string text = reader.ReadString();
            if (text != null) {
                obj.character = text;
            }
        }
    }
    if (obj == null) {
        ProtoBuf.ProtoReader.NoteObject(obj = new packet.gCharacterSelect(), reader);
    }
    return obj;
    }

    /// <summary>
    /// Same ret/err shape as the other acks: ret is written unconditionally as field 1, and err
    /// goes out as field 2 only when non-zero.
    /// </summary>
    private static void Write(packet.gCharacterSelectAck obj, ProtoBuf.ProtoWriter writer) {
    bool flag = obj.GetType() != typeof(packet.gCharacterSelectAck);
    if (flag) {
        TypeModel.ThrowUnexpectedSubtype(typeof(packet.gCharacterSelectAck), obj.GetType());
    }
    bool ret = obj.ret;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteBoolean(ret, writer);
    uint err = obj.err;
    if (err != 0u) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(err, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Field 1 ret and field 2 err are read; when err is missing, the target keeps whatever err it
    /// already had, which for a new instance is that type's default.
    /// </summary>
    private static packet.gCharacterSelectAck Read(packet.gCharacterSelectAck obj, ProtoBuf.ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) {
        if (num != 1) {
            if (num != 2) {
                if (obj == null) {
                    packet.gCharacterSelectAck gCharacterSelectAck = new packet.gCharacterSelectAck();
                    ProtoBuf.ProtoReader.NoteObject(gCharacterSelectAck, reader);
                    obj = gCharacterSelectAck;
                }
                reader.AppendExtensionData(obj);
            } else {
                if (obj == null) {
                    ProtoBuf.ProtoReader.NoteObject(obj = new packet.gCharacterSelectAck(), reader);
                }
                uint num2 = reader.ReadUInt32();
                obj.err = num2;
            }
        } else {
            if (obj == null) {
                ProtoBuf.ProtoReader.NoteObject(obj = new packet.gCharacterSelectAck(), reader);
            }
            bool flag = reader.ReadBoolean();
            obj.ret = flag;
        }
    }
    if (obj == null) {
        ProtoBuf.ProtoReader.NoteObject(obj = new packet.gCharacterSelectAck(), reader);
    }
    return obj;
    }

    /// <summary>
    /// Shares the gCharacterSelect layout: one string field 1, left out when null or empty.
    /// </summary>
    private static void Write(packet.gCharacterChange obj, ProtoBuf.ProtoWriter writer) {
    bool flag = obj.GetType() != typeof(packet.gCharacterChange);
    if (flag) {
        TypeModel.ThrowUnexpectedSubtype(typeof(packet.gCharacterChange), obj.GetType());
    }
    string character = obj.character;
    if (character != null && character != "") {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(character, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Field 1 is read into character, and a null string leaves the previous value in place; other
    /// fields are stored as extension data.
    /// </summary>
    private static packet.gCharacterChange Read(packet.gCharacterChange obj, ProtoBuf.ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) {
        if (num != 1) {
            if (obj == null) {
                packet.gCharacterChange gCharacterChange = new packet.gCharacterChange();
                ProtoBuf.ProtoReader.NoteObject(gCharacterChange, reader);
                obj = gCharacterChange;
            }
            reader.AppendExtensionData(obj);
        } else {
            if (obj == null) {
                ProtoBuf.ProtoReader.NoteObject(obj = new packet.gCharacterChange(), reader);
            }
            string text = reader.ReadString();
            if (text != null) {
                obj.character = text;
            }
        }
    }
    if (obj == null) {
        ProtoBuf.ProtoReader.NoteObject(obj = new packet.gCharacterChange(), reader);
    }
    return obj;
    }

    /// <summary>
    /// Acknowledgement for a character change, encoded the same way as the other acks: ret always,
    /// err when non-zero.
    /// </summary>
    private static void Write(packet.gCharacterChangeAck obj, ProtoBuf.ProtoWriter writer) {
    bool flag = obj.GetType() != typeof(packet.gCharacterChangeAck);
    if (flag) {
        TypeModel.ThrowUnexpectedSubtype(typeof(packet.gCharacterChangeAck), obj.GetType());
    }
    bool ret = obj.ret;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteBoolean(ret, writer);
    uint err = obj.err;
    if (err != 0u) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(err, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes fields 1 and 2 by number, so their order on the wire does not matter; for example
    /// err followed by ret fills both.
    /// </summary>
    private static packet.gCharacterChangeAck Read(packet.gCharacterChangeAck obj, ProtoBuf.ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) {
        if (num != 1) {
            if (num != 2) {
                if (obj == null) {
                    packet.gCharacterChangeAck gCharacterChangeAck = new packet.gCharacterChangeAck();
                    ProtoBuf.ProtoReader.NoteObject(gCharacterChangeAck, reader);
                    obj = gCharacterChangeAck;
                }
                reader.AppendExtensionData(obj);
            } else {
                if (obj == null) {
                    ProtoBuf.ProtoReader.NoteObject(obj = new packet.gCharacterChangeAck(), reader);
                }
                uint num2 = reader.ReadUInt32();
                obj.err = num2;
            }
        } else {
            if (obj == null) {
                ProtoBuf.ProtoReader.NoteObject(obj = new packet.gCharacterChangeAck(), reader);
            }
            bool flag = reader.ReadBoolean();
            obj.ret = flag;
        }
    }
    if (obj == null) {
        ProtoBuf.ProtoReader.NoteObject(obj = new packet.gCharacterChangeAck(), reader);
    }
    return obj;
    }

    /// <summary>
    /// gScenarioEnd has no fields of its own; apart from the exact-type check, it writes only
    /// extension data.
    /// </summary>
    private static void Write(packet.gScenarioEnd obj, ProtoBuf.ProtoWriter writer) {
    bool flag = obj.GetType() != typeof(packet.gScenarioEnd);
    if (flag) {
        TypeModel.ThrowUnexpectedSubtype(typeof(packet.gScenarioEnd), obj.GetType());
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Every incoming field is stored as extension data; an empty message returns a fresh instance.
    /// </summary>
    private static packet.gScenarioEnd Read(packet.gScenarioEnd obj, ProtoBuf.ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) {
        if (obj == null) {
            packet.gScenarioEnd gScenarioEnd = new packet.gScenarioEnd();
            ProtoBuf.ProtoReader.NoteObject(gScenarioEnd, reader);
            obj = gScenarioEnd;
        }
        reader.AppendExtensionData(obj);
    }
    if (obj == null) {
        ProtoBuf.ProtoReader.NoteObject(obj = new packet.gScenarioEnd(), reader);
    }
    return obj;
    }

    /// <summary>
    /// Acknowledgement for scenario end, using the same two fields, ret always written and err only
    /// when non-zero.
    /// </summary>
    private static void Write(packet.gScenarioEndAck obj, ProtoBuf.ProtoWriter writer) {
    bool flag = obj.GetType() != typeof(packet.gScenarioEndAck);
    if (flag) {
        TypeModel.ThrowUnexpectedSubtype(typeof(packet.gScenarioEndAck), obj.GetType());
    }
    bool ret = obj.ret;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteBoolean(ret, writer);
    uint err = obj.err;
    if (err != 0u) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(err, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// The result is never null: with no fields read and no supplied object, a new gScenarioEndAck
    /// is created and registered at the end.
    /// </summary>
    private static packet.gScenarioEndAck Read(packet.gScenarioEndAck obj, ProtoBuf.ProtoReader reader) {

    int num;
    while ((num = reader.ReadFieldHeader()) > 0) {
        if (num != 1) {
            if (num != 2) {
                if (obj == null) {
                    packet.gScenarioEndAck gScenarioEndAck = new packet.gScenarioEndAck();
                    ProtoBuf.ProtoReader.NoteObject(gScenarioEndAck, reader);
                    obj = gScenarioEndAck;
                }
                reader.AppendExtensionData(obj);
            } else {
                if (obj == null) {
                    ProtoBuf.ProtoReader.NoteObject(obj = new packet.gScenarioEndAck(), reader);
                }
                uint num2 = reader.ReadUInt32();
                obj.err = num2;
            }
        } else {
            if (obj == null) {
                ProtoBuf.ProtoReader.NoteObject(obj = new packet.gScenarioEndAck(), reader);
            }
            bool flag = reader.ReadBoolean();
            obj.ret = flag;
        }
    }
    if (obj == null) {
        ProtoBuf.ProtoReader.NoteObject(obj = new packet.gScenarioEndAck(), reader);
    }
    return obj;
    }

    /// <summary>
    /// gTutorialStart carries no declared fields, so after the subtype check only its extension
    /// data reaches the writer.
    /// </summary>
    private static void Write(packet.gTutorialStart obj, ProtoBuf.ProtoWriter writer) {
    bool flag = obj.GetType() != typeof(packet.gTutorialStart);
    if (flag) {
        TypeModel.ThrowUnexpectedSubtype(typeof(packet.gTutorialStart), obj.GetType());
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
