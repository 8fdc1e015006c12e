/*
 * Defines protocol buffer message contracts for protobuf-net. Most types come in pairs: a message
 * X and a matching XAck that always carries a required bool ret and an optional uint err, plus its
 * own fields. Each property maps to a numbered tag through ProtoMember. A value equal to its
 * DefaultValue is left off the wire and reads back from the field initializer, so each initializer
 * and its DefaultValue must stay equal. Every class implements IExtensible, so unknown tags
 * survive a read and are written back. Nested types Badge and ShopItem are only ever carried
 * inside the lists of their outer Ack.
 */
namespace packet
{
  using ProtoBuf;
  using System;
  using System.Collections.Generic;
  
			
	/// <summary>
	/// The ProtoContract name is used for schema naming only; binary encoding depends solely on the
	/// tag numbers, so renaming a class or property does not change the bytes, but renumbering a
	/// tag breaks every peer that reads these messages.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gLoginFacebookAck")]
	public class gLoginFacebookAck : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// protobuf-net builds an empty instance through this parameterless constructor and then
		/// assigns the fields it reads, so any state the constructor sets is overwritten only for
		/// tags present on the wire.
		/// </summary>
		public gLoginFacebookAck() {}
		
		private bool _ret;
		/// <summary>
		/// IsRequired = true makes ret always written, even when false: ret = false encodes as the
		/// two bytes 08 00 (key for tag 1 as a varint, then value 0), so an Ack is never zero bytes
		/// long.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool ret
		{
			get { return _ret; }
			set { _ret = value; }
		}
		private uint _err = default(uint);
		/// <summary>
		/// TwosComplement on a uint means a plain varint: err = 0 matches the default and is not
		/// written, while err = 300 becomes key 0x10 followed by 0xAC 0x02, three bytes in all.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"err", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint err
		{
			get { return _err; }
			set { _err = value; }
		}
		private bool _is_first_time = default(bool);
		/// <summary>
		/// Optional with default false, so is_first_time is written only when true, and a reader
		/// that finds no tag 3 sees false.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"is_first_time", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool is_first_time
		{
			get { return _is_first_time; }
			set { _is_first_time = value; }
		}
		/// <summary>
		/// Holds the raw bytes of any tag this class does not map, created lazily; it lets a
		/// message pass through this code without dropping fields it does not know.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// With createIfMissing = false this returns the existing store, or null when no unknown
		/// field has been read; with true it creates the store in the field on first use, and later
		/// calls return that same instance.
		/// </summary>
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Both fields are optional strings whose default is the empty string, so a value that is never
	/// set, or set to "", adds no bytes; an instance with neither set serializes to nothing.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gLoginGuest")]
	public class gLoginGuest : global::ProtoBuf.IExtensible
	{
		public gLoginGuest() {}
		
