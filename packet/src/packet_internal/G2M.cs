/*
 * Declares the protobuf-net message contracts the program serializes. In each class, the
 * ProtoMember tag numbers fix the wire layout, not the declaration order or the property names.
 * Scalar fields are optional and carry a DefaultValue that matches their field initializer, so a
 * value equal to the default is left off the wire, and an absent field reads back as that same
 * value. Only the ret flags are required and always written. Repeated fields are getter-only lists
 * that the serializer fills in place. Every class implements IExtensible through a private
 * extensionObject, so fields this contract does not declare survive a read and are written back
 * out.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace packet_internal
{
  /// <summary>
  /// All three fields are optional. With each still at its initial value, every field equals its
  /// DefaultValue and is skipped, so the serialized message is zero bytes long.
  /// </summary>
  [Serializable, ProtoContract(Name=@"G2MRoomInfo")]
  public class G2MRoomInfo : IExtensible
  {
    /// <summary>
    /// The initializer and the DefaultValue on uid must stay equal. If they diverged, a sender that
    /// set uid to the DefaultValue would send nothing, and the receiver would keep the initializer
    /// instead.
    /// </summary>
    private string _uid = "";
    /// <summary>
    /// GameType is written as a varint of its numeric value. GAME_MAIN is the default, so it is
    /// never sent, and an absent field decodes to GAME_MAIN.
    /// </summary>
    private GameType _type = GameType.GAME_MAIN;
    private string _id = "";

    /// <summary>
    /// A string in Default format is length-delimited UTF-8: key byte 0x0A (1&lt;&lt;3 | 2), then
    /// the byte length as a varint, then the bytes.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name=@"uid", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    [DefaultValue(GameType.GAME_MAIN)]
    [ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
    public GameType type
    {
      get { return _type; }
      set { _type = value; }
    }
    [DefaultValue("")]
    [ProtoMember(3, IsRequired = false, Name=@"id", DataFormat = DataFormat.Default)]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Holds fields read from the wire whose tags this class does not declare. It stays null until
    /// something asks for it with createIfMissing true.
    /// </summary>
    private IExtension extensionObject;

    /// <summary>
    /// Delegates to the library helper, which creates the extension store on first demand when
    /// createIfMissing is true and otherwise hands back whatever is already held.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// In this reply, ret is always present and every other field appears only when it differs from
  /// its default.
  /// </summary>
  [Serializable, ProtoContract(Name=@"G2MRoomInfoAck")]
  public class G2MRoomInfoAck : IExtensible
  {
    private bool _ret;
    private uint _err;
    private uint _playserver_port;
    private ulong _room_no;
    private string _uid = "";
    private string _playserver_ip = "";

    /// <summary>
    /// IsRequired true makes the serializer write ret even when it is false, as key 0x08 followed
    /// by 0x00 or 0x01. A failed reply with err left at 0 therefore encodes as just those two
    /// bytes.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = DataFormat.Default)]
    public bool ret
    {
      get { return _ret; }
      set { _ret = value; }
    }
    /// <summary>
    /// An err of 0 equals its DefaultValue and is not written, so a reader cannot tell an explicit
    /// 0 from an absent err.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name=@"err", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint err
    {
      get { return _err; }
      set { _err = value; }
    }
    [ProtoMember(3, IsRequired = false, Name=@"uid", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    /// <summary>
    /// Tag numbers jump from 3 to 5 and no property here uses 4. An incoming field 4 is therefore
    /// kept in the extension object rather than landing in a property.
    /// </summary>
    [DefaultValue("")]
    [ProtoMember(5, IsRequired = false, Name=@"playserver_ip", DataFormat = DataFormat.Default)]
    public string playserver_ip
    {
      get { return _playserver_ip; }
      set { _playserver_ip = value; }
    }
    [ProtoMember(6, IsRequired = false, Name=@"playserver_port", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint playserver_port
    {
      get { return _playserver_port; }
      set { _playserver_port = value; }
    }
    /// <summary>
    /// A ulong is varint-encoded. For example, room_no 300 becomes key 0x38 (7&lt;&lt;3 | 0), then
    /// 0xAC (the low seven bits 0x2C with the continuation bit set), then 0x02 for the rest. Values
    /// near ulong.MaxValue take ten bytes.
    /// </summary>
    [ProtoMember(7, IsRequired = false, Name=@"room_no", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(ulong))]
    public ulong room_no
    {
      get { return _room_no; }
      set { _room_no = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// ip and port are independent repeated fields, and nothing here ties their counts together. Any
  /// pairing by index is up to the code that fills and reads them.
  /// </summary>
  [Serializable, ProtoContract(Name=@"M2PAddGameServer")]
  public class M2PAddGameServer : IExtensible
  {
    /// <summary>
    /// The list is readonly and has no setter, so the serializer adds decoded entries to this same
    /// instance. Merging into an object that already holds entries appends to them rather than
    /// replacing them.
    /// </summary>
    private readonly List<string> _ip = new List<string>();
    /// <summary>
    /// Without IsPacked, each string is written as its own tag 1 record in list order. For example,
    /// two addresses produce two records, each starting with 0x0A.
    /// </summary>
    [ProtoMember(1, Name=@"ip", DataFormat = DataFormat.Default)]
    public List<string> ip
    {
      get { return _ip; }
    }
  
    private readonly List<uint> _port = new List<uint>();
    /// <summary>
    /// Ports are unpacked varints with one tag 2 key per element. A port such as 8080 needs 13 bits
    /// and so takes two value bytes after the 0x10 key.
    /// </summary>
    [ProtoMember(2, Name=@"port", DataFormat = DataFormat.TwosComplement)]
    public List<uint> port
    {
      get { return _port; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// This class has the same tags and types as M2PAddGameServer. The bytes carry no type name, so
  /// equal lists encode identically and the reader must already know which contract to apply.
  /// </summary>
  [Serializable, ProtoContract(Name=@"M2PDelGameServer")]
  public class M2PDelGameServer : IExtensible
  {
    private readonly List<string> _ip = new List<string>();
    [ProtoMember(1, Name=@"ip", DataFormat = DataFormat.Default)]
    public List<string> ip
    {
      get { return _ip; }
    }
  
    private readonly List<uint> _port = new List<uint>();
    [ProtoMember(2, Name=@"port", DataFormat = DataFormat.TwosComplement)]
    public List<uint> port
    {
      get { return _port; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// All fields are optional. With every field at its initial value, the message serializes to zero
  /// bytes.
  /// </summary>
  [Serializable, ProtoContract(Name=@"M2PMakeRoom")]
  public class M2PMakeRoom : IExtensible
  {
    private GameType _type = GameType.GAME_MAIN;
    /// <summary>
    /// A room_no of 0 is skipped on write, so a 0 and an absent room_no read back the same.
    /// </summary>
    private ulong _room_no;
    private string _id = "";

    [DefaultValue(GameType.GAME_MAIN)]
    [ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
    public GameType type
    {
      get { return _type; }
      set { _type = value; }
    }
    [DefaultValue(default(ulong))]
    [ProtoMember(2, IsRequired = false, Name=@"room_no", DataFormat = DataFormat.TwosComplement)]
    public ulong room_no
    {
      get { return _room_no; }
      set { _room_no = value; }
    }
    [DefaultValue("")]
    [ProtoMember(3, IsRequired = false, Name=@"id", DataFormat = DataFormat.Default)]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// This is a single optional string. An id equal to the initializer writes nothing, and the
  /// receiver then sees the same value it would for an absent field.
  /// </summary>
  [Serializable, ProtoContract(Name=@"P2MRemoveRoom")]
  public class P2MRemoveRoom : IExtensible
  {
    private string _id = "";

    [DefaultValue("")]
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.Default)]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Six optional scalars sit beside one repeated uid list at tag 7. The order of the private
  /// fields does not affect the wire, which follows tag numbers.
  /// </summary>
  [Serializable, ProtoContract(Name=@"P2MInvite")]
  public class P2MInvite : IExtensible
  {
    private string _name = "";
    private string _band_key = "";
    private string _band_name = "";
    private string _playserver_ip = "";
    private uint _playserver_port;
    private ulong _room_no;
    /// <summary>
    /// The readonly list is filled in place by the serializer. An empty list writes nothing, and no
    /// setter exists to swap in another list.
    /// </summary>
    private readonly List<string> _uid = new List<string>();

    [ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    [DefaultValue("")]
    [ProtoMember(2, IsRequired = false, Name=@"band_key", DataFormat = DataFormat.Default)]
    public string band_key
    {
      get { return _band_key; }
      set { _band_key = value; }
    }
    [DefaultValue("")]
    [ProtoMember(3, IsRequired = false, Name=@"band_name", DataFormat = DataFormat.Default)]
    public string band_name
    {
      get { return _band_name; }
      set { _band_name = value; }
    }
    [DefaultValue("")]
    [ProtoMember(4, IsRequired = false, Name=@"playserver_ip", DataFormat = DataFormat.Default)]
    public string playserver_ip
    {
      get { return _playserver_ip; }
      set { _playserver_ip = value; }
    }
    [ProtoMember(5, IsRequired = false, Name=@"playserver_port", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint playserver_port
    {
      get { return _playserver_port; }
      set { _playserver_port = value; }
    }
    [DefaultValue(default(ulong))]
    [ProtoMember(6, IsRequired = false, Name=@"room_no", DataFormat = DataFormat.TwosComplement)]
    public ulong room_no
    {
      get { return _room_no; }
      set { _room_no = value; }
    }
    /// <summary>
    /// IsRequired and DefaultValue do not apply to this list. Each uid goes out as a separate tag 7
    /// record, and the order is kept on read.
    /// </summary>
    [ProtoMember(7, Name=@"uid", DataFormat = DataFormat.Default)]
    public List<string> uid
    {
      get { return _uid; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Tags 1 to 5 follow the declaration order here. invitation is a ulong varint, and as with the
  /// other optional numbers, 0 is indistinguishable from absent.
  /// </summary>
  [Serializable, ProtoContract(Name=@"M2GInvite")]
  public class M2GInvite : IExtensible
  {
    private ulong _invitation;
    private string _name = "";
    private string _band_key = "";
    private string _band_name = "";
    private string _uid = "";

    [DefaultValue(default(ulong))]
    [ProtoMember(1, IsRequired = false, Name=@"invitation", DataFormat = DataFormat.TwosComplement)]
    public ulong invitation
    {
      get { return _invitation; }
      set { _invitation = value; }
    }
    [DefaultValue("")]
    [ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    [DefaultValue("")]
    [ProtoMember(3, IsRequired = false, Name=@"band_key", DataFormat = DataFormat.Default)]
    public string band_key
    {
      get { return _band_key; }
      set { _band_key = value; }
    }
    [DefaultValue("")]
    [ProtoMember(4, IsRequired = false, Name=@"band_name", DataFormat = DataFormat.Default)]
    public string band_name
    {
      get { return _band_name; }
      set { _band_name = value; }
    }
    [DefaultValue("")]
    [ProtoMember(5, IsRequired = false, Name=@"uid", DataFormat = DataFormat.Default)]
    public string uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// With session at 0 and uid at its initializer, nothing is written. Otherwise each non-default
  /// field appears once under its tag.
  /// </summary>
  [Serializable, ProtoContract(Name=@"M2GDuplicated")]
  public class M2GDuplicated : IExtensible
  {
    private string _uid = "";
    private ulong _session;

    [DefaultValue("")]
    [ProtoMember(1, IsRequired = false, Name=@"uid", DataFormat = DataFormat.Default)]
    public string uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    /// <summary>
    /// The tag 2 varint key is 0x10. A session value below 128 fits in one more byte.
    /// </summary>
    [DefaultValue(default(ulong))]
    [ProtoMember(2, IsRequired = false, Name=@"session", DataFormat = DataFormat.TwosComplement)]
    public ulong session
    {
      get { return _session; }
      set { _session = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Holds one sender uid plus a repeated receiver list. With no receivers, the message carries
  /// only uid, or nothing at all when uid is at its initializer.
  /// </summary>
  [Serializable, ProtoContract(Name=@"G2MSendTicket")]
  public class G2MSendTicket : IExtensible
  {
    private string _uid = "";
    private readonly List<string> _receiver_uid = new List<string>();

    [DefaultValue("")]
    [ProtoMember(1, IsRequired = false, Name=@"uid", DataFormat = DataFormat.Default)]
    public string uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    [ProtoMember(2, Name=@"receiver_uid", DataFormat = DataFormat.Default)]
    public List<string> receiver_uid
    {
      get { return _receiver_uid; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// This reply has the same ret and err pair and layout as the other acknowledgements, so its
  /// bytes match theirs for equal values.
  /// </summary>
  [Serializable, ProtoContract(Name=@"G2MSendTicketAck")]
  public class G2MSendTicketAck : IExtensible
  {
    private bool _ret;
    private uint _err;

    [ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = DataFormat.Default)]
    public bool ret
    {
      get { return _ret; }
      set { _ret = value; }
    }
    [DefaultValue(default(uint))]
    [ProtoMember(2, IsRequired = false, Name=@"err", DataFormat = DataFormat.TwosComplement)]
    public uint err
    {
      get { return _err; }
      set { _err = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Same tags and types as G2MSendTicket, so equal contents encode to identical bytes. The
  /// receiving side picks the contract, not the payload.
  /// </summary>
  [Serializable, ProtoContract(Name=@"G2MSendInvite")]
  public class G2MSendInvite : IExtensible
  {
    private string _uid = "";
    private readonly List<string> _receiver_uid = new List<string>();

    [DefaultValue("")]
    [ProtoMember(1, IsRequired = false, Name=@"uid", DataFormat = DataFormat.Default)]
    public string uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    [ProtoMember(2, Name=@"receiver_uid", DataFormat = DataFormat.Default)]
    public List<string> receiver_uid
    {
      get { return _receiver_uid; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name=@"G2MSendInviteAck")]
  public class G2MSendInviteAck : IExtensible
  {
    private bool _ret;
    private uint _err;

    [ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = DataFormat.Default)]
    public bool ret
    {
      get { return _ret; }
      set { _ret = value; }
    }
    [DefaultValue(default(uint))]
    [ProtoMember(2, IsRequired = false, Name=@"err", DataFormat = DataFormat.TwosComplement)]
    public uint err
    {
      get { return _err; }
      set { _err = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Carries only uid at tag 1. Left at its initializer, it gives an empty message.
  /// </summary>
  [Serializable, ProtoContract(Name=@"G2MTicketInviteInfo")]
  public class G2MTicketInviteInfo : IExtensible
  {
    private string _uid = "";

    [DefaultValue("")]
    [ProtoMember(1, IsRequired = false, Name=@"uid", DataFormat = DataFormat.Default)]
    public string uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Two repeated lists follow ret and err at tags 3 and 4. Each is decoded on its own, so their
  /// lengths and orders need not relate.
  /// </summary>
  [Serializable, ProtoContract(Name=@"G2MTicketInviteInfoAck")]
  public class G2MTicketInviteInfoAck : IExtensible
  {
    private bool _ret;
    private uint _err;
    private readonly List<string> _ticket_uid = new List<string>();
    private readonly List<string> _invite_uid = new List<string>();


    [ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = DataFormat.Default)]
    public bool ret
    {
      get { return _ret; }
      set { _ret = value; }
    }
    [ProtoMember(2, IsRequired = false, Name=@"err", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint err
    {
      get { return _err; }
      set { _err = value; }
    }
    /// <summary>
    /// The serializer emits fields in tag order, so ticket_uid entries are written after ret and
    /// err and before any invite_uid entries.
    /// </summary>
    [ProtoMember(3, Name=@"ticket_uid", DataFormat = DataFormat.Default)]
    public List<string> ticket_uid
    {
      get { return _ticket_uid; }
    }
    [ProtoMember(4, Name=@"invite_uid", DataFormat = DataFormat.Default)]
    public List<string> invite_uid
    {
      get { return _invite_uid; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// The properties follow tags 1, 2 and 3 as uid, session, band_key, even though band_key's
  /// backing field is declared before session. Only the tags matter on the wire.
  /// </summary>
  [Serializable, ProtoContract(Name=@"G2MUserAdd")]
  public class G2MUserAdd : IExtensible
  {
    private string _uid = "";
    /// <summary>
    /// The property has no setter, so callers add keys with band_key.Add rather than assigning a
    /// new list. The serializer appends into this same instance.
    /// </summary>
    private readonly List<string> _band_key = new List<string>();
    private ulong _session;

    [DefaultValue("")]
    [ProtoMember(1, IsRequired = false, Name=@"uid", DataFormat = DataFormat.Default)]
    public string uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    [DefaultValue(default(ulong))]
    [ProtoMember(2, IsRequired = false, Name=@"session", DataFormat = DataFormat.TwosComplement)]
    public ulong session
    {
      get { return _session; }
      set { _session = value; }
    }
    [ProtoMember(3, Name=@"band_key", DataFormat = DataFormat.Default)]
    public List<string> band_key
    {
      get { return _band_key; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name=@"G2MUserAddAck")]
  public class G2MUserAddAck : IExtensible
  {
    private bool _ret;
    private uint _err;

    [ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = DataFormat.Default)]
    public bool ret
    {
      get { return _ret; }
      set { _ret = value; }
    }
    [ProtoMember(2, IsRequired = false, Name=@"err", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint err
    {
      get { return _err; }
      set { _err = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Carries only uid. At its initializer, the message is empty.
  /// </summary>
  [Serializable, ProtoContract(Name=@"G2MUserDel")]
  public class G2MUserDel : IExtensible
  {
    private string _uid = "";

    [DefaultValue("")]
    [ProtoMember(1, IsRequired = false, Name=@"uid", DataFormat = DataFormat.Default)]
    public string uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name=@"G2MUserDelAck")]
  public class G2MUserDelAck : IExtensible
  {
    private bool _ret;
    private uint _err;

    [ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = DataFormat.Default)]
    public bool ret
    {
      get { return _ret; }
      set { _ret = value; }
    }
    [ProtoMember(2, IsRequired = false, Name=@"err", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint err
    {
      get { return _err; }
      set { _err = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }


  /// <summary>
  /// Holds only a repeated band_key list. An instance with no keys serializes to zero bytes.
  /// </summary>
  [Serializable, ProtoContract(Name=@"G2MSocialCenterInfo")]
  public class G2MSocialCenterInfo : IExtensible
  {
    private readonly List<string> _band_key = new List<string>();
    [ProtoMember(1, Name=@"band_key", DataFormat = DataFormat.Default)]
    public List<string> band_key
    {
      get { return _band_key; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// ret and err are followed by a list of nested BandInfo messages at tag 3.
  /// </summary>
  [Serializable, ProtoContract(Name=@"G2MSocialCenterInfoAck")]
  public class G2MSocialCenterInfoAck : IExtensible
  {
    private bool _ret;
    private uint _err;
    /// <summary>
    /// Each element is a nested message, written as key 0x1A (3&lt;&lt;3 | 2), then the length of
    /// that element's own encoding, then its bytes.
    /// </summary>
    private readonly List<BandInfo> _band_info = new List<BandInfo>();
    /// <summary>
    /// This nested contract has its own tag space starting at 1, independent of the outer class's
    /// tags 1 to 3.
    /// </summary>
    [Serializable, ProtoContract(Name=@"BandInfo")]
    public class BandInfo : IExtensible
    {
      private string _band_key = "";
      private bool _open;

      [DefaultValue("")]
      [ProtoMember(1, IsRequired = false, Name=@"band_key", DataFormat = DataFormat.Default)]
      public string band_key
      {
        get { return _band_key; }
        set { _band_key = value; }
      }
      /// <summary>
      /// false equals the DefaultValue and is not written. An element with open false and band_key
      /// at its initializer has a zero-length encoding, so it appears in the outer list as just
      /// 0x1A 0x00.
      /// </summary>
      [DefaultValue(default(bool))]
      [ProtoMember(2, IsRequired = false, Name=@"open", DataFormat = DataFormat.Default)]
      public bool open
      {
        get { return _open; }
        set { _open = value; }
      }
      private IExtension extensionObject;

      /// <summary>
      /// Each BandInfo keeps its own unknown fields, separate from those of the outer message.
      /// </summary>
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = DataFormat.Default)]
    public bool ret
    {
      get { return _ret; }
      set { _ret = value; }
    }
    [ProtoMember(2, IsRequired = false, Name=@"err", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint err
    {
      get { return _err; }
      set { _err = value; }
    }
    [ProtoMember(3, Name=@"band_info", DataFormat = DataFormat.Default)]
    public List<BandInfo> band_info
    {
      get { return _band_info; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// type, uid and rank are all optional, and a rank of 0 or the initial type is left out.
  /// </summary>
  [Serializable, ProtoContract(Name=@"G2MGetCoupon")]
  public class G2MGetCoupon : IExtensible
  {
    /// <summary>
    /// The initializer matches the DefaultValue on type, so that enum member is never sent and is
    /// what an absent field decodes to.
    /// </summary>
    private CouponType _type = CouponType.COUPON_TYPE_INTERPARK;
    private string _uid = "";
    /// <summary>
    /// rank is a uint varint, and values under 128 take one byte. For example, rank 5 is written as
    /// key 0x18 (3&lt;&lt;3 | 0) followed by 0x05.
    /// </summary>
    private uint _rank;

    [DefaultValue(CouponType.COUPON_TYPE_INTERPARK)]
    [ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
    public CouponType type
    {
      get { return _type; }
      set { _type = value; }
    }
    [DefaultValue("")]
    [ProtoMember(2, IsRequired = false, Name=@"uid", DataFormat = DataFormat.Default)]
    public string uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    [DefaultValue(default(uint))]
    [ProtoMember(3, IsRequired = false, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
    public uint rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
