/*
 * Defines protobuf-net message contracts that the program serializes to and from the wire. The
 * request types carry ids, receipts or nothing at all. Every type whose name ends in Ack carries a
 * required ret flag, an optional err code and result data. The classes hold no logic: protobuf-net
 * reads the ProtoContract and ProtoMember attributes, so each property's tag number and DataFormat
 * fix the bytes that both ends must agree on. Nested classes such as Ticket, Block, Item and Badge
 * are the elements of repeated fields kept in read-only lists. Every class implements IExtensible,
 * so fields with tags it does not declare are stored rather than lost.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace packet {
  /// <summary>
  /// The contract Name only affects schema naming. On the wire the message is identified by where
  /// it is sent, and its contents by member tags, so renaming the C# class does not change the
  /// bytes.
  /// </summary>
  [Serializable, ProtoContract(Name = @"gSendTicket")]
  public class gSendTicket : IExtensible {
    /// <summary>
    /// The readonly list is created once and never replaced. protobuf-net fills a repeated field by
    /// adding to the existing list, so it is never null. An empty list writes nothing, and a reader
    /// then sees an empty list.
    /// </summary>
    private readonly System.Collections.Generic.List<gSendTicket.Ticket> _tickets = new System.Collections.Generic.List<gSendTicket.Ticket>();
    /// <summary>
    /// Tag 1 is repeated: each Ticket is written as its own length-prefixed entry under tag 1, in
    /// list order. Changing the tag breaks compatibility with any peer that still uses 1.
    /// </summary>
    [ProtoMember(1, Name = @"tickets", DataFormat = DataFormat.Default)]
    public List<gSendTicket.Ticket> tickets {
      get {return _tickets;}
    }

    /// <summary>
    /// Element type of the tickets list. It is nested here and also has its own extension store, so
    /// each ticket keeps unknown fields separately from its parent message.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Ticket")]
    public class Ticket : IExtensible {
      /// <summary>
      /// Starting at "" matches the DefaultValue below. A ticket read without tag 1 therefore has
      /// uid "" rather than null, and a uid set to "" is not written at all.
      /// </summary>
      private string _uid = "";
      /// <summary>
      /// protobuf-net compares the current value with this default and omits the field when they
      /// are equal. An empty uid and an absent uid therefore look the same to a reader.
      /// </summary>
      [global::System.ComponentModel.DefaultValue("")]
      [ProtoMember(1, IsRequired = false, Name = @"uid", DataFormat = DataFormat.Default)]
      public string uid {
        get {return _uid;}
        set {_uid = value;}
      }
      /// <summary>
      /// Like uid, an empty request_id is skipped when writing and reads back as "". The order of
      /// the two attributes on the property does not matter.
      /// </summary>
      private string _request_id = "";
      [ProtoMember(2, IsRequired = false, Name = @"request_id", DataFormat = DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string request_id {
        get {return _request_id;}
        set {_request_id = value;}
      }
      /// <summary>
      /// Holds fields read with tags this class does not declare. It stays null until protobuf-net
      /// asks for it with createIfMissing set to true.
      /// </summary>
      private IExtension extensionObject;
      /// <summary>
      /// The explicit interface implementation keeps this method off the public surface. The
      /// Extensible helper creates the store lazily through the ref parameter and returns null when
      /// createIfMissing is false and nothing was stored yet.
      /// </summary>
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// The outer message's own extension store, separate from the one inside each Ticket. Unknown
    /// top-level fields of gSendTicket land here.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Reply shape shared by every Ack type: tag 1 is the required ret flag, tag 2 an optional err
  /// code.
  /// </summary>
  [Serializable, ProtoContract(Name = @"gSendTicketAck")]
  public class gSendTicketAck : IExtensible {
    /// <summary>
    /// No initializer, so ret starts false. A new reply reports failure until ret is set.
    /// </summary>
    private bool _ret;
    /// <summary>
    /// IsRequired makes protobuf-net write ret even when it is false. The field is present in every
    /// serialized reply, unlike the optional members that are skipped at their defaults.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name = @"ret", DataFormat = DataFormat.Default)]
    public bool ret {
      get {return _ret;}
      set {_ret = value;}
    }
    /// <summary>
    /// err starts at 0, which equals its DefaultValue. A reply with err 0 carries no tag 2 at all,
    /// and a reader sees 0 when the tag is missing.
    /// </summary>
    private uint _err;
    /// <summary>
    /// The ZigZag format is part of the contract: a peer that encodes tag 2 as a plain varint would
    /// not read the same number, so both ends must keep this setting.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [ProtoMember(2, IsRequired = false, Name = @"err", DataFormat = DataFormat.ZigZag)]
    public uint err {
      get {return _err;}
      set {_err = value;}
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Has the same layout as gSendTicket: one repeated tag 1 of nested entries that each hold uid at
  /// tag 1 and request_id at tag 2. The nested type is distinct, so the two lists are not
  /// interchangeable in C#.
  /// </summary>
  [Serializable, ProtoContract(Name = @"gSendInvite")]
  public class gSendInvite : IExtensible {
    /// <summary>
    /// Never null and only filled by adding. Deserializing into an instance that already holds
    /// invites appends to them instead of replacing them.
    /// </summary>
    private readonly System.Collections.Generic.List<gSendInvite.Invite> _invites = new System.Collections.Generic.List<gSendInvite.Invite>();
    [ProtoMember(1, Name = @"invites", DataFormat = DataFormat.Default)]
    public List<gSendInvite.Invite> invites {
      get {return _invites;}
    }

    /// <summary>
    /// Each Invite is written as a nested message under tag 1 of gSendInvite. Its string fields
    /// start at "" and are omitted when empty.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Invite")]
    public class Invite : IExtensible {
      private string _uid = "";
      [ProtoMember(1, IsRequired = false, Name = @"uid", DataFormat = DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string uid {
        get {return _uid;}
        set {_uid = value;}
      }
      private string _request_id = "";
      [ProtoMember(2, IsRequired = false, Name = @"request_id", DataFormat = DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string request_id {
        get {return _request_id;}
        set {_request_id = value;}
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Same ret and err layout as the other Ack types. ret is always written, and err is omitted when
  /// it is 0.
  /// </summary>
  [Serializable, ProtoContract(Name = @"gSendInviteAck")]
  public class gSendInviteAck : IExtensible {
    private bool _ret;
    [ProtoMember(1, IsRequired = true, Name = @"ret", DataFormat = DataFormat.Default)]
    public bool ret {
      get {return _ret;}
      set {_ret = value;}
    }
    private uint _err;
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [ProtoMember(2, IsRequired = false, Name = @"err", DataFormat = DataFormat.ZigZag)]
    public uint err {
      get {return _err;}
      set {_err = value;}
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Its only member uses tag 2. A field sent under tag 1 is kept in the extension store rather
  /// than read into a property.
  /// </summary>
  [Serializable, ProtoContract(Name = @"gInviteAccept")]
  public class gInviteAccept : IExtensible {
    /// <summary>
    /// Defaults to "". An empty request_id produces a message with no fields at all, because the
    /// class declares no required member.
    /// </summary>
    private string _request_id = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(2, IsRequired = false, Name = @"request_id", DataFormat = DataFormat.Default)]
    public string request_id {
      get {return _request_id;}
      set {_request_id = value;}
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Same ret and err layout as the other Ack types: ret at tag 1 is always written, err at tag 2
  /// only when it is nonzero.
  /// </summary>
  [Serializable, ProtoContract(Name = @"gInviteAcceptAck")]
  public class gInviteAcceptAck : IExtensible {
    private bool _ret;
    [ProtoMember(1, IsRequired = true, Name = @"ret", DataFormat = DataFormat.Default)]
    public bool ret {
      get {return _ret;}
      set {_ret = value;}
    }
    private uint _err;
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [ProtoMember(2, IsRequired = false, Name = @"err", DataFormat = DataFormat.ZigZag)]
    public uint err {
      get {return _err;}
      set {_err = value;}
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Declares no fields, so it always serializes to an empty body. Anything a sender includes is
  /// kept only in the extension store.
  /// </summary>
  [Serializable, ProtoContract(Name = @"gInviteInfo")]
  public class gInviteInfo : IExtensible {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Reply whose tags are ret 1, err 2, blocks 3 and current 4. Tags, not the order of declaration
  /// in this class, decide how fields are matched, so moving members around is harmless but
  /// renumbering is not.
  /// </summary>
  [Serializable, ProtoContract(Name = @"gInviteInfoAck")]
  public class gInviteInfoAck : IExtensible {
    /// <summary>
    /// Repeated tag 3. Each Block is written as its own entry in list order, and a reader appends
    /// them to this list in the same order.
    /// </summary>
    private readonly System.Collections.Generic.List<gInviteInfoAck.Block> _blocks = new System.Collections.Generic.List<gInviteInfoAck.Block>();
    [ProtoMember(3, Name = @"blocks", DataFormat = DataFormat.Default)]
    public List<gInviteInfoAck.Block> blocks {
      get {return _blocks;}
    }

    /// <summary>
    /// A number and reward pair, both uint at tags 1 and 2 with ZigZag format. A block where both
    /// are 0 serializes to an empty nested message but still counts as a list entry.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Block")]
    public class Block : IExtensible {
      private uint _number;
      [global::System.ComponentModel.DefaultValue(default(uint))]
      [ProtoMember(1, IsRequired = false, Name = @"number", DataFormat = DataFormat.ZigZag)]
      public uint number {
        get {return _number;}
        set {_number = value;}
      }
      private uint _reward;
      [global::System.ComponentModel.DefaultValue(default(uint))]
      [ProtoMember(2, IsRequired = false, Name = @"reward", DataFormat = DataFormat.ZigZag)]
      public uint reward {
        get {return _reward;}
        set {_reward = value;}
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Declared after the nested Block type but still tag 1. Required, so it is written even when
    /// false.
    /// </summary>
    private bool _ret;
    [ProtoMember(1, IsRequired = true, Name = @"ret", DataFormat = DataFormat.Default)]
    public bool ret {
      get {return _ret;}
      set {_ret = value;}
    }
    private uint _err;
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [ProtoMember(2, IsRequired = false, Name = @"err", DataFormat = DataFormat.ZigZag)]
    public uint err {
      get {return _err;}
      set {_err = value;}
    }
    /// <summary>
    /// Optional tag 4. A value of 0 is not written, so a reader cannot tell current 0 from a reply
    /// that left it out.
    /// </summary>
    private uint _current;
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [ProtoMember(4, IsRequired = false, Name = @"current", DataFormat = DataFormat.ZigZag)]
    public uint current {
      get {return _current;}
      set {_current = value;}
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Request holding a single optional uid at tag 1. An empty uid produces an empty message.
  /// </summary>
  [Serializable, ProtoContract(Name = @"gProfile")]
  public class gProfile : IExtensible {
    private string _uid = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(1, IsRequired = false, Name = @"uid", DataFormat = DataFormat.Default)]
    public string uid {
      get {return _uid;}
      set {_uid = value;}
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Reply with scalar fields at tags 1 to 10 and two repeated lists at tags 11 and 12. Every
  /// optional scalar is omitted at its default, so a profile full of zeros and empty strings
  /// serializes to little more than the ret flag and the lists.
  /// </summary>
  [Serializable, ProtoContract(Name = @"gProfileAck")]
  public class gProfileAck : IExtensible {
    /// <summary>
    /// Repeated tag 11 of Badge entries. The list is created with the object, so a reply without
    /// badges reads back as an empty list, not null.
    /// </summary>
    private readonly System.Collections.Generic.List<gProfileAck.Badge> _badges = new System.Collections.Generic.List<gProfileAck.Badge>();
    [ProtoMember(11, Name = @"badges", DataFormat = DataFormat.Default)]
    public List<gProfileAck.Badge> badges {
      get {return _badges;}
    }

    /// <summary>
    /// Repeated tag 12 of Item entries. This Item is nested in gProfileAck and is a different C#
    /// type from gInventoryAck.Item, even though both use the same tags.
    /// </summary>
    private readonly System.Collections.Generic.List<gProfileAck.Item> _items = new System.Collections.Generic.List<gProfileAck.Item>();
    [ProtoMember(12, Name = @"items", DataFormat = DataFormat.Default)]
    public List<gProfileAck.Item> items {
      get {return _items;}
    }

    /// <summary>
    /// Each Item pairs a BoneItemType id with a count.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Item")]
    public class Item : IExtensible {
      /// <summary>
      /// The enum field starts at the enum's zero value, while the DefaultValue names
      /// BoneItemType.NONE. The id is left out of the output only when it equals NONE.
      /// </summary>
      private BoneItemType _id;
      [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.ZigZag)]
      [global::System.ComponentModel.DefaultValue(BoneItemType.NONE)]
      public BoneItemType id {
        get {return _id;}
        set {_id = value;}
      }
      private uint _count;
      [global::System.ComponentModel.DefaultValue(default(uint))]
      [ProtoMember(2, IsRequired = false, Name = @"count", DataFormat = DataFormat.ZigZag)]
      public uint count {
        get {return _count;}
        set {_count = value;}
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Badge carries an id and a gauge pair, gauge_cur at tag 2 and gauge_max at tag 3, all
    /// optional uint with ZigZag format and omitted when 0.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Badge")]
    public class Badge : IExtensible {
      private uint _id;
      [global::System.ComponentModel.DefaultValue(default(uint))]
      [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.ZigZag)]
      public uint id {
        get {return _id;}
        set {_id = value;}
      }
      /// <summary>
      /// Nothing here limits gauge_cur to at most gauge_max. Any relation between the two is up to
      /// the code that fills them.
      /// </summary>
      private uint _gauge_cur;
      [ProtoMember(2, IsRequired = false, Name = @"gauge_cur", DataFormat = DataFormat.ZigZag)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint gauge_cur {
        get {return _gauge_cur;}
        set {_gauge_cur = value;}
      }
      /// <summary>
      /// Because 0 is not written, a badge with gauge_max 0 reads back as 0, the same as a badge
      /// that never set it.
      /// </summary>
      private uint _gauge_max;
      [ProtoMember(3, IsRequired = false, Name = @"gauge_max", DataFormat = DataFormat.ZigZag)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint gauge_max {
        get {return _gauge_max;}
        set {_gauge_max = value;}
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Tag 1, required, so every gProfileAck on the wire includes ret even when it reports failure.
    /// </summary>
    private bool _ret;
    [ProtoMember(1, IsRequired = true, Name = @"ret", DataFormat = DataFormat.Default)]
    public bool ret {
      get {return _ret;}
      set {_ret = value;}
    }
    private uint _err;
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [ProtoMember(2, IsRequired = false, Name = @"err", DataFormat = DataFormat.ZigZag)]
    public uint err {
      get {return _err;}
      set {_err = value;}
    }
    /// <summary>
    /// Tags 3 to 5 are strings that start at "" and are skipped when empty, so a reader gets ""
    /// rather than null for any of them that are missing.
    /// </summary>
    private string _uid = "";
    [ProtoMember(3, IsRequired = false, Name = @"uid", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid {
      get {return _uid;}
      set {_uid = value;}
    }
    private string _character_id = "";
    [ProtoMember(4, IsRequired = false, Name = @"character_id", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string character_id {
      get {return _character_id;}
      set {_character_id = value;}
    }
    private string _today_words = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(5, IsRequired = false, Name = @"today_words", DataFormat = DataFormat.Default)]
    public string today_words {
      get {return _today_words;}
      set {_today_words = value;}
    }
    /// <summary>
    /// level, xp, xp_max, my_bingos and total_bingo_played (tags 6 to 10) are all optional uint
    /// with ZigZag format. Each is skipped when it is 0 and reads back as 0.
    /// </summary>
    private uint _level;
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [ProtoMember(6, IsRequired = false, Name = @"level", DataFormat = DataFormat.ZigZag)]
    public uint level {
      get {return _level;}
      set {_level = value;}
    }
    private uint _xp;
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [ProtoMember(7, IsRequired = false, Name = @"xp", DataFormat = DataFormat.ZigZag)]
    public uint xp {
      get {return _xp;}
      set {_xp = value;}
    }
    /// <summary>
    /// No check keeps xp at most xp_max. The two are stored and sent independently.
    /// </summary>
    private uint _xp_max;
    [ProtoMember(8, IsRequired = false, Name = @"xp_max", DataFormat = DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint xp_max {
      get {return _xp_max;}
      set {_xp_max = value;}
    }
    private uint _my_bingos;
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [ProtoMember(9, IsRequired = false, Name = @"my_bingos", DataFormat = DataFormat.ZigZag)]
    public uint my_bingos {
      get {return _my_bingos;}
      set {_my_bingos = value;}
    }
    private uint _total_bingo_played;
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [ProtoMember(10, IsRequired = false, Name = @"total_bingo_played", DataFormat = DataFormat.ZigZag)]
    public uint total_bingo_played {
      get {return _total_bingo_played;}
      set {_total_bingo_played = value;}
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Declares no fields, so it always serializes to an empty body.
  /// </summary>
  [Serializable, ProtoContract(Name = @"gInventory")]
  public class gInventory : IExtensible {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Uses the same tag layout as gInviteInfoAck: ret 1, err 2, the repeated list 3 and a count at
  /// 4.
  /// </summary>
  [Serializable, ProtoContract(Name = @"gInventoryAck")]
  public class gInventoryAck : IExtensible {
    /// <summary>
    /// Repeated tag 3. total_items at tag 4 is a separate field, and nothing here makes it equal
    /// items.Count.
    /// </summary>
    private readonly System.Collections.Generic.List<gInventoryAck.Item> _items = new System.Collections.Generic.List<gInventoryAck.Item>();
    [ProtoMember(3, Name = @"items", DataFormat = DataFormat.Default)]
    public List<gInventoryAck.Item> items {
      get {return _items;}
    }

    [Serializable, ProtoContract(Name = @"Item")]
    public class Item : IExtensible {
      private BoneItemType _id;
      [global::System.ComponentModel.DefaultValue(BoneItemType.NONE)]
      [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.ZigZag)]
      public BoneItemType id {
        get {return _id;}
        set {_id = value;}
      }
      private uint _count;
      [global::System.ComponentModel.DefaultValue(default(uint))]
      [ProtoMember(2, IsRequired = false, Name = @"count", DataFormat = DataFormat.ZigZag)]
      public uint count {
        get {return _count;}
        set {_count = value;}
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Required tag 1, written even when false, so each gInventoryAck on the wire starts with an
    /// explicit success flag.
    /// </summary>
    private bool _ret;
    [ProtoMember(1, IsRequired = true, Name = @"ret", DataFormat = DataFormat.Default)]
    public bool ret {
      get {return _ret;}
      set {_ret = value;}
    }
    private uint _err;
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [ProtoMember(2, IsRequired = false, Name = @"err", DataFormat = DataFormat.ZigZag)]
    public uint err {
      get {return _err;}
      set {_err = value;}
    }
    /// <summary>
    /// Optional tag 4. A total of 0 is not written and reads back as 0.
    /// </summary>
    private uint _total_items;
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [ProtoMember(4, IsRequired = false, Name = @"total_items", DataFormat = DataFormat.ZigZag)]
    public uint total_items {
      get {return _total_items;}
      set {_total_items = value;}
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Purchase request with seven optional fields at tags 1 to 7. Every field starts at its
  /// DefaultValue, so a freshly created instance serializes to an empty message.
  /// </summary>
  [Serializable, ProtoContract(Name = @"gBuyInGameItem")]
  public class gBuyInGameItem : IExtensible {
    /// <summary>
    /// The initializer matches the DefaultValue. A message without tag 1 therefore reads as
    /// PLATFORM_ANDROID, and an Android platform is never written explicitly.
    /// </summary>
    private PlatformType _platform = PlatformType.PLATFORM_ANDROID;
    [ProtoMember(1, IsRequired = false, Name = @"platform", DataFormat = DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(PlatformType.PLATFORM_ANDROID)]
    public PlatformType platform {
      get {return _platform;}
      set {_platform = value;}
    }
    /// <summary>
    /// sandbox is written only when true. A reader treats a missing tag 2 as false.
    /// </summary>
    private bool _sandbox = default(bool);
    [ProtoMember(2, IsRequired = false, Name = @"sandbox", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool sandbox {
      get {return _sandbox;}
      set {_sandbox = value;}
    }
    /// <summary>
    /// Tags 3 to 6 are independent optional strings, each omitted when empty. Nothing in this class
    /// requires any of them to be set for a given platform.
    /// </summary>
    private string _purchase_data = "";
    [ProtoMember(3, IsRequired = false, Name = @"purchase_data", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string purchase_data {
      get {return _purchase_data;}
      set {_purchase_data = value;}
    }
    private string _signature = "";
    [ProtoMember(4, IsRequired = false, Name = @"signature", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string signature {
      get {return _signature;}
      set {_signature = value;}
    }
    private string _receipt_data = "";
    [ProtoMember(5, IsRequired = false, Name = @"receipt_data", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string receipt_data {
      get {return _receipt_data;}
      set {_receipt_data = value;}
    }
    private string _password = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(6, IsRequired = false, Name = @"password", DataFormat = DataFormat.Default)]
    public string password {
      get {return _password;}
      set {_password = value;}
    }
    /// <summary>
    /// Tag 7 string id, also present as tag 3 in gBuyInGameItemAck. Nothing in these classes links
    /// the two values.
    /// </summary>
    private string _id = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(7, IsRequired = false, Name = @"id", DataFormat = DataFormat.Default)]
    public string id {
      get {return _id;}
      set {_id = value;}
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Same ret and err layout as the other Ack types, plus an optional string id at tag 3 that is
  /// omitted when empty.
  /// </summary>
  [Serializable, ProtoContract(Name = @"gBuyInGameItemAck")]
  public class gBuyInGameItemAck : IExtensible {
    private bool _ret;
    [ProtoMember(1, IsRequired = true, Name = @"ret", DataFormat = DataFormat.Default)]
    public bool ret {
      get {return _ret;}
      set {_ret = value;}
    }
    private uint _err;
    [ProtoMember(2, IsRequired = false, Name = @"err", DataFormat = DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint err {
      get {return _err;}
      set {_err = value;}
    }
    private string _id = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(3, IsRequired = false, Name = @"id", DataFormat = DataFormat.Default)]
    public string id {
      get {return _id;}
      set {_id = value;}
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Request with one optional enum field at tag 1.
  /// </summary>
  [Serializable, ProtoContract(Name = @"gBuyBoneItem")]
  public class gBuyBoneItem : IExtensible {
    /// <summary>
    /// No initializer, so bone starts at BoneType's zero value. It is written only when it differs
    /// from BoneType.BONE_INGAME, and a reader that finds no tag 1 keeps whatever the field held
    /// before.
    /// </summary>
    private BoneType _bone;
    [ProtoMember(1, IsRequired = false, Name = @"bone", DataFormat = DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(BoneType.BONE_INGAME)]
    public BoneType bone {
      get {return _bone;}
      set {_bone = value;}
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Declares no fields, so it always serializes to an empty body. Anything a sender includes lands
  /// only in the extension store.
  /// </summary>
  [Serializable, ProtoContract(Name = @"gTournamentInfo")]
  public class gTournamentInfo : IExtensible {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
