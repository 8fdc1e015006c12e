/*
 * Declares the protobuf-net message contracts for the lobby exchange: parameterless request types
 * paired with "Ack" types that carry the outcome and any returned data. Each type keeps its data
 * in private backing fields behind plain properties. ProtoMember binds each property to a fixed
 * tag number, and only that number appears on the wire, so renaming a property changes nothing but
 * renumbering breaks every peer. Most Ack types begin with a required bool ret at tag 1 and an
 * optional uint err at tag 2. Every class also keeps an extension object through IExtensible, so
 * fields with tags it does not map survive a decode and re-encode.
 */
namespace packet
{
  using ProtoBuf;
  using System;
  using System.Collections.Generic;

	/// <summary>
	/// gSpinReward maps no members, so an instance serializes to zero bytes. Its content alone
	/// cannot tell it apart from the other empty types here; only the type the receiver chooses to
	/// deserialize into separates them.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gSpinReward")]
	public class gSpinReward : global::ProtoBuf.IExtensible
	{
		public gSpinReward() {}
		
		/// <summary>
		/// Starts null and is created only when protobuf-net asks with createIfMissing set to true,
		/// which happens when it reads a tag this class does not map. With false on a message that
		/// never received unknown fields, the lookup returns null.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Explicit interface implementation, so callers reach it only through an IExtensible
		/// reference. Extensible.GetExtensionObject works on the field by ref so that it can store
		/// a newly created extension object back into this instance.
		/// </summary>
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Worked example: ret set to true with err and item left at their defaults encodes to just
	/// 0x08 0x01, because ret is required and the other two equal their DefaultValue and are
	/// skipped. Setting err to 5 appends 0x10 0x05, the key byte for field 2 as a varint followed
	/// by the value.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gSpinRewardAck")]
	public class gSpinRewardAck : global::ProtoBuf.IExtensible
	{
		public gSpinRewardAck() {}
		
