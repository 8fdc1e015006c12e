/*
 * Declares protobuf-net message contracts with no logic of their own. Each class is a plain bag of
 * tagged properties that the protobuf-net serializer writes and reads by tag number. A caller sets
 * scalar properties and fills the get-only lists with Add before serializing. On reading,
 * protobuf-net sets the scalars and appends to those same list instances. Nested classes such as
 * GameResult and Item are encoded as length-delimited submessages inside their parent. Any tags a
 * class does not declare are kept in its extension object, so they survive a read-then-write round
 * trip.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace packet_internal {
	#region Packet Classes
	/// <summary>
	/// The game-result message holds one type and room_id for the whole batch. Per-entry data goes
	/// into the repeated result list under tag 3, one nested GameResult submessage per entry.
	/// </summary>
	[Serializable, ProtoContract(Name=@"P2GGameResult")]
	public class P2GGameResult : IExtensible	{
		/// <summary>
		/// Stays null until GetExtensionObject is called with createIfMissing true, or until
		/// protobuf-net meets an unknown tag while reading. It then holds those unknown fields so
		/// they are written out again.
		/// </summary>
		private IExtension extensionObject;

		/// <summary>
		/// This initializer must stay equal to the DefaultValue on the type property. A value equal
		/// to DefaultValue is not written, and the reader falls back to this initializer. If the
		/// two differed, an unwritten field would come back changed.
		/// </summary>
		private GameType _type = GameType.GAME_MAIN;
		private string _room_id = "";
		/// <summary>
		/// Readonly and exposed without a setter, so protobuf-net adds decoded entries into this
		/// instance. Deserializing into an object that already has entries appends to them rather
		/// than replacing them.
		/// </summary>
		private readonly List<P2GGameResult.GameResult> _result = new List<P2GGameResult.GameResult>();
		/// <summary>
		/// TwosComplement on an enum writes its numeric value as a plain varint. Because IsRequired
		/// is false and DefaultValue is GAME_MAIN, a message whose type is GAME_MAIN carries no tag
		/// 1 at all.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement), DefaultValue(GameType.GAME_MAIN)]
		public GameType type
		{
			get { return _type; }
			set { _type = value; }
		}
		/// <summary>
		/// A string is written as length-prefixed UTF-8. The empty string matches DefaultValue, so
		/// an empty room_id adds no bytes.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"room_id", DataFormat = DataFormat.Default), DefaultValue("")]
		public string room_id
		{
			get { return _room_id; }
			set { _room_id = value; }
		}
		/// <summary>
		/// No DefaultValue applies to a list. Each element becomes its own tag-3 field, and an
		/// empty list writes nothing, so readers see an empty list either way.
		/// </summary>
		[ProtoMember(3, Name=@"result", DataFormat = DataFormat.Default)]
		public List<P2GGameResult.GameResult> result
		{
			get { return _result; }
		}
		#region IExtensible Members
		/// <summary>
		/// Explicit interface implementation used by protobuf-net. It hands the backing field by
		/// ref to Extensible.GetExtensionObject, which creates the store only when createIfMissing
		/// is true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
			/// <summary>
			/// One entry of the result list, identified by session and uid, with counters and three
			/// repeated lists. Its tag numbers are local to this message, so tag 3 here
			/// (reward_coin) has nothing to do with the outer tag 3.
			/// </summary>
			[System.Serializable, ProtoBuf.ProtoContract(Name=@"GameResult")]
			public class GameResult : IExtensible			{
				private IExtension extensionObject;

				/// <summary>
				/// Encoded as an unsigned varint, so size grows with magnitude: a session of 300
				/// takes two bytes, while values at or above 2^63 take ten.
				/// </summary>
				private ulong _session = default(ulong);
				private string _uid = "";
				/// <summary>
				/// The only signed counter in this message. With TwosComplement, a negative value
				/// such as -1 is sign-extended to 64 bits and takes ten varint bytes, while 5 takes
				/// one.
				/// </summary>
				private int _reward_coin = default(int);
				private uint _reward_ticket = default(uint);
				private uint _reward_xp = default(uint);
				private uint _gift_box = default(uint);
				private uint _gift_ticket = default(uint);
				private uint _gift_coin = default(uint);
				private uint _cell_coin = default(uint);
				private uint _beforehand_coin = default(uint);
				private uint _cards = default(uint);
				private uint _bingos = default(uint);
				private uint _bad_bingos = default(uint);
				private uint _gauges = default(uint);
				private uint _daubs = default(uint);
				private uint _time_warps = default(uint);
				/// <summary>
				/// The rules and ranks lists are not marked packed. A ranks list of {1, 2} is
				/// therefore written as two separate tag-18 fields rather than one length-prefixed
				/// block.
				/// </summary>
				private readonly List<uint> _rules = new List<uint>();
				private readonly List<uint> _ranks = new List<uint>();
				private readonly List<P2GGameResult.GameResult.Item> _items = new List<P2GGameResult.GameResult.Item>();
				/// <summary>
				/// DefaultValue(default(ulong)) is 0, so a session of 0 is omitted. The reader then
				/// keeps the field initializer's 0, which gives the same result.
				/// </summary>
				[ProtoMember(1, IsRequired = false, Name=@"session", DataFormat = DataFormat.TwosComplement), DefaultValue(default(ulong))]
				public ulong session
				{
					get { return _session; }
					set { _session = value; }
				}
				[ProtoMember(2, IsRequired = false, Name=@"uid", DataFormat = DataFormat.Default), DefaultValue("")]
				public string uid
				{
					get { return _uid; }
					set { _uid = value; }
				}
				/// <summary>
				/// Because DefaultValue is 0, a reward_coin of 0 costs nothing on the wire. Any
				/// nonzero value, positive or negative, is written.
				/// </summary>
				[ProtoMember(3, IsRequired = false, Name=@"reward_coin", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
				public int reward_coin
				{
					get { return _reward_coin; }
					set { _reward_coin = value; }
				}
				[ProtoMember(4, IsRequired = false, Name=@"reward_ticket", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
				public uint reward_ticket
				{
					get { return _reward_ticket; }
					set { _reward_ticket = value; }
				}
				[ProtoMember(5, IsRequired = false, Name=@"reward_xp", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
				public uint reward_xp
				{
					get { return _reward_xp; }
					set { _reward_xp = value; }
				}
				[ProtoMember(6, IsRequired = false, Name=@"gift_box", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
				public uint gift_box
				{
					get { return _gift_box; }
					set { _gift_box = value; }
				}
				[ProtoMember(7, IsRequired = false, Name=@"gift_ticket", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
				public uint gift_ticket
				{
					get { return _gift_ticket; }
					set { _gift_ticket = value; }
				}
				[ProtoMember(8, IsRequired = false, Name=@"gift_coin", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
				public uint gift_coin
				{
					get { return _gift_coin; }
					set { _gift_coin = value; }
				}
				[ProtoMember(9, IsRequired = false, Name=@"cell_coin", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
				public uint cell_coin
				{
					get { return _cell_coin; }
					set { _cell_coin = value; }
				}
				[ProtoMember(10, IsRequired = false, Name=@"beforehand_coin", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
				public uint beforehand_coin
				{
					get { return _beforehand_coin; }
					set { _beforehand_coin = value; }
				}
				/// <summary>
				/// Tags 4 through 16 all follow one pattern: a uint counter written as a varint and
				/// omitted at 0. A new counter needs a fresh tag number, since readers match fields
				/// by number and not by name.
				/// </summary>
				[ProtoMember(11, IsRequired = false, Name=@"cards", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
				public uint cards
				{
					get { return _cards; }
					set { _cards = value; }
				}
				[ProtoMember(12, IsRequired = false, Name=@"bingos", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
				public uint bingos
				{
					get { return _bingos; }
					set { _bingos = value; }
				}
				[ProtoMember(13, IsRequired = false, Name=@"bad_bingos", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
				public uint bad_bingos
				{
					get { return _bad_bingos; }
					set { _bad_bingos = value; }
				}
				[ProtoMember(14, IsRequired = false, Name=@"gauges", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
				public uint gauges
				{
					get { return _gauges; }
					set { _gauges = value; }
				}
				[ProtoMember(15, IsRequired = false, Name=@"daubs", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
				public uint daubs
				{
					get { return _daubs; }
					set { _daubs = value; }
				}
				[ProtoMember(16, IsRequired = false, Name=@"time_warps", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
				public uint time_warps
				{
					get { return _time_warps; }
					set { _time_warps = value; }
				}
				/// <summary>
				/// Each rule value is written as its own tag-17 varint, and readers append them in
				/// wire order. Duplicates are kept as they are.
				/// </summary>
				[ProtoMember(17, Name=@"rules", DataFormat = DataFormat.TwosComplement)]
				public List<uint> rules
				{
					get { return _rules; }
				}
				[ProtoMember(18, Name=@"ranks", DataFormat = DataFormat.TwosComplement)]
				public List<uint> ranks
				{
					get { return _ranks; }
				}
				/// <summary>
				/// Each Item is written as a nested submessage under tag 19. An Item whose id is
				/// NONE and whose count is 0 still appears, as an empty submessage.
				/// </summary>
				[ProtoMember(19, Name=@"items", DataFormat = DataFormat.Default)]
				public List<P2GGameResult.GameResult.Item> items
				{
					get { return _items; }
				}
				#region IExtensible Members
				/// <summary>
				/// Same lazy extension store as on the outer class, but separate per entry. Unknown
				/// tags inside one GameResult stay with that entry.
				/// </summary>
				IExtension IExtensible.GetExtensionObject(bool createIfMissing)
					{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
				#endregion
					/// <summary>
					/// A pair of enum id and count. Its tags and types match P2GBuyBoneItem.Item
					/// and G2PUserEnter.Item, so the bytes of any of the three decode as any other.
					/// </summary>
					[System.Serializable, ProtoBuf.ProtoContract(Name=@"Item")]
					public class Item : IExtensible					{
						private IExtension extensionObject;

						/// <summary>
						/// NONE is both the initializer and the DefaultValue, so an Item that
						/// leaves id unset writes no tag 1.
						/// </summary>
						private BoneItemType _id = BoneItemType.NONE;
						private uint _count = default(uint);
						[ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement), DefaultValue(BoneItemType.NONE)]
						public BoneItemType id
						{
							get { return _id; }
							set { _id = value; }
						}
						/// <summary>
						/// Omitted at 0. An Item with only an id set encodes just tag 1.
						/// </summary>
						[ProtoMember(2, IsRequired = false, Name=@"count", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
						public uint count
						{
							get { return _count; }
							set { _count = value; }
						}
						#region IExtensible Members
						IExtension IExtensible.GetExtensionObject(bool createIfMissing)
							{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
						#endregion
					}
	
		}
	
	}

	/// <summary>
	/// A flat single-entry message with no lists. Its tag layout differs from GameResult:
	/// reward_coin is tag 4 here but tag 3 there, so the bytes of one cannot be decoded as the
	/// other.
	/// </summary>
	[Serializable, ProtoContract(Name=@"P2GGameResultExtra")]
	public class P2GGameResultExtra : IExtensible
	{
		private IExtension extensionObject;

		private GameType _type = GameType.GAME_MAIN;
		private ulong _session = default(ulong);
		private string _uid = "";
		/// <summary>
		/// Signed, like GameResult.reward_coin. Negative values are written as ten-byte
		/// sign-extended varints.
		/// </summary>
		private int _reward_coin = default(int);
		private uint _reward_ticket = default(uint);
		private uint _reward_xp = default(uint);
		/// <summary>
		/// The bingos_before and bingos fields are independent tags 7 and 8. Nothing in this class
		/// relates or checks one against the other.
		/// </summary>
		private uint _bingos_before = default(uint);
		private uint _bingos = default(uint);
		private uint _extra_ball_price = default(uint);
		/// <summary>
		/// room_id sits at tag 10 here but at tag 2 in P2GGameResult. Code that copies between the
		/// two must go by property, not by tag.
		/// </summary>
		private string _room_id = "";
		[ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement), DefaultValue(GameType.GAME_MAIN)]
		public GameType type
		{
			get { return _type; }
			set { _type = value; }
		}
		[ProtoMember(2, IsRequired = false, Name=@"session", DataFormat = DataFormat.TwosComplement), DefaultValue(default(ulong))]
		public ulong session
		{
			get { return _session; }
			set { _session = value; }
		}
		[ProtoMember(3, IsRequired = false, Name=@"uid", DataFormat = DataFormat.Default), DefaultValue("")]
		public string uid
		{
			get { return _uid; }
			set { _uid = value; }
		}
		[ProtoMember(4, IsRequired = false, Name=@"reward_coin", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int reward_coin
		{
			get { return _reward_coin; }
			set { _reward_coin = value; }
		}
		[ProtoMember(5, IsRequired = false, Name=@"reward_ticket", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
		public uint reward_ticket
		{
			get { return _reward_ticket; }
			set { _reward_ticket = value; }
		}
		[ProtoMember(6, IsRequired = false, Name=@"reward_xp", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
		public uint reward_xp
		{
			get { return _reward_xp; }
			set { _reward_xp = value; }
		}
		[ProtoMember(7, IsRequired = false, Name=@"bingos_before", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
		public uint bingos_before
		{
			get { return _bingos_before; }
			set { _bingos_before = value; }
		}
		[ProtoMember(8, IsRequired = false, Name=@"bingos", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
		public uint bingos
		{
			get { return _bingos; }
			set { _bingos = value; }
		}
		[ProtoMember(9, IsRequired = false, Name=@"extra_ball_price", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
		public uint extra_ball_price
		{
			get { return _extra_ball_price; }
			set { _extra_ball_price = value; }
		}
		[ProtoMember(10, IsRequired = false, Name=@"room_id", DataFormat = DataFormat.Default), DefaultValue("")]
		public string room_id
		{
			get { return _room_id; }
			set { _room_id = value; }
		}
		#region IExtensible Members
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}

	/// <summary>
	/// Four scalar fields with no lists. Because coin is a uint it cannot carry a negative amount,
	/// and a coin of 0 is omitted on the wire.
	/// </summary>
	[Serializable, ProtoContract(Name=@"P2GGameStartItem")]
	public class P2GGameStartItem : IExtensible
	{
		private IExtension extensionObject;

		private ulong _session = default(ulong);
		private string _room_id = "";
		private string _uid = "";
		private uint _coin = default(uint);
		[ProtoMember(1, IsRequired = false, Name=@"session", DataFormat = DataFormat.TwosComplement), DefaultValue(default(ulong))]
		public ulong session
		{
			get { return _session; }
			set { _session = value; }
		}
		[ProtoMember(2, IsRequired = false, Name=@"room_id", DataFormat = DataFormat.Default), DefaultValue("")]
		public string room_id
		{
			get { return _room_id; }
			set { _room_id = value; }
		}
		[ProtoMember(3, IsRequired = false, Name=@"uid", DataFormat = DataFormat.Default), DefaultValue("")]
		public string uid
		{
			get { return _uid; }
			set { _uid = value; }
		}
		[ProtoMember(4, IsRequired = false, Name=@"coin", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
		public uint coin
		{
			get { return _coin; }
			set { _coin = value; }
		}
		#region IExtensible Members
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}

	/// <summary>
	/// Shares field names with P2GGameStartItem but not tag numbers. Here uid is tag 2 and coin is
	/// tag 3, whereas there room_id is tag 2, uid is tag 3 and coin is tag 4.
	/// </summary>
	[Serializable, ProtoContract(Name=@"P2GGameTimeWarp")]
	public class P2GGameTimeWarp : IExtensible
	{
		private IExtension extensionObject;

		private ulong _session = default(ulong);
		private string _uid = "";
		private uint _coin = default(uint);
		[ProtoMember(1, IsRequired = false, Name=@"session", DataFormat = DataFormat.TwosComplement), DefaultValue(default(ulong))]
		public ulong session
		{
			get { return _session; }
			set { _session = value; }
		}
		[ProtoMember(2, IsRequired = false, Name=@"uid", DataFormat = DataFormat.Default), DefaultValue("")]
		public string uid
		{
			get { return _uid; }
			set { _uid = value; }
		}
		[ProtoMember(3, IsRequired = false, Name=@"coin", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
		public uint coin
		{
			get { return _coin; }
			set { _coin = value; }
		}
		#region IExtensible Members
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}

	/// <summary>
	/// Carries session, uid and a coin amount, plus a repeated list of nested Item entries under
	/// tag 4.
	/// </summary>
	[Serializable, ProtoContract(Name=@"P2GBuyBoneItem")]
	public class P2GBuyBoneItem : IExtensible
	{
		private IExtension extensionObject;

		private ulong _session = default(ulong);
		private string _uid = "";
		private uint _coin = default(uint);
		/// <summary>
		/// Get-only and readonly. Callers add entries with items.Add, and reading appends decoded
		/// entries in wire order.
		/// </summary>
		private readonly List<P2GBuyBoneItem.Item> _items = new List<P2GBuyBoneItem.Item>();
		[ProtoMember(1, IsRequired = false, Name=@"session", DataFormat = DataFormat.TwosComplement), DefaultValue(default(ulong))]
		public ulong session
		{
			get { return _session; }
			set { _session = value; }
		}
		[ProtoMember(2, IsRequired = false, Name=@"uid", DataFormat = DataFormat.Default), DefaultValue("")]
		public string uid
		{
			get { return _uid; }
			set { _uid = value; }
		}
		[ProtoMember(3, IsRequired = false, Name=@"coin", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
		public uint coin
		{
			get { return _coin; }
			set { _coin = value; }
		}
		/// <summary>
		/// Each element is a separate tag-4 submessage. An empty list writes no bytes, and the
		/// reader sees an empty list.
		/// </summary>
		[ProtoMember(4, Name=@"items", DataFormat = DataFormat.Default)]
		public List<P2GBuyBoneItem.Item> items
		{
			get { return _items; }
		}
		#region IExtensible Members
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
			/// <summary>
			/// Same wire shape as the other Item classes: enum id at tag 1 and uint count at tag 2,
			/// each omitted when at its default.
			/// </summary>
			[Serializable, ProtoContract(Name=@"Item")]
			public class Item : IExtensible			{
				private IExtension extensionObject;

				private BoneItemType _id = BoneItemType.NONE;
				private uint _count = default(uint);
				[ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement), DefaultValue(BoneItemType.NONE)]
				public BoneItemType id
				{
					get { return _id; }
					set { _id = value; }
				}
				[ProtoMember(2, IsRequired = false, Name=@"count", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
				public uint count
				{
					get { return _count; }
					set { _count = value; }
				}
				#region IExtensible Members
				/// <summary>
				/// Each Item instance keeps its own unknown-field store, created only on demand.
				/// </summary>
				IExtension IExtensible.GetExtensionObject(bool createIfMissing)
					{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
				#endregion
	
		}
	
	}

	/// <summary>
	/// Three scalar fields. The attributes are spelled with full namespaces here, but they are the
	/// same protobuf-net and System.ComponentModel attributes used above, so the encoding rules are
	/// unchanged.
	/// </summary>
	[System.Serializable, ProtoBuf.ProtoContract(Name=@"P2GBadgeAdd")]
	public class P2GBadgeAdd : IExtensible
	{
		private IExtension extensionObject;

		private ulong _session = default(ulong);
		private string _uid = "";
		/// <summary>
		/// Omitted at 0, so a badge value of 0 decodes back as 0 whether or not it was sent.
		/// </summary>
		private uint _badge = default(uint);
		[ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"session", DataFormat = ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(ulong))]
		public ulong session
		{
			get { return _session; }
			set { _session = value; }
		}
		[ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uid", DataFormat = ProtoBuf.DataFormat.Default), System.ComponentModel.DefaultValue("")]
		public string uid
		{
			get { return _uid; }
			set { _uid = value; }
		}
		[ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"badge", DataFormat = ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
		public uint badge
		{
			get { return _badge; }
			set { _badge = value; }
		}
		#region IExtensible Members
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}

	/// <summary>
	/// An address pair. port is an unsigned varint, and nothing here limits it to 0–65535, so any
	/// uint round-trips unchanged.
	/// </summary>
	[System.Serializable, ProtoBuf.ProtoContract(Name=@"P2MServerInit")]
	public class P2MServerInit : IExtensible
	{
		private IExtension extensionObject;

		/// <summary>
		/// An empty ip matches DefaultValue and is not written. The reader then keeps the empty
		/// initializer.
		/// </summary>
		private string _ip = "";
		private uint _port = default(uint);
		[ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ip", DataFormat = ProtoBuf.DataFormat.Default), System.ComponentModel.DefaultValue("")]
		public string ip
		{
			get { return _ip; }
			set { _ip = value; }
		}
		[ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"port", DataFormat = ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
		public uint port
		{
			get { return _port; }
			set { _port = value; }
		}
		#region IExtensible Members
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}

	/// <summary>
	/// The widest message in this file: nine scalars plus two repeated lists. Every scalar is
	/// omitted when it equals its default, so a message with only session and uid set carries just
	/// tags 1 and 3.
	/// </summary>
	[System.Serializable, ProtoBuf.ProtoContract(Name=@"G2PUserEnter")]
	public class G2PUserEnter : IExtensible
	{
		private IExtension extensionObject;

		private ulong _session = default(ulong);
		private uint _secret = default(uint);
		private string _uid = "";
		private string _name = "";
		private string _profile_image_url = "";
		private uint _coin = default(uint);
		private uint _level = default(uint);
		private uint _ticket = default(uint);
		private uint _ticket_box = default(uint);
		/// <summary>
		/// Each badge is written as its own tag-10 varint. Reading into a reused instance appends
		/// after any badges already present.
		/// </summary>
		private readonly List<uint> _badges = new List<uint>();
		private readonly List<G2PUserEnter.Item> _items = new List<G2PUserEnter.Item>();
		[ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"session", DataFormat = ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(ulong))]
		public ulong session
		{
			get { return _session; }
			set { _session = value; }
		}
		[ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"secret", DataFormat = ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
		public uint secret
		{
			get { return _secret; }
			set { _secret = value; }
		}
		[ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"uid", DataFormat = ProtoBuf.DataFormat.Default), System.ComponentModel.DefaultValue("")]
		public string uid
		{
			get { return _uid; }
			set { _uid = value; }
		}
		[ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = ProtoBuf.DataFormat.Default), System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		[ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"profile_image_url", DataFormat = ProtoBuf.DataFormat.Default), System.ComponentModel.DefaultValue("")]
		public string profile_image_url
		{
			get { return _profile_image_url; }
			set { _profile_image_url = value; }
		}
		[ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"coin", DataFormat = ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
		public uint coin
		{
			get { return _coin; }
			set { _coin = value; }
		}
		[ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"level", DataFormat = ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
		public uint level
		{
			get { return _level; }
			set { _level = value; }
		}
		[ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"ticket", DataFormat = ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
		public uint ticket
		{
			get { return _ticket; }
			set { _ticket = value; }
		}
		[ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"ticket_box", DataFormat = ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
		public uint ticket_box
		{
			get { return _ticket_box; }
			set { _ticket_box = value; }
		}
		[ProtoBuf.ProtoMember(10, Name=@"badges", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public List<uint> badges
		{
			get { return _badges; }
		}

		/// <summary>
		/// Nested Item submessages under tag 11, one per element, written in list order.
		/// </summary>
		[ProtoBuf.ProtoMember(11, Name=@"items", DataFormat = ProtoBuf.DataFormat.Default)]
		public List<G2PUserEnter.Item> items
		{
			get { return _items; }
		}

		#region IExtensible Members
		/// <summary>
		/// This store is separate from the ones inside each nested Item.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
			/// <summary>
			/// The enum property is named item rather than id. Binary encoding goes by tag number,
			/// so this still matches the other Item classes byte for byte. The Name only affects
			/// schema text.
			/// </summary>
			[System.Serializable, ProtoBuf.ProtoContract(Name=@"Item")]
			public class Item : IExtensible				{
				private IExtension extensionObject;

				private BoneItemType _item = BoneItemType.NONE;
				private uint _count = default(uint);
				[ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"item", DataFormat = ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(BoneItemType.NONE)]
				public BoneItemType item
				{
					get { return _item; }
					set { _item = value; }
				}
				[ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"count", DataFormat = ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
				public uint count
				{
					get { return _count; }
					set { _count = value; }
				}
				#region IExtensible Members
				IExtension IExtensible.GetExtensionObject(bool createIfMissing)
					{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
				#endregion
	
		}
	
	}

	/// <summary>
	/// Same tags and types as P2MServerInit: ip at 1 and port at 2. The bytes of either decode as
	/// the other.
	/// </summary>
	[System.Serializable, ProtoBuf.ProtoContract(Name=@"G2MInit")]
	public class G2MInit : IExtensible
	{
		private IExtension extensionObject;

		private string _ip = "";
		private uint _port = default(uint);
		[ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ip", DataFormat = ProtoBuf.DataFormat.Default), System.ComponentModel.DefaultValue("")]
		public string ip
		{
			get { return _ip; }
			set { _ip = value; }
		}
		[ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"port", DataFormat = ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
		public uint port
		{
			get { return _port; }
			set { _port = value; }
		}
		#region IExtensible Members
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}

	/// <summary>
	/// The only message here with a required field.
	/// </summary>
	[System.Serializable, ProtoBuf.ProtoContract(Name=@"G2MInitAck")]
	public class G2MInitAck : IExtensible
	{
		private IExtension extensionObject;

		private bool _ret = default(bool);
		private uint _err = default(uint);
		/// <summary>
		/// IsRequired true and no DefaultValue, so ret is always written, even when false. An ack
		/// with ret false and err 0 still encodes as the two bytes 0x08 0x00.
		/// </summary>
		[ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = ProtoBuf.DataFormat.Default)]
		public bool ret
		{
			get { return _ret; }
			set { _ret = value; }
		}
		/// <summary>
		/// Optional and omitted at 0. An ack with ret true and err 0 therefore carries only tag 1.
		/// </summary>
		[ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"err", DataFormat = ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
		public uint err
		{
			get { return _err; }
			set { _err = value; }
		}
		#region IExtensible Members
		/// <summary>
		/// Same lazy store pattern. Unknown tags from the wire are kept here and written back out.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}

	#endregion
}
