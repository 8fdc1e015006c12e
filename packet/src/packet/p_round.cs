/*
 * Declares protobuf-net message contracts that carry requests, replies and server pushes for one
 * round of a card game, each class being a plain property bag with no logic of its own. The binary
 * encoding depends only on the ProtoMember tag numbers and data formats, so changing a tag or a
 * field type breaks compatibility with the peer, while the Name strings do not affect the bytes.
 * Every class that ends in Ack begins with a required bool ret at tag 1 and an optional uint err
 * at tag 2. Every class keeps unknown fields in its extensionObject so that data from a newer
 * schema is carried along on a round trip.
 */
namespace packet {
  using System;
  using System.ComponentModel;
  using System.Collections.Generic;
  using ProtoBuf;
  /// <summary>
  /// Both fields are optional varints, so a message with number_of_cards and betting both at zero
  /// serializes to an empty body.
  /// </summary>
  [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"pGamePlayBuyCard")]
  public class pGamePlayBuyCard : ProtoBuf.IExtensible
  {
    public pGamePlayBuyCard() {}
    
    /// <summary>
    /// protobuf-net skips a non-required member whose value equals its DefaultValue, and a reader
    /// that finds no tag keeps the field initializer, so the initializer and the DefaultValue must
    /// stay equal. For example, number_of_cards = 4 is written as the key 0x08 (tag 1, varint)
    /// followed by 0x04, and 0 writes nothing.
    /// </summary>
    private uint _number_of_cards = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"number_of_cards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint number_of_cards
    {
      get { return _number_of_cards; }
      set { _number_of_cards = value; }
    }
    /// <summary>
    /// Tag 2 as a varint gives the key byte 0x10, so betting = 300 encodes as 0x10 0xAC 0x02,
    /// because 300 needs two 7-bit groups.
    /// </summary>
    private uint _betting = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"betting", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint betting
    {
      get { return _betting; }
      set { _betting = value; }
    }
    /// <summary>
    /// Created lazily by ProtoBuf.Extensible and left null until an unknown field is read or an
    /// extension is requested with createIfMissing set; the same pattern appears in every class
    /// below.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// A reply with the shared ret and err header plus the list of Card objects at tag 3.
  /// </summary>
  [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"pGamePlayBuyCardAck")]
  public class pGamePlayBuyCardAck : ProtoBuf.IExtensible
  {
    public pGamePlayBuyCardAck() {}
    
    /// <summary>
    /// This member has no DefaultValue and IsRequired is true, so it is written even when false, as
    /// 0x08 0x00, and a reader can always find tag 1.
    /// </summary>
    private bool _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool ret
    {
      get { return _ret; }
      set { _ret = value; }
    }
    /// <summary>
    /// A zero err is omitted, so on the reading side an absent tag 2 and an explicit zero look the
    /// same.
    /// </summary>
    private uint _err = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"err", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint err
    {
      get { return _err; }
      set { _err = value; }
    }
    /// <summary>
    /// The list is readonly and has only a getter, so the deserializer adds items to the existing
    /// instance; merging into an object that already holds cards appends rather than replaces. Each
    /// Card goes out as its own length-delimited entry with key 0x1A, and an empty list writes
    /// nothing.
    /// </summary>
    private readonly List<Card> _cards = new List<Card>();
    [global::ProtoBuf.ProtoMember(3, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<Card> cards
    {
      get { return _cards; }
    }
  
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Two optional flags at tags 1 and 2; false is the default, so only a true flag reaches the
    /// wire, as 0x08 0x01 or 0x10 0x01.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"pGamePlayStartItem")]
  public class pGamePlayStartItem : ProtoBuf.IExtensible
  {
    public pGamePlayStartItem() {}
    
    private bool _highlight = default(bool);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"highlight", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool highlight
    {
      get { return _highlight; }
      set { _highlight = value; }
    }
    private bool _auto_daub = default(bool);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"auto_daub", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool auto_daub
    {
      get { return _auto_daub; }
      set { _auto_daub = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Carries only the shared ret and err header, so its bytes match those of pGamePlayRefundCardAck
  /// for the same values.
  /// </summary>
  [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"pGamePlayStartItemAck")]
  public class pGamePlayStartItemAck : ProtoBuf.IExtensible
  {
    public pGamePlayStartItemAck() {}
    
    private bool _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool ret
    {
      get { return _ret; }
      set { _ret = value; }
    }
    private uint _err = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"err", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint err
    {
      get { return _err; }
      set { _err = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Has no members, so it serializes to an empty body unless extension data is present.
  /// pGamePlayRefundCard, pGamePlayStartPush, pGamePlayForceExitPush and pGamePlayBoneUp encode the
  /// same way, so the receiver has to learn which of them arrived from something outside the
  /// message body.
  /// </summary>
  [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"pGamePlayMoreCard")]
  public class pGamePlayMoreCard : ProtoBuf.IExtensible
  {
    public pGamePlayMoreCard() {}
    
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    /// <summary>
    /// Unlike pGamePlayBuyCardAck, which returns a list at tag 3, this reply carries at most one
    /// Card at tag 3.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"pGamePlayMoreCardAck")]
  public class pGamePlayMoreCardAck : ProtoBuf.IExtensible
  {
    public pGamePlayMoreCardAck() {}
    
    private bool _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool ret
    {
      get { return _ret; }
      set { _ret = value; }
    }
    private uint _err = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"err", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint err
    {
      get { return _err; }
      set { _err = value; }
    }
    /// <summary>
    /// When card still holds its initial value, nothing is written at tag 3, and a reader that
    /// finds no tag 3 keeps that same initial value.
    /// </summary>
    private Card _card = default(Card);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"card", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(Card))]
    public Card card
    {
      get { return _card; }
      set { _card = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    /// <summary>
    /// Empty message; its encoding is the same as that of the other member-less classes in this
    /// namespace.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"pGamePlayRefundCard")]
  public class pGamePlayRefundCard : ProtoBuf.IExtensible
  {
    public pGamePlayRefundCard() {}
    
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    /// <summary>
    /// Reply carrying only the shared ret and err header.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"pGamePlayRefundCardAck")]
  public class pGamePlayRefundCardAck : ProtoBuf.IExtensible
  {
    public pGamePlayRefundCardAck() {}
    
    private bool _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool ret
    {
      get { return _ret; }
      set { _ret = value; }
    }
    private uint _err = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"err", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint err
    {
      get { return _err; }
      set { _err = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    /// <summary>
    /// Empty push; on the wire it cannot be told apart from the other member-less messages.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"pGamePlayStartPush")]
  public class pGamePlayStartPush : ProtoBuf.IExtensible
  {
    public pGamePlayStartPush() {}
    
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Two optional varints; when number_order and number are both 0, nothing is written.
  /// </summary>
  [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"pGamePlayNumberPush")]
  public class pGamePlayNumberPush : ProtoBuf.IExtensible
  {
    public pGamePlayNumberPush() {}
    
    private uint _number_order = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"number_order", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint number_order
    {
      get { return _number_order; }
      set { _number_order = value; }
    }
    private uint _number = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"number", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint number
    {
      get { return _number; }
      set { _number = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Tags 1 and 2 match pGamePlayNumberPush in both number and type, so bytes from that message
  /// decode here with users at 0 and all three lists empty, and the reverse decode leaves tags 3 to
  /// 6 as unknown extension data.
  /// </summary>
  [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"pGamePlayProgressPush")]
  public class pGamePlayProgressPush : ProtoBuf.IExtensible
  {
    public pGamePlayProgressPush() {}
    
    private uint _number_order = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"number_order", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint number_order
    {
      get { return _number_order; }
      set { _number_order = value; }
    }
    private uint _number = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"number", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint number
    {
      get { return _number; }
      set { _number = value; }
    }
    /// <summary>
    /// Optional varint at tag 3; a value of 0 is omitted like the other defaults.
    /// </summary>
    private uint _users = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"users", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint users
    {
      get { return _users; }
      set { _users = value; }
    }
    /// <summary>
    /// A repeated message at tag 4 whose entries keep their list order on the wire; like every
    /// getter-only list here, decoding appends to it.
    /// </summary>
    private readonly List<UserRank> _user_rank = new List<UserRank>();
    [global::ProtoBuf.ProtoMember(4, Name=@"user_rank", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<UserRank> user_rank
    {
      get { return _user_rank; }
    }
    /// <summary>
    /// A repeated message at tag 5 with the same append-on-decode behaviour as user_rank.
    /// </summary>
    private readonly List<UserActive> _user_active = new List<UserActive>();
    [global::ProtoBuf.ProtoMember(5, Name=@"user_active", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<UserActive> user_active
    {
      get { return _user_active; }
    }
    /// <summary>
    /// A repeated message at tag 6; each UserRest entry is written as its own length-delimited
    /// record.
    /// </summary>
    private readonly List<UserRest> _user_rest = new List<UserRest>();
    [global::ProtoBuf.ProtoMember(6, Name=@"user_rest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<UserRest> user_rest
    {
      get { return _user_rest; }
    }
  
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    /// <summary>
    /// Nested inside pGamePlayProgressPush, so code elsewhere refers to it as
    /// pGamePlayProgressPush.UserRank.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"UserRank")]
    public class UserRank : global::ProtoBuf.IExtensible
    {
      public UserRank() {}
      
      /// <summary>
      /// Optional varint at tag 1; a rank of 0 is not written.
      /// </summary>
      private uint _rank = default(uint);
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint rank
      {
        get { return _rank; }
        set { _rank = value; }
      }
      /// <summary>
      /// String fields start as "" and have a DefaultValue of "", so an empty name is omitted and
      /// decodes back to "".
      /// </summary>
      private string _name = "";
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string name
      {
        get { return _name; }
        set { _name = value; }
      }
      /// <summary>
      /// Optional string at tag 3, omitted when empty.
      /// </summary>
      private string _profile_image_url = "";
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"profile_image_url", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string profile_image_url
      {
        get { return _profile_image_url; }
        set { _profile_image_url = value; }
      }
      private ProtoBuf.IExtension extensionObject;
      ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Uses profile_image_url at tag 1 like UserRest, plus a repeated SimpleCard list at tag 2.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"UserActive")]
    public class UserActive : global::ProtoBuf.IExtensible
    {
      public UserActive() {}
      
      /// <summary>
      /// Tag 1 string; an empty value is skipped.
      /// </summary>
      private string _profile_image_url = "";
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"profile_image_url", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string profile_image_url
      {
        get { return _profile_image_url; }
        set { _profile_image_url = value; }
      }
      /// <summary>
      /// Each SimpleCard is written as a separate tag-2 record, and decoding appends to this
      /// readonly list.
      /// </summary>
      private readonly List<SimpleCard> _cards = new List<SimpleCard>();
      [global::ProtoBuf.ProtoMember(2, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public List<SimpleCard> cards
      {
        get { return _cards; }
      }
    
      private ProtoBuf.IExtension extensionObject;
      ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Holds only the tag-1 string, so its bytes equal those of a UserActive with an empty cards
    /// list.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"UserRest")]
    public class UserRest : global::ProtoBuf.IExtensible
    {
      public UserRest() {}
      
      private string _profile_image_url = "";
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"profile_image_url", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string profile_image_url
      {
        get { return _profile_image_url; }
        set { _profile_image_url = value; }
      }
      private ProtoBuf.IExtension extensionObject;
      ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
  }
  
    /// <summary>
    /// Empty push, encoded the same as the other member-less messages.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"pGamePlayForceExitPush")]
  public class pGamePlayForceExitPush : ProtoBuf.IExtensible
  {
    public pGamePlayForceExitPush() {}
    
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    /// <summary>
    /// card_idx is an optional varint, so index 0 is omitted and this message then has an empty
    /// body, the same as the member-less classes.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"pGamePlayTimeWarp")]
  public class pGamePlayTimeWarp : ProtoBuf.IExtensible
  {
    public pGamePlayTimeWarp() {}
    
    /// <summary>
    /// Example: card_idx = 2 is written as 0x08 0x02.
    /// </summary>
    private uint _card_idx = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"card_idx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint card_idx
    {
      get { return _card_idx; }
      set { _card_idx = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    /// <summary>
    /// Carries the shared ret and err header plus card_idx at tag 3.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"pGamePlayTimeWarpAck")]
  public class pGamePlayTimeWarpAck : ProtoBuf.IExtensible
  {
    public pGamePlayTimeWarpAck() {}
    
    private bool _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool ret
    {
      get { return _ret; }
      set { _ret = value; }
    }
    private uint _err = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"err", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint err
    {
      get { return _err; }
      set { _err = value; }
    }
    /// <summary>
    /// A zero card_idx is omitted here too, so an absent tag 3 reads back as 0.
    /// </summary>
    private uint _card_idx = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"card_idx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint card_idx
    {
      get { return _card_idx; }
      set { _card_idx = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Carries one BoneType enum, encoded as the varint of its underlying value.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"pGamePlayBuyBoneItem")]
  public class pGamePlayBuyBoneItem : ProtoBuf.IExtensible
  {
    public pGamePlayBuyBoneItem() {}
    
    /// <summary>
    /// BONE_INGAME is both the initializer and the DefaultValue, so that choice is never written
    /// and an empty body decodes to BONE_INGAME.
    /// </summary>
    private BoneType _bone = BoneType.BONE_INGAME;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"bone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(BoneType.BONE_INGAME)]
    public BoneType bone
    {
      get { return _bone; }
      set { _bone = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    /// <summary>
    /// Empty message, encoded the same as the other member-less classes.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"pGamePlayBoneUp")]
  public class pGamePlayBoneUp : ProtoBuf.IExtensible
  {
    public pGamePlayBoneUp() {}
    
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    /// <summary>
    /// After the shared header, it carries an item enum, a slot number and a list of Daub records.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"pGamePlayBoneUpAck")]
  public class pGamePlayBoneUpAck : ProtoBuf.IExtensible
  {
    public pGamePlayBoneUpAck() {}
    
    private bool _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool ret
    {
      get { return _ret; }
      set { _ret = value; }
    }
    private uint _err = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"err", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint err
    {
      get { return _err; }
      set { _err = value; }
    }
    /// <summary>
    /// NONE is the initializer and the DefaultValue, so an item of NONE is omitted.
    /// </summary>
    private BoneItemType _item = BoneItemType.NONE;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(BoneItemType.NONE)]
    public BoneItemType item
    {
      get { return _item; }
      set { _item = value; }
    }
    /// <summary>
    /// Optional varint at tag 4; a slot of 0 is omitted.
    /// </summary>
    private uint _slot = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint slot
    {
      get { return _slot; }
      set { _slot = value; }
    }
    /// <summary>
    /// Repeated pGamePlayBoneUpAck.Daub records at tag 5, appended on decode.
    /// </summary>
    private readonly List<Daub> _daubs = new List<Daub>();
    [global::ProtoBuf.ProtoMember(5, Name=@"daubs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<Daub> daubs
    {
      get { return _daubs; }
    }
  
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    /// <summary>
    /// This nested Daub uses tags 1 and 2, unlike the Daub nested in pGamePlayDaubAck, which uses
    /// 5, 6 and 7, so the two are not interchangeable on the wire even though their contract names
    /// match.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"Daub")]
    public class Daub : global::ProtoBuf.IExtensible
    {
      public Daub() {}
      
      /// <summary>
      /// Optional varint at tag 1; 0 is omitted.
      /// </summary>
      private uint _card_idx = default(uint);
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"card_idx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint card_idx
      {
        get { return _card_idx; }
        set { _card_idx = value; }
      }
      /// <summary>
      /// The repeated uint list is not packed, so each element gets its own key and varint; for
      /// example, no = [5, 12] encodes as 0x10 0x05 0x10 0x0C.
      /// </summary>
      private readonly List<uint> _no = new List<uint>();
      [global::ProtoBuf.ProtoMember(2, Name=@"no", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public List<uint> no
      {
        get { return _no; }
      }
    
      private ProtoBuf.IExtension extensionObject;
      ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
  }
  
    /// <summary>
    /// Two independent repeated uint fields; nothing in the class ties an entry in card_idx to an
    /// entry in no, so any pairing by position rests on the code that fills and reads them.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"pGamePlayDaub")]
  public class pGamePlayDaub : ProtoBuf.IExtensible
  {
    public pGamePlayDaub() {}
    
    /// <summary>
    /// Unpacked repeated varints at tag 1; an empty list writes nothing and decoding appends.
    /// </summary>
    private readonly List<uint> _card_idx = new List<uint>();
    [global::ProtoBuf.ProtoMember(1, Name=@"card_idx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<uint> card_idx
    {
      get { return _card_idx; }
    }
  
    /// <summary>
    /// Unpacked repeated varints at tag 2, handled the same way as card_idx.
    /// </summary>
    private readonly List<uint> _no = new List<uint>();
    [global::ProtoBuf.ProtoMember(2, Name=@"no", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<uint> no
    {
      get { return _no; }
    }
  
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    /// <summary>
    /// After the shared header, it carries a gauge value, an activation flag and a list of Daub
    /// records.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"pGamePlayDaubAck")]
  public class pGamePlayDaubAck : ProtoBuf.IExtensible
  {
    public pGamePlayDaubAck() {}
    
    private bool _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool ret
    {
      get { return _ret; }
      set { _ret = value; }
    }
    private uint _err = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"err", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint err
    {
      get { return _err; }
      set { _err = value; }
    }
    /// <summary>
    /// Optional varint at tag 3; a gauge of 0 is omitted and reads back as 0.
    /// </summary>
    private uint _bone_gauge = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"bone_gauge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint bone_gauge
    {
      get { return _bone_gauge; }
      set { _bone_gauge = value; }
    }
    /// <summary>
    /// Optional bool at tag 4; only true is written.
    /// </summary>
    private bool _bone_activate = default(bool);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"bone_activate", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool bone_activate
    {
      get { return _bone_activate; }
      set { _bone_activate = value; }
    }
    /// <summary>
    /// Repeated pGamePlayDaubAck.Daub records at tag 5, one length-delimited entry each.
    /// </summary>
    private readonly List<Daub> _daub = new List<Daub>();
    [global::ProtoBuf.ProtoMember(5, Name=@"daub", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<Daub> daub
    {
      get { return _daub; }
    }
  
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    /// <summary>
    /// Its members start at tag 5 rather than 1, so a card_idx of 3 encodes as key 0x28 followed by
    /// 0x03, not 0x08 0x03.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"Daub")]
    public class Daub : ProtoBuf.IExtensible
    {
      public Daub() {}
      
      private uint _card_idx = default(uint);
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"card_idx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint card_idx
      {
        get { return _card_idx; }
        set { _card_idx = value; }
      }
      /// <summary>
      /// Unpacked repeated varints at tag 6, each element with its own 0x30 key.
      /// </summary>
      private readonly List<uint> _no = new List<uint>();
      [global::ProtoBuf.ProtoMember(6, Name=@"no", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public List<uint> no
      {
        get { return _no; }
      }
    
      /// <summary>
      /// DAUB_TRIGGER_NONE is both the initializer and the DefaultValue, so only other trigger
      /// values reach the wire, at tag 7.
      /// </summary>
      private TriggerType _trigger = TriggerType.DAUB_TRIGGER_NONE;
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"trigger", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(TriggerType.DAUB_TRIGGER_NONE)]
      public TriggerType trigger
      {
        get { return _trigger; }
        set { _trigger = value; }
      }
      private ProtoBuf.IExtension extensionObject;
      ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
  }
  
    /// <summary>
    /// card_idx is an optional varint at tag 1, so a value of 0 gives an empty body, while 1 gives
    /// 0x08 0x01.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"pGamePlayBingo")]
  public class pGamePlayBingo : ProtoBuf.IExtensible
  {
    public pGamePlayBingo() {}
    
    private uint _card_idx = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"card_idx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint card_idx
    {
      get { return _card_idx; }
      set { _card_idx = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