		/// <summary>
		/// A non-empty uid is written as key 0x0A, a varint byte length, then the UTF-8 bytes; a
		/// three-character ASCII value therefore takes five bytes.
		/// </summary>
		private string _uid = @"";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(@"")]
		public string uid
		{
			get { return _uid; }
			set { _uid = value; }
		}
		private string _pw = @"";
		/// <summary>
		/// Same encoding as uid under key 0x12, tag 2; the two fields are independent and either
		/// may be absent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pw", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(@"")]
		public string pw
		{
			get { return _pw; }
			set { _pw = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Same three tags and formats as gLoginFacebookAck, so bytes written by one decode cleanly
	/// into the other; only the ProtoContract name differs.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gLoginGuestAck")]
	public class gLoginGuestAck : global::ProtoBuf.IExtensible
	{
		public gLoginGuestAck() {}
		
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
		private bool _is_first_time = default(bool);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"is_first_time", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool is_first_time
		{
			get { return _is_first_time; }
			set { _is_first_time = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Has no mapped fields, so it serializes to zero bytes unless its extension store holds
	/// unknown tags read earlier.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gLogout")]
	public class gLogout : global::ProtoBuf.IExtensible
	{
		public gLogout() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Carries only ret and err; err is omitted when zero, so the common encoding is the two bytes
	/// of ret alone.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gLogoutAck")]
	public class gLogoutAck : global::ProtoBuf.IExtensible
	{
		public gLogoutAck() {}
		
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
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Two optional bools; with both false nothing is written, and an empty payload decodes back to
	/// both false.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gLoginInfo")]
	public class gLoginInfo : global::ProtoBuf.IExtensible
	{
		public gLoginInfo() {}
		
		private bool _run_from = default(bool);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"run_from", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool run_from
		{
			get { return _run_from; }
			set { _run_from = value; }
		}
		private bool _run_from_installed = default(bool);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"run_from_installed", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool run_from_installed
		{
			get { return _run_from_installed; }
			set { _run_from_installed = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// The largest message here, tags 1 to 15; apart from the required ret every member is optional
	/// or repeated, so a reader must treat any missing field as its default rather than as an
	/// error.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gLoginInfoAck")]
	public class gLoginInfoAck : global::ProtoBuf.IExtensible
	{
		public gLoginInfoAck() {}
		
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
		private string _name = @"";
		/// <summary>
		/// An absent name reads back as "", so a reader cannot tell an empty name from one that was
		/// never sent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(@"")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private bool _scenario_end = default(bool);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"scenario_end", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool scenario_end
		{
			get { return _scenario_end; }
			set { _scenario_end = value; }
		}
		private bool _character_end = default(bool);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"character_end", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool character_end
		{
			get { return _character_end; }
			set { _character_end = value; }
		}
		private bool _tutorial_end = default(bool);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"tutorial_end", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool tutorial_end
		{
			get { return _tutorial_end; }
			set { _tutorial_end = value; }
		}
		private string _character = @"";
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"character", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(@"")]
		public string character
		{
			get { return _character; }
			set { _character = value; }
		}
		private uint _ticket_box_size = default(uint);
		/// <summary>
		/// Counts here and below are unsigned varints: a value of 127 or less takes one byte after
		/// the key, 128 to 16383 takes two, and the largest uint takes five.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"ticket_box_size", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint ticket_box_size
		{
			get { return _ticket_box_size; }
			set { _ticket_box_size = value; }
		}
		private uint _level = default(uint);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint level
		{
			get { return _level; }
			set { _level = value; }
		}
		/// <summary>
		/// The list is readonly and exposed without a setter; protobuf-net fills it by calling Add
		/// for each element it reads, so deserializing into an instance that already holds badges
		/// appends to them rather than replacing them.
		/// </summary>
		private readonly List<packet.gLoginInfoAck.Badge> _badges = new List<packet.gLoginInfoAck.Badge>();
		/// <summary>
		/// A repeated sub-message: each Badge is written as its own tag 10 record (key 0x52,
		/// length, body) in list order, and an empty list writes nothing at all.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, Name=@"badges", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<packet.gLoginInfoAck.Badge> badges
		{
			get { return _badges; }
		}
		private string _room_id = @"";
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"room_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(@"")]
		public string room_id
		{
			get { return _room_id; }
			set { _room_id = value; }
		}
		private string _ip = @"";
		/// <summary>
		/// Stored as an ordinary string; its contents are not parsed or checked by this class.
		/// </summary>
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"ip", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(@"")]
		public string ip
		{
			get { return _ip; }
			set { _ip = value; }
		}
		private uint _port = default(uint);
		/// <summary>
		/// Kept as a uint with no range limit, so any value from 0 up to the uint maximum
		/// round-trips; zero is the default and is omitted.
		/// </summary>
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"port", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint port
		{
			get { return _port; }
			set { _port = value; }
		}
		private uint _purchase_count = default(uint);
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"purchase_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint purchase_count
		{
			get { return _purchase_count; }
			set { _purchase_count = value; }
		}
		private uint _max_betting = default(uint);
		/// <summary>
		/// Tag 15 is the last tag whose key fits in one byte, since (15 &lt;&lt; 3) is 120, below
		/// 128; a new field at tag 16 or above costs a two-byte key.
		/// </summary>
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"max_betting", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint max_betting
		{
			get { return _max_betting; }
			set { _max_betting = value; }
		}
		/// <summary>
		/// Each class, nested ones included, keeps its own extension store, so unknown tags inside
		/// a Badge stay with that Badge.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			
		/// <summary>
		/// Nested contract used only as an element of badges; its tags are numbered from 1 within
		/// its own body and do not clash with the outer message's tags.
		/// </summary>
		[Serializable, ProtoContract(Name=@"Badge")]
		public class Badge : global::ProtoBuf.IExtensible
		{
			public Badge() {}
			
			private uint _id = default(uint);
			/// <summary>
			/// A Badge with id = 3 and both gauges zero has the body 08 03, so the outer list
			/// writes it as 52 02 08 03.
			/// </summary>
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(uint))]
			public uint id
			{
				get { return _id; }
				set { _id = value; }
			}
			private uint _gauge_cur = default(uint);
			/// <summary>
			/// The two gauge values are separate fields; the class keeps no relation between them,
			/// so any ordering such as current not above max rests with whoever fills the message.
			/// </summary>
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gauge_cur", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(uint))]
			public uint gauge_cur
			{
				get { return _gauge_cur; }
				set { _gauge_cur = value; }
			}
			private uint _gauge_max = default(uint);
			/// <summary>
			/// A Badge with every field zero has an empty body yet still appears in the list as the
			/// two bytes 52 00, so the element count is kept.
			/// </summary>
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gauge_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(uint))]
			public uint gauge_max
			{
				get { return _gauge_max; }
				set { _gauge_max = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
	}

	/// <summary>
	/// Holds one optional string; renaming to "" sends an empty payload, which decodes to the same
	/// value as an unset name.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gRename")]
	public class gRename : global::ProtoBuf.IExtensible
	{
		public gRename() {}
		
		private string _name = @"";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(@"")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Same ret and err layout as the other Acks.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gRenameAck")]
	public class gRenameAck : global::ProtoBuf.IExtensible
	{
		public gRenameAck() {}
		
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
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// An empty message like gLogout; its bytes are zero long unless extension data is attached.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gInitData")]
	public class gInitData : global::ProtoBuf.IExtensible
	{
		public gInitData() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Tag 4 is not mapped in this class; a tag 4 field arriving on the wire is kept in the
	/// extension store rather than lost or rejected.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gInitDataAck")]
	public class gInitDataAck : global::ProtoBuf.IExtensible
	{
		public gInitDataAck() {}
		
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
		/// Readonly and append-only during deserialization, like badges; callers that reuse an
		/// instance get the new ShopItems added after the old ones.
		/// </summary>
		private readonly List<packet.gInitDataAck.ShopItem> _shop_items = new List<packet.gInitDataAck.ShopItem>();
		[global::ProtoBuf.ProtoMember(3, Name=@"shop_items", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<packet.gInitDataAck.ShopItem> shop_items
		{
			get { return _shop_items; }
		}
		
		private int _zip_ver = default(int);
		/// <summary>
		/// zip_ver is a signed int written as a plain varint: 5 costs one byte after the key 0x28,
		/// but a negative value such as -1 is sign-extended to 64 bits and costs ten bytes, eleven
		/// with the key.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"zip_ver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int zip_ver
		{
			get { return _zip_ver; }
			set { _zip_ver = value; }
		}
		private int _zip_ver_xml = default(int);
		/// <summary>
		/// Same encoding as zip_ver under tag 6; the three version numbers are independent, and any
		/// one of them at zero is simply absent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"zip_ver_xml", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int zip_ver_xml
		{
			get { return _zip_ver_xml; }
			set { _zip_ver_xml = value; }
		}
		private int _zip_ver_notice = default(int);
		/// <summary>
		/// Tag 7, the last field of the outer message; zero is omitted as for the other versions.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"zip_ver_notice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int zip_ver_notice
		{
			get { return _zip_ver_notice; }
			set { _zip_ver_notice = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			
		/// <summary>
		/// Element type for shop_items; all six fields are optional, so a ShopItem with every field
		/// at its default encodes as an empty body.
		/// </summary>
		[Serializable, ProtoContract(Name=@"ShopItem")]
		public class ShopItem : global::ProtoBuf.IExtensible
		{
			public ShopItem() {}
			
			private string _id = @"";
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(@"")]
			public string id
			{
				get { return _id; }
				set { _id = value; }
			}
			/// <summary>
			/// An enum written as a varint of its underlying value; PAYMENT_NONE is both the
			/// initializer and the DefaultValue, so that member is never written and is what a
			/// reader sees when tag 2 is absent.
			/// </summary>
			private PaymentType _payment = packet.PaymentType.PAYMENT_NONE;
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"payment", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(packet.PaymentType.PAYMENT_NONE)]
			public PaymentType payment
			{
				get { return _payment; }
				set { _payment = value; }
			}
			/// <summary>
			/// As with payment, SHOP_ITEM_COIN is the initializer and DefaultValue, so an item of
			/// that type carries no tag 3 at all.
			/// </summary>
			private ShopItemType _type = packet.ShopItemType.SHOP_ITEM_COIN;
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(packet.ShopItemType.SHOP_ITEM_COIN)]
			public ShopItemType type
			{
				get { return _type; }
				set { _type = value; }
			}
			private uint _value = default(uint);
			/// <summary>
			/// value is a field named value, so the setter reads "_value = value"; the right-hand
			/// value here is the setter's implicit parameter, not the property.
			/// </summary>
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(uint))]
			public uint value
			{
				get { return _value; }
				set { _value = value; }
			}
			private string _name = @"";
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(@"")]
			public string name
			{
				get { return _name; }
				set { _name = value; }
			}
			private float _price = default(float);
			/// <summary>
			/// A float is always four fixed bytes under wire type 5: key 0x35 plus four
			/// little-endian bytes, five in all; 0.0 equals the default and is omitted.
			/// </summary>
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
			[global::System.ComponentModel.DefaultValue(default(float))]
			public float price
			{
				get { return _price; }
				set { _price = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
	}

	/// <summary>
	/// One optional string; an empty character is not written and cannot be told apart from one
	/// that was never set.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gCharacterSelect")]
	public class gCharacterSelect : global::ProtoBuf.IExtensible
	{
		public gCharacterSelect() {}
		
		private string _character = @"";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"character", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(@"")]
		public string character
		{
			get { return _character; }
			set { _character = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Same ret and err layout as the other Acks; a rejected or accepted request differs on the
	/// wire only by ret and err.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gCharacterSelectAck")]
	public class gCharacterSelectAck : global::ProtoBuf.IExtensible
	{
		public gCharacterSelectAck() {}
		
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
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Same single-field layout and tag as gCharacterSelect, so their bytes are interchangeable;
	/// only the contract name differs.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gCharacterChange")]
	public class gCharacterChange : global::ProtoBuf.IExtensible
	{
		public gCharacterChange() {}
		
		private string _character = @"";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"character", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(@"")]
		public string character
		{
			get { return _character; }
			set { _character = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Same two-tag layout as gCharacterSelectAck.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gCharacterChangeAck")]
	public class gCharacterChangeAck : global::ProtoBuf.IExtensible
	{
		public gCharacterChangeAck() {}
		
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
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Empty message; its encoding is zero bytes unless extension data is attached.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gScenarioEnd")]
	public class gScenarioEnd : global::ProtoBuf.IExtensible
	{
		public gScenarioEnd() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Only ret and err; nothing else is sent back.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gScenarioEndAck")]
	public class gScenarioEndAck : global::ProtoBuf.IExtensible
	{
		public gScenarioEndAck() {}
		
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
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Empty message; the reply type below carries the data.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gTutorialStart")]
	public class gTutorialStart : global::ProtoBuf.IExtensible
	{
		public gTutorialStart() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Besides ret and err this Ack carries five unsigned amounts in tags 3 to 7, each omitted when
	/// zero, so a reply with no rewards is as short as a plain Ack.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gTutorialStartAck")]
	public class gTutorialStartAck : global::ProtoBuf.IExtensible
	{
		public gTutorialStartAck() {}
		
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
		private uint _level_up_reward_coin = default(uint);
		/// <summary>
		/// Each reward field is read independently; a reader cannot tell a zero amount from a field
		/// that was absent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level_up_reward_coin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint level_up_reward_coin
		{
			get { return _level_up_reward_coin; }
			set { _level_up_reward_coin = value; }
		}
		private uint _level_up_reward_ticket = default(uint);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"level_up_reward_ticket", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint level_up_reward_ticket
		{
			get { return _level_up_reward_ticket; }
			set { _level_up_reward_ticket = value; }
		}
		private uint _result_coin = default(uint);
		/// <summary>
		/// result_coin, result_xp and result_ticket share one encoding: a varint under keys 0x28,
		/// 0x30 and 0x38.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"result_coin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint result_coin
		{
			get { return _result_coin; }
			set { _result_coin = value; }
		}
		private uint _result_xp = default(uint);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"result_xp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint result_xp
		{
			get { return _result_xp; }
			set { _result_xp = value; }
		}
		private uint _result_ticket = default(uint);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"result_ticket", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint result_ticket
		{
			get { return _result_ticket; }
			set { _result_ticket = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Empty message, zero bytes unless extension data is attached.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gTutorialEnd")]
	public class gTutorialEnd : global::ProtoBuf.IExtensible
	{
		public gTutorialEnd() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// The last pair in the set; ret and err only, with the same tags as every other Ack.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gTutorialEndAck")]
	public class gTutorialEndAck : global::ProtoBuf.IExtensible
	{
		public gTutorialEndAck() {}
		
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
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