		/// <summary>
		/// No initializer and no DefaultValue, because IsRequired makes protobuf-net write ret even
		/// when it is false (0x08 0x00). The reader therefore always finds tag 1, and false is
		/// never confused with "not sent".
		/// </summary>
		private bool _ret;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool ret
		{
			get { return _ret; }
			set { _ret = value; }
		}
		/// <summary>
		/// Optional and written only when nonzero. TwosComplement on a uint gives a plain varint: 0
		/// to 127 fit in one byte after the key, and 300, for example, takes two (0xAC 0x02).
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
		/// The initializer and the DefaultValue two lines down must stay equal. protobuf-net skips
		/// writing item when it equals the attribute value, and a reader that finds no tag 3 keeps
		/// the initializer. If the two differed, a value equal to the attribute would be dropped on
		/// send and come back as the initializer. The enum travels as its numeric value.
		/// </summary>
		private BoneItemType _item = packet.BoneItemType.NONE;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(packet.BoneItemType.NONE)]
		public BoneItemType item
		{
			get { return _item; }
			set { _item = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Holds no mapped data, so a gConvertCheck on the wire is empty apart from any extension
	/// fields picked up from an earlier decode.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gConvertCheck")]
	public class gConvertCheck : global::ProtoBuf.IExtensible
	{
		public gConvertCheck() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Unlike most Ack types, gConvertCheckAck has no ret or err. It carries no result of its own,
	/// and any such data from a peer lands in the extension object.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gConvertCheckAck")]
	public class gConvertCheckAck : global::ProtoBuf.IExtensible
	{
		public gConvertCheckAck() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// gMsgBoneAccept is another payload-free contract; creating one and serializing it yields zero
	/// bytes.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gMsgBoneAccept")]
	public class gMsgBoneAccept : global::ProtoBuf.IExtensible
	{
		public gMsgBoneAccept() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// gConvertFacebookAck also omits ret and err, so code that checks every Ack for success
	/// through ret cannot do so for this type.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gConvertFacebookAck")]
	public class gConvertFacebookAck : global::ProtoBuf.IExtensible
	{
		public gConvertFacebookAck() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// gConvertFacebook uses four optional tags. Its first three (name, uid, pw as strings) line up
	/// with gRegisterBand's tags 1–3, so bytes from one decode into the other, with overwrite
	/// coming out false.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gConvertFacebook")]
	public class gConvertFacebook : global::ProtoBuf.IExtensible
	{
		public gConvertFacebook() {}
		
		/// <summary>
		/// The empty-string initializer matches the DefaultValue, so an empty name is not written
		/// and an absent one decodes as "", not null. protobuf-net also skips a null string, so
		/// null and "" both arrive as "".
		/// </summary>
		private string _name = @"";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(@"")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private string _uid = @"";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(@"")]
		public string uid
		{
			get { return _uid; }
			set { _uid = value; }
		}
		/// <summary>
		/// Here pw is a length-delimited string. gDeregister and gLoginBand carry a field named pw
		/// as a ulong varint, so the two encodings use different wire types and cannot be copied
		/// between these messages without converting.
		/// </summary>
		private string _pw = @"";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"pw", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(@"")]
		public string pw
		{
			get { return _pw; }
			set { _pw = value; }
		}
		/// <summary>
		/// False is not written. True adds 0x20 0x01, where 0x20 is (4 &lt;&lt; 3) | 0, the key for
		/// field 4 with varint wire type.
		/// </summary>
		private bool _overwrite = default(bool);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"overwrite", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool overwrite
		{
			get { return _overwrite; }
			set { _overwrite = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Wallet is embedded by gWalletAck (tag 3) and gHomeAck (tag 15) as a length-delimited
	/// sub-message. Its five uints are independent: nothing here keeps xp below xp_max or ties
	/// level to xp. An all-zero Wallet has an empty body, but a non-null reference still costs a
	/// key byte and a zero length byte in the parent.
	/// </summary>
	[Serializable, ProtoContract(Name=@"Wallet")]
	public class Wallet : global::ProtoBuf.IExtensible
	{
		public Wallet() {}
		
		private uint _level = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint level
		{
			get { return _level; }
			set { _level = value; }
		}
		private uint _xp = default(uint);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"xp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint xp
		{
			get { return _xp; }
			set { _xp = value; }
		}
		private uint _xp_max = default(uint);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"xp_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint xp_max
		{
			get { return _xp_max; }
			set { _xp_max = value; }
		}
		private uint _coin = default(uint);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"coin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint coin
		{
			get { return _coin; }
			set { _coin = value; }
		}
		private uint _ticket = default(uint);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ticket", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint ticket
		{
			get { return _ticket; }
			set { _ticket = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"gInit")]
	public class gInit : global::ProtoBuf.IExtensible
	{
		public gInit() {}
		
		private uint _major = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"major", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint major
		{
			get { return _major; }
			set { _major = value; }
		}
		private uint _minor = default(uint);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"minor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint minor
		{
			get { return _minor; }
			set { _minor = value; }
		}
		private uint _patch = default(uint);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"patch", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint patch
		{
			get { return _patch; }
			set { _patch = value; }
		}
		private uint _build = default(uint);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"build", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint build
		{
			get { return _build; }
			set { _build = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// gInitAck marks four fields required, more than any other type here: ret, secret, session and
	/// zip_ver. All four are written even when zero, so a reader always sees them, while err stays
	/// optional.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gInitAck")]
	public class gInitAck : global::ProtoBuf.IExtensible
	{
		public gInitAck() {}
		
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
		private uint _secret;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"secret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint secret
		{
			get { return _secret; }
			set { _secret = value; }
		}
		/// <summary>
		/// A ulong varint takes 7 bits per byte, so session costs from 1 to 10 bytes; any value at
		/// or above 2^63 needs all ten.
		/// </summary>
		private ulong _session;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"session", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong session
		{
			get { return _session; }
			set { _session = value; }
		}
		/// <summary>
		/// A signed int with TwosComplement is sign-extended to 64 bits before varint encoding, so
		/// any negative zip_ver costs ten bytes; -1 becomes nine 0xFF bytes followed by 0x01.
		/// </summary>
		private int _zip_ver;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"zip_ver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int zip_ver
		{
			get { return _zip_ver; }
			set { _zip_ver = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Here session is optional, unlike in gInitAck. A session of 0 is not written, and the
	/// receiver cannot tell 0 from an absent field.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gReinit")]
	public class gReinit : global::ProtoBuf.IExtensible
	{
		public gReinit() {}
		
		private ulong _session = default(ulong);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"session", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong session
		{
			get { return _session; }
			set { _session = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// ret and err follow the usual Ack layout. The returned session sits at tag 3 and is optional,
	/// so a zero session arrives as absent and reads back as 0.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gReinitAck")]
	public class gReinitAck : global::ProtoBuf.IExtensible
	{
		public gReinitAck() {}
		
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
		private ulong _session = default(ulong);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"session", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong session
		{
			get { return _session; }
			set { _session = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// gRegisterBand sends three optional strings; any left as "" are dropped from the encoding.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gRegisterBand")]
	public class gRegisterBand : global::ProtoBuf.IExtensible
	{
		public gRegisterBand() {}
		
		private string _name = @"";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(@"")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private string _uid = @"";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(@"")]
		public string uid
		{
			get { return _uid; }
			set { _uid = value; }
		}
		private string _pw = @"";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"pw", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
	/// gRegisterBandAck carries only the standard required ret and optional err.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gRegisterBandAck")]
	public class gRegisterBandAck : global::ProtoBuf.IExtensible
	{
		public gRegisterBandAck() {}
		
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
	/// gLoginFacebook numbers its fields differently from gLoginBand: tag 2 here is the
	/// access_token string, while gLoginBand puts a ulong pw at tag 2 and the token at tag 3. Bytes
	/// from one cannot be read as the other.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gLoginFacebook")]
	public class gLoginFacebook : global::ProtoBuf.IExtensible
	{
		public gLoginFacebook() {}
		
		private string _uid = @"";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(@"")]
		public string uid
		{
			get { return _uid; }
			set { _uid = value; }
		}
		private string _access_token = @"";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"access_token", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(@"")]
		public string access_token
		{
			get { return _access_token; }
			set { _access_token = value; }
		}
		private string _profile_image_url = @"";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"profile_image_url", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(@"")]
		public string profile_image_url
		{
			get { return _profile_image_url; }
			set { _profile_image_url = value; }
		}
		/// <summary>
		/// Tag 4 here, while gLoginBand carries the same-named flag at tag 6; only true is ever
		/// written.
		/// </summary>
		private bool _is_denied_message = default(bool);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"is_denied_message", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool is_denied_message
		{
			get { return _is_denied_message; }
			set { _is_denied_message = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// gRegisterGuest carries nothing, and all returned data comes back in gRegisterGuestAck.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gRegisterGuest")]
	public class gRegisterGuest : global::ProtoBuf.IExtensible
	{
		public gRegisterGuest() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Beyond ret and err, gRegisterGuestAck returns uid and pw as strings at tags 3 and 4. Either
	/// one decodes as "" when the sender left it empty.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gRegisterGuestAck")]
	public class gRegisterGuestAck : global::ProtoBuf.IExtensible
	{
		public gRegisterGuestAck() {}
		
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
		private string _uid = @"";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(@"")]
		public string uid
		{
			get { return _uid; }
			set { _uid = value; }
		}
		private string _pw = @"";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"pw", DataFormat = global::ProtoBuf.DataFormat.Default)]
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

	[Serializable, ProtoContract(Name=@"gDeregister")]
	public class gDeregister : global::ProtoBuf.IExtensible
	{
		public gDeregister() {}
		
		/// <summary>
		/// A ulong varint here, defaulting to 0, so a zero pw is never put on the wire.
		/// </summary>
		private ulong _pw = default(ulong);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pw", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong pw
		{
			get { return _pw; }
			set { _pw = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// gDeregisterAck carries only the standard ret and err pair.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gDeregisterAck")]
	public class gDeregisterAck : global::ProtoBuf.IExtensible
	{
		public gDeregisterAck() {}
		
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
	/// Mixes scalars with one repeated field (band_key at tag 4); the remaining tags 1–3 and 5–6
	/// are optional scalars.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gLoginBand")]
	public class gLoginBand : global::ProtoBuf.IExtensible
	{
		public gLoginBand() {}
		
		private string _uid = @"";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(@"")]
		public string uid
		{
			get { return _uid; }
			set { _uid = value; }
		}
		/// <summary>
		/// Unlike the string pw in gRegisterBand, this pw is a ulong varint.
		/// </summary>
		private ulong _pw = default(ulong);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pw", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong pw
		{
			get { return _pw; }
			set { _pw = value; }
		}
		private string _access_token = @"";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"access_token", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(@"")]
		public string access_token
		{
			get { return _access_token; }
			set { _access_token = value; }
		}
		/// <summary>
		/// Read-only and created with the instance, so band_key is never null, and protobuf-net
		/// fills it by calling Add. Each string is written as its own tag-4 record, in list order,
		/// with duplicates kept. An empty list writes nothing. Merging bytes into an instance that
		/// already holds entries appends to them rather than replacing them.
		/// </summary>
		private readonly List<string> _band_key = new List<string>();
		[global::ProtoBuf.ProtoMember(4, Name=@"band_key", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<string> band_key
		{
			get { return _band_key; }
		}
		private string _profile_image_url = @"";
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"profile_image_url", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(@"")]
		public string profile_image_url
		{
			get { return _profile_image_url; }
			set { _profile_image_url = value; }
		}
		private bool _is_denied_message = default(bool);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"is_denied_message", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool is_denied_message
		{
			get { return _is_denied_message; }
			set { _is_denied_message = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// gLoginBandAck adds is_first_time at tag 3 to the usual ret and err; only true is written.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gLoginBandAck")]
	public class gLoginBandAck : global::ProtoBuf.IExtensible
	{
		public gLoginBandAck() {}
		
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
	/// gRegisterFacebook uses tags 1 and 2 as gRegisterBand does, but tag 3 is access_token here
	/// rather than pw. Both are strings, so a mix-up decodes silently into the wrong property.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gRegisterFacebook")]
	public class gRegisterFacebook : global::ProtoBuf.IExtensible
	{
		public gRegisterFacebook() {}
		
		private string _name = @"";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(@"")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private string _uid = @"";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(@"")]
		public string uid
		{
			get { return _uid; }
			set { _uid = value; }
		}
		private string _access_token = @"";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"access_token", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(@"")]
		public string access_token
		{
			get { return _access_token; }
			set { _access_token = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// gRegisterFacebookAck carries only the ret and err pair.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gRegisterFacebookAck")]
	public class gRegisterFacebookAck : global::ProtoBuf.IExtensible
	{
		public gRegisterFacebookAck() {}
		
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
	/// gNotice sends no parameters; the list of notices comes back in gNoticeAck.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gNotice")]
	public class gNotice : global::ProtoBuf.IExtensible
	{
		public gNotice() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"gNoticeAck")]
	public class gNoticeAck : global::ProtoBuf.IExtensible
	{
		public gNoticeAck() {}
		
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
		/// Each Notice is written as its own length-delimited tag-3 record, so the receiver
		/// rebuilds the list in send order. A notice whose fields all hold defaults still appears
		/// as an empty entry.
		/// </summary>
		private readonly List<gNoticeAck.Notice> _notices = new List<gNoticeAck.Notice>();
		[global::ProtoBuf.ProtoMember(3, Name=@"notices", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<gNoticeAck.Notice> notices
		{
			get { return _notices; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
		/// <summary>
		/// The nested type is named gNoticeAck.Notice in C#, and its contract name is just Notice.
		/// Its four button geometry fields are uints, so they cannot hold negative offsets, and a
		/// zero in any of them is omitted.
		/// </summary>
		[Serializable, ProtoContract(Name=@"Notice")]
		public class Notice : global::ProtoBuf.IExtensible
		{
			public Notice() {}
			
			/// <summary>
			/// img_src and button_link are strings with "" defaults, so a notice without a link
			/// simply lacks tag 2.
			/// </summary>
			private string _img_src = @"";
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"img_src", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(@"")]
			public string img_src
			{
				get { return _img_src; }
				set { _img_src = value; }
			}
			private string _button_link = @"";
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"button_link", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(@"")]
			public string button_link
			{
				get { return _button_link; }
				set { _button_link = value; }
			}
			private uint _button_x = default(uint);
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"button_x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(uint))]
			public uint button_x
			{
				get { return _button_x; }
				set { _button_x = value; }
			}
			private uint _button_y = default(uint);
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"button_y", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(uint))]
			public uint button_y
			{
				get { return _button_y; }
				set { _button_y = value; }
			}
			private uint _button_width = default(uint);
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"button_width", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(uint))]
			public uint button_width
			{
				get { return _button_width; }
				set { _button_width = value; }
			}
			private uint _button_height = default(uint);
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"button_height", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(uint))]
			public uint button_height
			{
				get { return _button_height; }
				set { _button_height = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
	}

	/// <summary>
	/// gWallet asks with no parameters; the data comes back in gWalletAck.wallet.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gWallet")]
	public class gWallet : global::ProtoBuf.IExtensible
	{
		public gWallet() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"gWalletAck")]
	public class gWalletAck : global::ProtoBuf.IExtensible
	{
		public gWalletAck() {}
		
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
		/// Defaults to null, and a null wallet is not written, so tag 3 is absent and the reader
		/// leaves the property null. Reading wallet.coin in that case throws
		/// NullReferenceException, even when ret is true.
		/// </summary>
		private Wallet _wallet = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Wallet wallet
		{
			get { return _wallet; }
			set { _wallet = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// gHome has no fields; the reply gHomeAck gathers several independent values in one message.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gHome")]
	public class gHome : global::ProtoBuf.IExtensible
	{
		public gHome() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Tags run 1–10 and then 12–15, with nothing bound to 11. A tag-11 field from a peer is kept
	/// in the extension object instead of any property. Tag 15 is the highest tag whose key still
	/// fits in one byte: (15 &lt;&lt; 3) | 2 = 0x7A.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gHomeAck")]
	public class gHomeAck : global::ProtoBuf.IExtensible
	{
		public gHomeAck() {}
		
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
		/// coin_reward, coin_seconds and coin_amount are three separate fields, and nothing here
		/// derives one from another. The ticket group at tags 6–8 and the spin group at 9–10 work
		/// the same way, except that spin has no amount.
		/// </summary>
		private bool _coin_reward = default(bool);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"coin_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool coin_reward
		{
			get { return _coin_reward; }
			set { _coin_reward = value; }
		}
		private uint _coin_seconds = default(uint);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"coin_seconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint coin_seconds
		{
			get { return _coin_seconds; }
			set { _coin_seconds = value; }
		}
		private uint _coin_amount = default(uint);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"coin_amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint coin_amount
		{
			get { return _coin_amount; }
			set { _coin_amount = value; }
		}
		private bool _ticket_reward = default(bool);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"ticket_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool ticket_reward
		{
			get { return _ticket_reward; }
			set { _ticket_reward = value; }
		}
		private uint _ticket_seconds = default(uint);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"ticket_seconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint ticket_seconds
		{
			get { return _ticket_seconds; }
			set { _ticket_seconds = value; }
		}
		private uint _ticket_amount = default(uint);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"ticket_amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint ticket_amount
		{
			get { return _ticket_amount; }
			set { _ticket_amount = value; }
		}
		private bool _spin_reward = default(bool);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"spin_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool spin_reward
		{
			get { return _spin_reward; }
			set { _spin_reward = value; }
		}
		private uint _spin_seconds = default(uint);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"spin_seconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint spin_seconds
		{
			get { return _spin_seconds; }
			set { _spin_seconds = value; }
		}
		/// <summary>
		/// starter_seconds stands alone at tag 12 and, like the other second counts, is omitted
		/// when zero.
		/// </summary>
		private uint _starter_seconds = default(uint);
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"starter_seconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint starter_seconds
		{
			get { return _starter_seconds; }
			set { _starter_seconds = value; }
		}
		/// <summary>
		/// msg_new and badge_new are written only when true, so a gHomeAck with no news is shorter.
		/// </summary>
		private bool _msg_new = default(bool);
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"msg_new", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool msg_new
		{
			get { return _msg_new; }
			set { _msg_new = value; }
		}
		private bool _badge_new = default(bool);
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"badge_new", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool badge_new
		{
			get { return _badge_new; }
			set { _badge_new = value; }
		}
		/// <summary>
		/// The same Wallet type as in gWalletAck but at tag 15 rather than 3, so the containing
		/// type decides which number to look for; as there, a null wallet is left out.
		/// </summary>
		private Wallet _wallet = null;
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Wallet wallet
		{
			get { return _wallet; }
			set { _wallet = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// gCoinReward carries no arguments.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gCoinReward")]
	public class gCoinReward : global::ProtoBuf.IExtensible
	{
		public gCoinReward() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// gCoinRewardAck returns a single uint coin at tag 3; zero is omitted and reads back as 0.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gCoinRewardAck")]
	public class gCoinRewardAck : global::ProtoBuf.IExtensible
	{
		public gCoinRewardAck() {}
		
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
		private uint _coin = default(uint);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"coin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint coin
		{
			get { return _coin; }
			set { _coin = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// gTicketReward has no fields and mirrors gCoinReward.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gTicketReward")]
	public class gTicketReward : global::ProtoBuf.IExtensible
	{
		public gTicketReward() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// gTicketRewardAck is gCoinRewardAck's counterpart, with ticket in place of coin at the same
	/// tag 3.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gTicketRewardAck")]
	public class gTicketRewardAck : global::ProtoBuf.IExtensible
	{
		public gTicketRewardAck() {}
		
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
		private uint _ticket = default(uint);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ticket", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint ticket
		{
			get { return _ticket; }
			set { _ticket = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// gBadgeAcquired is an empty request.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gBadgeAcquired")]
	public class gBadgeAcquired : global::ProtoBuf.IExtensible
	{
		public gBadgeAcquired() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"gBadgeAcquiredAck")]
	public class gBadgeAcquiredAck : global::ProtoBuf.IExtensible
	{
		public gBadgeAcquiredAck() {}
		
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
		/// Repeated nested messages at tag 3. The list is never null and is appended to on merge,
		/// so reusing one instance for two decodes doubles up the badges.
		/// </summary>
		private readonly List<gBadgeAcquiredAck.Badge> _badges = new List<gBadgeAcquiredAck.Badge>();
		[global::ProtoBuf.ProtoMember(3, Name=@"badges", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<gBadgeAcquiredAck.Badge> badges
		{
			get { return _badges; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
		/// <summary>
		/// Same layout as gBadgeAck.Badge (id, gauge_cur, gauge_max at tags 1–3). They are distinct
		/// C# types and not assignable to each other, but the same bytes decode into either.
		/// Nothing here keeps gauge_cur at or below gauge_max.
		/// </summary>
		[Serializable, ProtoContract(Name=@"Badge")]
		public class Badge : global::ProtoBuf.IExtensible
		{
			public Badge() {}
			
			private uint _id = default(uint);
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(uint))]
			public uint id
			{
				get { return _id; }
				set { _id = value; }
			}
			private uint _gauge_cur = default(uint);
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gauge_cur", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(uint))]
			public uint gauge_cur
			{
				get { return _gauge_cur; }
				set { _gauge_cur = value; }
			}
			private uint _gauge_max = default(uint);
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
	/// gTicketBoxInfo sends nothing.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gTicketBoxInfo")]
	public class gTicketBoxInfo : global::ProtoBuf.IExtensible
	{
		public gTicketBoxInfo() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// ticket_box_size, next_ticket_box_size and next_ticket_box_price are separate optional uints;
	/// no field is derived from another here.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gTicketBoxInfoAck")]
	public class gTicketBoxInfoAck : global::ProtoBuf.IExtensible
	{
		public gTicketBoxInfoAck() {}
		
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
		private uint _ticket_box_size = default(uint);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ticket_box_size", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint ticket_box_size
		{
			get { return _ticket_box_size; }
			set { _ticket_box_size = value; }
		}
		private uint _next_ticket_box_size = default(uint);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"next_ticket_box_size", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint next_ticket_box_size
		{
			get { return _next_ticket_box_size; }
			set { _next_ticket_box_size = value; }
		}
		private uint _next_ticket_box_price = default(uint);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"next_ticket_box_price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint next_ticket_box_price
		{
			get { return _next_ticket_box_price; }
			set { _next_ticket_box_price = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// gTicketBoxUpgrade is an empty request.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gTicketBoxUpgrade")]
	public class gTicketBoxUpgrade : global::ProtoBuf.IExtensible
	{
		public gTicketBoxUpgrade() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// gTicketBoxUpgradeAck reuses tag 3 for ticket_box_size, as gTicketBoxInfoAck does, but has no
	/// next-size or price fields.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gTicketBoxUpgradeAck")]
	public class gTicketBoxUpgradeAck : global::ProtoBuf.IExtensible
	{
		public gTicketBoxUpgradeAck() {}
		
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
		private uint _ticket_box_size = default(uint);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ticket_box_size", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint ticket_box_size
		{
			get { return _ticket_box_size; }
			set { _ticket_box_size = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// gSocialCenterInfo takes no input.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gSocialCenterInfo")]
	public class gSocialCenterInfo : global::ProtoBuf.IExtensible
	{
		public gSocialCenterInfo() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"gSocialCenterInfoAck")]
	public class gSocialCenterInfoAck : global::ProtoBuf.IExtensible
	{
		public gSocialCenterInfoAck() {}
		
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
		/// A repeated BandInfo at tag 3. An empty list and a missing field look the same on the
		/// wire: both decode to an empty, non-null list.
		/// </summary>
		private readonly List<gSocialCenterInfoAck.BandInfo> _band_info = new List<gSocialCenterInfoAck.BandInfo>();
		[global::ProtoBuf.ProtoMember(3, Name=@"band_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<gSocialCenterInfoAck.BandInfo> band_info
		{
			get { return _band_info; }
		}
		/// <summary>
		/// A single optional sub-message defaulting to null. When absent, invite_info stays null
		/// after decoding, so callers check it before reading invite_count or the rewards.
		/// </summary>
		private gSocialCenterInfoAck.InviteInfo _invite_info = null;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"invite_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public gSocialCenterInfoAck.InviteInfo invite_info
		{
			get { return _invite_info; }
			set { _invite_info = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
		/// <summary>
		/// BandInfo pairs a band_key string with an open flag. An entry with band_key "" and open
		/// false has an empty body yet still counts as one list element.
		/// </summary>
		[Serializable, ProtoContract(Name=@"BandInfo")]
		public class BandInfo : global::ProtoBuf.IExtensible
		{
			public BandInfo() {}
			
			private string _band_key = @"";
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"band_key", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(@"")]
			public string band_key
			{
				get { return _band_key; }
				set { _band_key = value; }
			}
			private bool _open = default(bool);
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"open", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(default(bool))]
			public bool open
			{
				get { return _open; }
				set { _open = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
		
		/// <summary>
		/// InviteInfo holds a count, a seconds value and four reward slots, all optional.
		/// </summary>
		[Serializable, ProtoContract(Name=@"InviteInfo")]
		public class InviteInfo : global::ProtoBuf.IExtensible
		{
			public InviteInfo() {}
			
			private uint _invite_count = default(uint);
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"invite_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(uint))]
			public uint invite_count
			{
				get { return _invite_count; }
				set { _invite_count = value; }
			}
			private uint _seconds = default(uint);
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"seconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(uint))]
			public uint seconds
			{
				get { return _seconds; }
				set { _seconds = value; }
			}
			/// <summary>
			/// All four reward slots default to INVITE_REWARD_NONE, so a slot left at that value is
			/// not sent and reads back as INVITE_REWARD_NONE. Only slots set to other values take
			/// space.
			/// </summary>
			private InviteReward _reward_1 = packet.InviteReward.INVITE_REWARD_NONE;
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"reward_1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(packet.InviteReward.INVITE_REWARD_NONE)]
			public InviteReward reward_1
			{
				get { return _reward_1; }
				set { _reward_1 = value; }
			}
			private InviteReward _reward_2 = packet.InviteReward.INVITE_REWARD_NONE;
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"reward_2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(packet.InviteReward.INVITE_REWARD_NONE)]
			public InviteReward reward_2
			{
				get { return _reward_2; }
				set { _reward_2 = value; }
			}
			private InviteReward _reward_3 = packet.InviteReward.INVITE_REWARD_NONE;
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"reward_3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(packet.InviteReward.INVITE_REWARD_NONE)]
			public InviteReward reward_3
			{
				get { return _reward_3; }
				set { _reward_3 = value; }
			}
			private InviteReward _reward_4 = packet.InviteReward.INVITE_REWARD_NONE;
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"reward_4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(packet.InviteReward.INVITE_REWARD_NONE)]
			public InviteReward reward_4
			{
				get { return _reward_4; }
				set { _reward_4 = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
	}

	[Serializable, ProtoContract(Name=@"gSocialCenterMemberInfo")]
	public class gSocialCenterMemberInfo : global::ProtoBuf.IExtensible
	{
		public gSocialCenterMemberInfo() {}
		
		/// <summary>
		/// Unlike most strings here, this one defaults to null with a matching DefaultValue(null).
		/// An absent band_key decodes as null, not "", while an explicit "" is written (0x0A 0x00)
		/// because it differs from the default.
		/// </summary>
		private string _band_key = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"band_key", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public string band_key
		{
			get { return _band_key; }
			set { _band_key = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Besides ret and err, gSocialCenterMemberInfoAck echoes band_key at tag 3 with the same null
	/// default and carries three lists. Nothing here ties entries of ticket_uid or invite_uid to
	/// entries of user_info.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gSocialCenterMemberInfoAck")]
	public class gSocialCenterMemberInfoAck : global::ProtoBuf.IExtensible
	{
		public gSocialCenterMemberInfoAck() {}
		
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
		private string _band_key = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"band_key", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public string band_key
		{
			get { return _band_key; }
			set { _band_key = value; }
		}
		private readonly List<gSocialCenterMemberInfoAck.UserInfo> _user_info = new List<gSocialCenterMemberInfoAck.UserInfo>();
		[global::ProtoBuf.ProtoMember(4, Name=@"user_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<gSocialCenterMemberInfoAck.UserInfo> user_info
		{
			get { return _user_info; }
		}
		/// <summary>
		/// Plain repeated strings, one tag-5 record each; invite_uid below does the same at tag 6.
		/// </summary>
		private readonly List<string> _ticket_uid = new List<string>();
		[global::ProtoBuf.ProtoMember(5, Name=@"ticket_uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<string> ticket_uid
		{
			get { return _ticket_uid; }
		}
		private readonly List<string> _invite_uid = new List<string>();
		[global::ProtoBuf.ProtoMember(6, Name=@"invite_uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<string> invite_uid
		{
			get { return _invite_uid; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
		/// <summary>
		/// UserInfo holds a string uid, an online flag and a level, the last two omitted when false
		/// or zero.
		/// </summary>
		[Serializable, ProtoContract(Name=@"UserInfo")]
		public class UserInfo : global::ProtoBuf.IExtensible
		{
			public UserInfo() {}
			
			private string _uid = @"";
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(@"")]
			public string uid
			{
				get { return _uid; }
				set { _uid = value; }
			}
			private bool _online = default(bool);
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"online", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(default(bool))]
			public bool online
			{
				get { return _online; }
				set { _online = value; }
			}
			private uint _level = default(uint);
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(uint))]
			public uint level
			{
				get { return _level; }
				set { _level = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
	}

	/// <summary>
	/// gMsgBox has no parameters.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gMsgBox")]
	public class gMsgBox : global::ProtoBuf.IExtensible
	{
		public gMsgBox() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"gMsgBoxAck")]
	public class gMsgBoxAck : global::ProtoBuf.IExtensible
	{
		public gMsgBoxAck() {}
		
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
		/// Repeated Msg records at tag 3, read back in send order and appended on merge.
		/// </summary>
		private readonly List<gMsgBoxAck.Msg> _msgs = new List<gMsgBoxAck.Msg>();
		[global::ProtoBuf.ProtoMember(3, Name=@"msgs", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<gMsgBoxAck.Msg> msgs
		{
			get { return _msgs; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
		/// <summary>
		/// gMsgBoxAck.Msg has seven optional fields. Its contract name Msg is shared with
		/// gMsgAcceptAck.Msg, but the two are distinct types with different fields and different
		/// type defaults.
		/// </summary>
		[Serializable, ProtoContract(Name=@"Msg")]
		public class Msg : global::ProtoBuf.IExtensible
		{
			public Msg() {}
			
			private ulong _id = default(ulong);
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(ulong))]
			public ulong id
			{
				get { return _id; }
				set { _id = value; }
			}
			/// <summary>
			/// A Msg whose type is MSG_TICKET is sent without tag 2 and decodes as MSG_TICKET from
			/// the initializer. In gMsgAcceptAck.Msg the default is MSG_SOCIAL_TICKET, so the same
			/// bytes without tag 2 decode to a different type there.
			/// </summary>
			private MsgType _type = packet.MsgType.MSG_TICKET;
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(packet.MsgType.MSG_TICKET)]
			public MsgType type
			{
				get { return _type; }
				set { _type = value; }
			}
			private string _value = @"";
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(@"")]
			public string value
			{
				get { return _value; }
				set { _value = value; }
			}
			/// <summary>
			/// value and value_option are free strings, and uid and request_id below are too; each
			/// is skipped when "".
			/// </summary>
			private string _value_option = @"";
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"value_option", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(@"")]
			public string value_option
			{
				get { return _value_option; }
				set { _value_option = value; }
			}
			private bool _manager = default(bool);
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"manager", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(default(bool))]
			public bool manager
			{
				get { return _manager; }
				set { _manager = value; }
			}
			private string _uid = @"";
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(@"")]
			public string uid
			{
				get { return _uid; }
				set { _uid = value; }
			}
			private string _request_id = @"";
			[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"request_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(@"")]
			public string request_id
			{
				get { return _request_id; }
				set { _request_id = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
	}

	/// <summary>
	/// gMsgAccept lists message ids to accept.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gMsgAccept")]
	public class gMsgAccept : global::ProtoBuf.IExtensible
	{
		public gMsgAccept() {}
		
		/// <summary>
		/// Repeated ulong without IsPacked, so each id gets its own key: ids 1 and 2 encode as 0x08
		/// 0x01 0x08 0x02.
		/// </summary>
		private readonly List<ulong> _id = new List<ulong>();
		[global::ProtoBuf.ProtoMember(1, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<ulong> id
		{
			get { return _id; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// gMsgAcceptAck returns its own Msg list at tag 3 alongside ret and err.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gMsgAcceptAck")]
	public class gMsgAcceptAck : global::ProtoBuf.IExtensible
	{
		public gMsgAcceptAck() {}
		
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
		private readonly List<gMsgAcceptAck.Msg> _msgs = new List<gMsgAcceptAck.Msg>();
		[global::ProtoBuf.ProtoMember(3, Name=@"msgs", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<gMsgAcceptAck.Msg> msgs
		{
			get { return _msgs; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
		[Serializable, ProtoContract(Name=@"Msg")]
		public class Msg : global::ProtoBuf.IExtensible
		{
			public Msg() {}
			
			private ulong _id = default(ulong);
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(ulong))]
			public ulong id
			{
				get { return _id; }
				set { _id = value; }
			}
			/// <summary>
			/// Defaults to MSG_SOCIAL_TICKET, so that type is the one left off the wire here, while
			/// MSG_TICKET is always written.
			/// </summary>
			private MsgType _type = packet.MsgType.MSG_SOCIAL_TICKET;
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(packet.MsgType.MSG_SOCIAL_TICKET)]
			public MsgType type
			{
				get { return _type; }
				set { _type = value; }
			}
			private string _value = @"";
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(@"")]
			public string value
			{
				get { return _value; }
				set { _value = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
	}

	/// <summary>
	/// gMsgIgnore carries no id in its body, while the reply gMsgIgnoreAck carries one.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gMsgIgnore")]
	public class gMsgIgnore : global::ProtoBuf.IExtensible
	{
		public gMsgIgnore() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// gMsgIgnoreAck has no ret or err, only an optional ulong id at tag 1; an id of 0 is
	/// indistinguishable from a missing one.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gMsgIgnoreAck")]
	public class gMsgIgnoreAck : global::ProtoBuf.IExtensible
	{
		public gMsgIgnoreAck() {}
		
		private ulong _id = default(ulong);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong id
		{
			get { return _id; }
			set { _id = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// gMsgSubmit and gMsgSubmitAck are both empty contracts.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gMsgSubmit")]
	public class gMsgSubmit : global::ProtoBuf.IExtensible
	{
		public gMsgSubmit() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"gMsgSubmitAck")]
	public class gMsgSubmitAck : global::ProtoBuf.IExtensible
	{
		public gMsgSubmitAck() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// gMakerClick carries one enum field.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gMakerClick")]
	public class gMakerClick : global::ProtoBuf.IExtensible
	{
		public gMakerClick() {}
		
		/// <summary>
		/// MAKER_SUNNY is both initializer and DefaultValue, so choosing it sends an empty message,
		/// and any other value adds tag 1 with its numeric value.
		/// </summary>
		private MakerType _who = packet.MakerType.MAKER_SUNNY;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"who", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(packet.MakerType.MAKER_SUNNY)]
		public MakerType who
		{
			get { return _who; }
			set { _who = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// gMakerClickAck has no fields at all, not even ret.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gMakerClickAck")]
	public class gMakerClickAck : global::ProtoBuf.IExtensible
	{
		public gMakerClickAck() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// The coupon number is sent as a string (no), so leading zeros and letters survive; an empty
	/// value is dropped.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gCouponEnter")]
	public class gCouponEnter : global::ProtoBuf.IExtensible
	{
		public gCouponEnter() {}
		
		private string _no = @"";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"no", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(@"")]
		public string no
		{
			get { return _no; }
			set { _no = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// gCouponEnterAck returns type and number next to ret and err.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gCouponEnterAck")]
	public class gCouponEnterAck : global::ProtoBuf.IExtensible
	{
		public gCouponEnterAck() {}
		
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
		/// COUPON_TICKET is the default, so a reply of that type omits tag 3, and a reader that
		/// finds no tag 3 sees COUPON_TICKET.
		/// </summary>
		private CouponType _type = packet.CouponType.COUPON_TICKET;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(packet.CouponType.COUPON_TICKET)]
		public CouponType type
		{
			get { return _type; }
			set { _type = value; }
		}
		private uint _number = default(uint);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"number", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint number
		{
			get { return _number; }
			set { _number = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// gConvertBand, gConvertBandAck, gClientLog, gClientLogAck and the heartbeat pair below are
	/// all field-free contracts that encode to zero bytes.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gConvertBand")]
	public class gConvertBand : global::ProtoBuf.IExtensible
	{
		public gConvertBand() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"gConvertBandAck")]
	public class gConvertBandAck : global::ProtoBuf.IExtensible
	{
		public gConvertBandAck() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"gClientLog")]
	public class gClientLog : global::ProtoBuf.IExtensible
	{
		public gClientLog() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"gClientLogAck")]
	public class gClientLogAck : global::ProtoBuf.IExtensible
	{
		public gClientLogAck() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// gHeartBeatCheck has an empty body, so its cost on the wire is whatever framing surrounds it.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gHeartBeatCheck")]
	public class gHeartBeatCheck : global::ProtoBuf.IExtensible
	{
		public gHeartBeatCheck() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"gHeartBeatCheckAck")]
	public class gHeartBeatCheckAck : global::ProtoBuf.IExtensible
	{
		public gHeartBeatCheckAck() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// gBingoPointExchange maps no fields; it only scopes the nested ExchangeType enum.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gBingoPointExchange")]
	public class gBingoPointExchange : global::ProtoBuf.IExtensible
	{
		public gBingoPointExchange() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
		/// <summary>
		/// Declared as a protobuf enum, so values travel as their numbers. Neither member is 0, so
		/// default(ExchangeType) is a value with no named member.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"ExchangeType")]
		public enum ExchangeType
		{
			/// <summary>
			/// The Value in ProtoEnum must equal the C# value; here search is 1 and doit is 2 on
			/// both sides.
			/// </summary>
			[global::ProtoBuf.ProtoEnum(Name=@"search", Value=1)]
			search = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"doit", Value=2)]
			doit = 2
		}
	}

	/// <summary>
	/// gBingoPointExchangeAck is empty, like its request.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gBingoPointExchangeAck")]
	public class gBingoPointExchangeAck : global::ProtoBuf.IExtensible
	{
		public gBingoPointExchangeAck() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// gGamePlay picks a game type, a string id and a ulong invitation, all optional.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gGamePlay")]
	public class gGamePlay : global::ProtoBuf.IExtensible
	{
		public gGamePlay() {}
		
		/// <summary>
		/// GAME_MAIN is the default, so a GAME_MAIN request omits tag 1.
		/// </summary>
		private GameType _type = packet.GameType.GAME_MAIN;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(packet.GameType.GAME_MAIN)]
		public GameType type
		{
			get { return _type; }
			set { _type = value; }
		}
		private string _id = @"";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(@"")]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// invitation is 0 when not set and is then not written; gGamePlayInvitePush carries a
		/// field of the same name and type at tag 1.
		/// </summary>
		private ulong _invitation = default(ulong);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"invitation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong invitation
		{
			get { return _invitation; }
			set { _invitation = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// gGamePlayInvitePush carries invitation at tag 1 and three strings (name, band_key,
	/// band_name), each omitted when "". Its band_key defaults to "", unlike the null default in
	/// gSocialCenterMemberInfo.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gGamePlayInvitePush")]
	public class gGamePlayInvitePush : global::ProtoBuf.IExtensible
	{
		public gGamePlayInvitePush() {}
		
		private ulong _invitation = default(ulong);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"invitation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong invitation
		{
			get { return _invitation; }
			set { _invitation = value; }
		}
		private string _name = @"";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(@"")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private string _band_key = @"";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"band_key", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(@"")]
		public string band_key
		{
			get { return _band_key; }
			set { _band_key = value; }
		}
		private string _band_name = @"";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"band_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(@"")]
		public string band_name
		{
			get { return _band_name; }
			set { _band_name = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// gBadge is an empty request.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gBadge")]
	public class gBadge : global::ProtoBuf.IExtensible
	{
		public gBadge() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"gBadgeAck")]
	public class gBadgeAck : global::ProtoBuf.IExtensible
	{
		public gBadgeAck() {}
		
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
		/// Repeated gBadgeAck.Badge at tag 3, laid out the same way as gBadgeAcquiredAck.badges.
		/// </summary>
		private readonly List<gBadgeAck.Badge> _badges = new List<gBadgeAck.Badge>();
		[global::ProtoBuf.ProtoMember(3, Name=@"badges", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<gBadgeAck.Badge> badges
		{
			get { return _badges; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
		/// <summary>
		/// id, gauge_cur and gauge_max as optional uints; zeros are dropped, so a badge with all
		/// three at 0 is an empty list entry.
		/// </summary>
		[Serializable, ProtoContract(Name=@"Badge")]
		public class Badge : global::ProtoBuf.IExtensible
		{
			public Badge() {}
			
			private uint _id = default(uint);
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(uint))]
			public uint id
			{
				get { return _id; }
				set { _id = value; }
			}
			private uint _gauge_cur = default(uint);
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gauge_cur", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(uint))]
			public uint gauge_cur
			{
				get { return _gauge_cur; }
				set { _gauge_cur = value; }
			}
			private uint _gauge_max = default(uint);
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
	/// gChickenTouch sends nothing, and gChickenTouchAck answers with only ret and err.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gChickenTouch")]
	public class gChickenTouch : global::ProtoBuf.IExtensible
	{
		public gChickenTouch() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"gChickenTouchAck")]
	public class gChickenTouchAck : global::ProtoBuf.IExtensible
	{
		public gChickenTouchAck() {}
		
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

	[Serializable, ProtoContract(Name=@"gFacebookFriends")]
	public class gFacebookFriends : global::ProtoBuf.IExtensible
	{
		public gFacebookFriends() {}
		
		/// <summary>
		/// Repeated uid strings at tag 1, one record each; duplicates and order are kept as given.
		/// </summary>
		private readonly List<string> _uid = new List<string>();
		[global::ProtoBuf.ProtoMember(1, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<string> uid
		{
			get { return _uid; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// gFacebookFriendsAck returns a friends list; nothing here binds its length or order to the
	/// uid list in the request.
	/// </summary>
	[Serializable, ProtoContract(Name=@"gFacebookFriendsAck")]
	public class gFacebookFriendsAck : global::ProtoBuf.IExtensible
	{
		public gFacebookFriendsAck() {}
		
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
		private readonly List<gFacebookFriendsAck.Friend> _friends = new List<gFacebookFriendsAck.Friend>();
		[global::ProtoBuf.ProtoMember(3, Name=@"friends", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<gFacebookFriendsAck.Friend> friends
		{
			get { return _friends; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
		/// <summary>
		/// Friend carries uid, level, coin and three flags (online, ticketable, invitable), each
		/// written only when true or nonzero. Its level and coin have the same names and types as
		/// Wallet's fields but live at tags 2 and 3 here.
		/// </summary>
		[Serializable, ProtoContract(Name=@"Friend")]
		public class Friend : global::ProtoBuf.IExtensible
		{
			public Friend() {}
			
			private string _uid = @"";
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(@"")]
			public string uid
			{
				get { return _uid; }
				set { _uid = value; }
			}
			private uint _level = default(uint);
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(uint))]
			public uint level
			{
				get { return _level; }
				set { _level = value; }
			}
			private uint _coin = default(uint);
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"coin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(uint))]
			public uint coin
			{
				get { return _coin; }
				set { _coin = value; }
			}
			private bool _online = default(bool);
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"online", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(default(bool))]
			public bool online
			{
				get { return _online; }
				set { _online = value; }
			}
			private bool _ticketable = default(bool);
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ticketable", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(default(bool))]
			public bool ticketable
			{
				get { return _ticketable; }
				set { _ticketable = value; }
			}
			private bool _invitable = default(bool);
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"invitable", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(default(bool))]
			public bool invitable
			{
				get { return _invitable; }
				set { _invitable = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
	}
}
