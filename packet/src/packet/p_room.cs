/*
 * Defines the message contracts that protobuf-net reads and writes for card play: cards made of
 * cells, and the push, request and ack messages for invites, exits, extra balls, end-of-round
 * results and band rooms. Each class only holds data, and the numbered ProtoMember tags, not the
 * property names, are what go on the wire, so a tag number is the contract with the other side.
 * Optional scalars equal to their DefaultValue are skipped on write and keep their field
 * initializer when absent on read, so initializer and attribute must agree. Every class stores
 * unread tags in its own extension object so they survive a round trip.
 */
namespace packet
{
  using ProtoBuf;
  using System;
  using System.Collections.Generic;

	/// <summary>
	/// A card is an idx plus five independent cell lists under tags 2 to 6. Merging bytes into an
	/// existing instance appends to those lists rather than replacing them, so a fresh instance per
	/// message keeps cells from piling up.
	/// </summary>
	[Serializable, ProtoContract(Name=@"Card")]
	public class Card : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// protobuf-net builds instances through this parameterless constructor before filling
		/// members, so removing it stops deserialization of Card.
		/// </summary>
		public Card() {}
		
		/// <summary>
		/// Zero is the default and is not written, so a reader cannot tell an explicit idx of 0
		/// from a missing one; both come back as 0.
		/// </summary>
		private uint _idx = default(uint);
		/// <summary>
		/// TwosComplement on a uint is a plain varint: idx 5 takes one byte after the tag and idx
		/// 300 takes two.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idx
		{
			get { return _idx; }
			set { _idx = value; }
		}
		/// <summary>
		/// Readonly and created with the instance, so no_b is never null and cannot be swapped out;
		/// callers fill it with Add. An empty list writes nothing at all.
		/// </summary>
		private readonly List<Card.Cell> _no_b = new List<Card.Cell>();
		/// <summary>
		/// DataFormat.Default for a list of contract types writes each Cell as a length-prefixed
		/// nested message, one tag-2 field per element, in list order.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"no_b", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Card.Cell> no_b
		{
			get { return _no_b; }
		}
		/// <summary>
		/// Tag 3; the five lists are separate, and nothing here checks that they hold the same
		/// number of cells or any fixed count.
		/// </summary>
		private readonly List<Card.Cell> _no_i = new List<Card.Cell>();
		[global::ProtoBuf.ProtoMember(3, Name=@"no_i", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Card.Cell> no_i
		{
			get { return _no_i; }
		}
		/// <summary>
		/// Tag 4; note that this number is only unique within Card, and the Cell inside uses its
		/// own tag space.
		/// </summary>
		private readonly List<Card.Cell> _no_n = new List<Card.Cell>();
		[global::ProtoBuf.ProtoMember(4, Name=@"no_n", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Card.Cell> no_n
		{
			get { return _no_n; }
		}
		/// <summary>
		/// Tag 5; cells keep the order they were added in, which is also the order a reader
		/// rebuilds.
		/// </summary>
		private readonly List<Card.Cell> _no_g = new List<Card.Cell>();
		[global::ProtoBuf.ProtoMember(5, Name=@"no_g", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Card.Cell> no_g
		{
			get { return _no_g; }
		}
		/// <summary>
		/// Tag 6, the last list; SimpleCard uses the same tags 2 to 6 for its lists, which keeps
		/// the two card shapes readable from the same bytes.
		/// </summary>
		private readonly List<Card.Cell> _no_o = new List<Card.Cell>();
		[global::ProtoBuf.ProtoMember(6, Name=@"no_o", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Card.Cell> no_o
		{
			get { return _no_o; }
		}
		/// <summary>
		/// Holds fields read from the wire whose tag Card does not declare; it stays null until
		/// protobuf-net requests it with createIfMissing true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Extensible.GetExtensionObject takes the field by ref, so a store created on demand is
		/// written straight back into extensionObject; with createIfMissing false and nothing
		/// stored it returns null.
		/// </summary>
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
		/// <summary>
		/// One cell of a card. All four fields are optional, so a cell holding every default
		/// (CELL_NUMBER, CELL_ITEM_NONE, no 0, daub false) has an empty body, yet it is still
		/// written as a zero-length entry and keeps its place in the parent list.
		/// </summary>
		[Serializable, ProtoContract(Name=@"Cell")]
		public class Cell : global::ProtoBuf.IExtensible
		{
			public Cell() {}
			
			/// <summary>
			/// The initializer matches the DefaultValue below; if one changed without the other, a
			/// cell holding the old default would be omitted on write and read back as the new
			/// default.
			/// </summary>
			private CellType _type = packet.CellType.CELL_NUMBER;
			/// <summary>
			/// The enum is written as its numeric value in a varint, so the numbers assigned in
			/// CellType are what both sides must agree on.
			/// </summary>
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(packet.CellType.CELL_NUMBER)]
			public CellType type
			{
				get { return _type; }
				set { _type = value; }
			}
			/// <summary>
			/// Same pairing rule as type: CELL_ITEM_NONE is both initializer and DefaultValue, so a
			/// cell with no item spends no bytes on tag 2.
			/// </summary>
			private CellItemType _item = packet.CellItemType.CELL_ITEM_NONE;
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(packet.CellItemType.CELL_ITEM_NONE)]
			public CellItemType item
			{
				get { return _item; }
				set { _item = value; }
			}
			/// <summary>
			/// A no of 0 is omitted, so a cell holding 0 and a cell never given a number are read
			/// back identically.
			/// </summary>
			private uint _no = default(uint);
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"no", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(uint))]
			public uint no
			{
				get { return _no; }
				set { _no = value; }
			}
			/// <summary>
			/// Only true is ever written, so in a card where 3 of 25 cells are daubed, just those 3
			/// cells carry a tag-4 field.
			/// </summary>
			private bool _daub = default(bool);
			/// <summary>
			/// Tag 4 matches SimpleCell.daub, so Cell bytes read as a SimpleCell keep daub, while
			/// tags 1 to 3 go into that SimpleCell's extension object.
			/// </summary>
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"daub", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(default(bool))]
			public bool daub
			{
				get { return _daub; }
				set { _daub = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			/// <summary>
			/// Same on-demand extension store as Card, kept per cell so unknown cell fields stay
			/// with their own cell.
			/// </summary>
			IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
	}

	/// <summary>
	/// Mirrors Card tag for tag, with idx at 1 and the cell lists at 2 to 6, but its cells declare
	/// only daub, so bytes written from a Card can be read as a SimpleCard and keep idx and every
	/// daub.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SimpleCard")]
	public class SimpleCard : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Parameterless constructor that protobuf-net calls before filling members.
		/// </summary>
		public SimpleCard() {}
		
		/// <summary>
		/// Same tag, type and varint encoding as Card.idx, which is what lets the two card types
		/// share bytes.
		/// </summary>
		private uint _idx = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idx
		{
			get { return _idx; }
			set { _idx = value; }
		}
		/// <summary>
		/// Readonly like Card's lists; a SimpleCell with daub false is still written as an empty
		/// nested message, so cell positions are preserved.
		/// </summary>
		private readonly List<SimpleCard.SimpleCell> _no_b = new List<SimpleCard.SimpleCell>();
		[global::ProtoBuf.ProtoMember(2, Name=@"no_b", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<SimpleCard.SimpleCell> no_b
		{
			get { return _no_b; }
		}
		/// <summary>
		/// Tag 3, read in step with Card.no_i when both types see the same bytes.
		/// </summary>
		private readonly List<SimpleCard.SimpleCell> _no_i = new List<SimpleCard.SimpleCell>();
		[global::ProtoBuf.ProtoMember(3, Name=@"no_i", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<SimpleCard.SimpleCell> no_i
		{
			get { return _no_i; }
		}
		/// <summary>
		/// Tag 4, read in step with Card.no_n.
		/// </summary>
		private readonly List<SimpleCard.SimpleCell> _no_n = new List<SimpleCard.SimpleCell>();
		[global::ProtoBuf.ProtoMember(4, Name=@"no_n", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<SimpleCard.SimpleCell> no_n
		{
			get { return _no_n; }
		}
		/// <summary>
		/// Tag 5, read in step with Card.no_g.
		/// </summary>
		private readonly List<SimpleCard.SimpleCell> _no_g = new List<SimpleCard.SimpleCell>();
		[global::ProtoBuf.ProtoMember(5, Name=@"no_g", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<SimpleCard.SimpleCell> no_g
		{
			get { return _no_g; }
		}
		/// <summary>
		/// Tag 6, read in step with Card.no_o.
		/// </summary>
		private readonly List<SimpleCard.SimpleCell> _no_o = new List<SimpleCard.SimpleCell>();
		[global::ProtoBuf.ProtoMember(6, Name=@"no_o", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<SimpleCard.SimpleCell> no_o
		{
			get { return _no_o; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// On-demand store for fields SimpleCard does not declare.
		/// </summary>
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
		/// <summary>
		/// Declares only tag 4; tags 1 to 3 carry Cell's type, item and no in shared bytes, so a
		/// member added here under those numbers would read them with another meaning.
		/// </summary>
		[Serializable, ProtoContract(Name=@"SimpleCell")]
		public class SimpleCell : global::ProtoBuf.IExtensible
		{
			public SimpleCell() {}
			
			/// <summary>
			/// Starts false and is written only when true, the same rule as Cell.daub.
			/// </summary>
			private bool _daub = default(bool);
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"daub", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(default(bool))]
			public bool daub
			{
				get { return _daub; }
				set { _daub = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			/// <summary>
			/// When SimpleCell reads Cell bytes, the type, item and no fields end up in this store
			/// rather than being dropped.
			/// </summary>
			IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
	}

	/// <summary>
	/// Three optional counters; each is skipped when zero, so a push with all three at zero has an
	/// empty body and reads back as all zeros.
	/// </summary>
	[Serializable, ProtoContract(Name=@"pGamePlayInfoPush")]
	public class pGamePlayInfoPush : global::ProtoBuf.IExtensible
	{
		public pGamePlayInfoPush() {}
		
		/// <summary>
		/// Varint encoded, so a total_user of 1000 takes two bytes after the tag.
		/// </summary>
		private uint _total_user = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"total_user", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint total_user
		{
			get { return _total_user; }
			set { _total_user = value; }
		}
		/// <summary>
		/// Independent of total_user; nothing here ties the two counts together.
		/// </summary>
		private uint _total_card = default(uint);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"total_card", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint total_card
		{
			get { return _total_card; }
			set { _total_card = value; }
		}
		/// <summary>
		/// The same tag-3 name and encoding appear in pGamePlayEndPush, so both messages carry this
		/// count the same way.
		/// </summary>
		private uint _bingoes_left = default(uint);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"bingoes_left", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint bingoes_left
		{
			get { return _bingoes_left; }
			set { _bingoes_left = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Per-instance extension store, null until something is kept in it.
		/// </summary>
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Two optional strings and a repeated string list; strings go on the wire as UTF-8 with a
	/// length prefix.
	/// </summary>
	[Serializable, ProtoContract(Name=@"pGamePlayInvite")]
	public class pGamePlayInvite : global::ProtoBuf.IExtensible
	{
		public pGamePlayInvite() {}
		
		/// <summary>
		/// The empty string is both initializer and DefaultValue, so an empty band_key is not
		/// written and reads back as empty.
		/// </summary>
		private string _band_key = @"";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"band_key", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(@"")]
		public string band_key
		{
			get { return _band_key; }
			set { _band_key = value; }
		}
		/// <summary>
		/// Same rule as band_key: only a non-empty band_name costs bytes.
		/// </summary>
		private string _band_name = @"";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"band_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(@"")]
		public string band_name
		{
			get { return _band_name; }
			set { _band_name = value; }
		}
		/// <summary>
		/// Each entry is written as its own tag-3 field in list order; duplicates are kept as they
		/// are, since a List does no deduplication.
		/// </summary>
		private readonly List<string> _uid = new List<string>();
		[global::ProtoBuf.ProtoMember(3, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<string> uid
		{
			get { return _uid; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Result shape shared with the other acks here: a required ret flag and an optional err code.
	/// </summary>
	[Serializable, ProtoContract(Name=@"pGamePlayInviteAck")]
	public class pGamePlayInviteAck : global::ProtoBuf.IExtensible
	{
		public pGamePlayInviteAck() {}
		
		/// <summary>
		/// No initializer, so ret starts at false.
		/// </summary>
		private bool _ret;
		/// <summary>
		/// IsRequired true with no DefaultValue means ret is written even when false, so a false
		/// result is always explicit on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool ret
		{
			get { return _ret; }
			set { _ret = value; }
		}
		/// <summary>
		/// An err of 0 is omitted, so a reader sees 0 both when it was sent and when it was left
		/// out.
		/// </summary>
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
	/// Has no fields, so its serialized body is zero bytes unless extension data was captured.
	/// </summary>
	[Serializable, ProtoContract(Name=@"pGamePlayExit")]
	public class pGamePlayExit : global::ProtoBuf.IExtensible
	{
		public pGamePlayExit() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Same tag layout as pGamePlayInviteAck, so either type can read the other's bytes.
	/// </summary>
	[Serializable, ProtoContract(Name=@"pGamePlayExitAck")]
	public class pGamePlayExitAck : global::ProtoBuf.IExtensible
	{
		public pGamePlayExitAck() {}
		
		/// <summary>
		/// Written even when false, since it is required.
		/// </summary>
		private bool _ret;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool ret
		{
			get { return _ret; }
			set { _ret = value; }
		}
		/// <summary>
		/// Zero is omitted, as in the other acks.
		/// </summary>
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
	/// Adds card_idx, is_bingo and rank after the ret/err pair, under tags 3 to 5.
	/// </summary>
	[Serializable, ProtoContract(Name=@"pGamePlayBingoAck")]
	public class pGamePlayBingoAck : global::ProtoBuf.IExtensible
	{
		public pGamePlayBingoAck() {}
		
		/// <summary>
		/// Required; a false ret is still serialized.
		/// </summary>
		private bool _ret;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool ret
		{
			get { return _ret; }
			set { _ret = value; }
		}
		/// <summary>
		/// Skipped when 0.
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
		/// A card_idx of 0 is omitted, so it reads back as 0 whether or not it was sent.
		/// </summary>
		private uint _card_idx = default(uint);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"card_idx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint card_idx
		{
			get { return _card_idx; }
			set { _card_idx = value; }
		}
		/// <summary>
		/// Written only when true.
		/// </summary>
		private bool _is_bingo = default(bool);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"is_bingo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool is_bingo
		{
			get { return _is_bingo; }
			set { _is_bingo = value; }
		}
		/// <summary>
		/// A rank of 0 is not sent and reads back as 0.
		/// </summary>
		private uint _rank = default(uint);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint rank
		{
			get { return _rank; }
			set { _rank = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Three optional strings and a rank; empty strings and a zero rank are all left off the wire.
	/// </summary>
	[Serializable, ProtoContract(Name=@"pGamePlayBingoPush")]
	public class pGamePlayBingoPush : global::ProtoBuf.IExtensible
	{
		public pGamePlayBingoPush() {}
		
		/// <summary>
		/// Empty by default and omitted when empty.
		/// </summary>
		private string _uid = @"";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(@"")]
		public string uid
		{
			get { return _uid; }
			set { _uid = value; }
		}
		/// <summary>
		/// Same empty-string rule as uid.
		/// </summary>
		private string _name = @"";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(@"")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		/// <summary>
		/// Carried as a plain string; nothing here parses or checks it.
		/// </summary>
		private string _profile_image_url = @"";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"profile_image_url", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(@"")]
		public string profile_image_url
		{
			get { return _profile_image_url; }
			set { _profile_image_url = value; }
		}
		/// <summary>
		/// Varint encoded; rank 1 takes one byte after the tag.
		/// </summary>
		private uint _rank = default(uint);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint rank
		{
			get { return _rank; }
			set { _rank = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// End-of-round results: per-card outcomes, an extra flag, a remaining count, two reward type
	/// and amount pairs, gift boxes and a betting amount, under tags 1 to 9.
	/// </summary>
	[Serializable, ProtoContract(Name=@"pGamePlayEndPush")]
	public class pGamePlayEndPush : global::ProtoBuf.IExtensible
	{
		public pGamePlayEndPush() {}
		
		/// <summary>
		/// Each CardResult is a nested message in list order; an empty list writes nothing.
		/// </summary>
		private readonly List<pGamePlayEndPush.CardResult> _cards = new List<pGamePlayEndPush.CardResult>();
		[global::ProtoBuf.ProtoMember(1, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<pGamePlayEndPush.CardResult> cards
		{
			get { return _cards; }
		}
		/// <summary>
		/// Written only when true.
		/// </summary>
		private bool _extra = default(bool);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"extra", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool extra
		{
			get { return _extra; }
			set { _extra = value; }
		}
		/// <summary>
		/// Same name, tag and encoding as pGamePlayInfoPush.bingoes_left.
		/// </summary>
		private uint _bingoes_left = default(uint);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"bingoes_left", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint bingoes_left
		{
			get { return _bingoes_left; }
			set { _bingoes_left = value; }
		}
		/// <summary>
		/// COPPER is both initializer and DefaultValue, and RewardType declares no other member, so
		/// for every declared value field 4 is omitted and the reader gets COPPER back.
		/// </summary>
		private pGamePlayEndPush.RewardType _fast_bingo_reward = packet.pGamePlayEndPush.RewardType.COPPER;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"fast_bingo_reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(packet.pGamePlayEndPush.RewardType.COPPER)]
		public pGamePlayEndPush.RewardType fast_bingo_reward
		{
			get { return _fast_bingo_reward; }
			set { _fast_bingo_reward = value; }
		}
		/// <summary>
		/// Separate from the reward type; a zero amount is omitted.
		/// </summary>
		private uint _fast_bingo_amount = default(uint);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"fast_bingo_amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint fast_bingo_amount
		{
			get { return _fast_bingo_amount; }
			set { _fast_bingo_amount = value; }
		}
		/// <summary>
		/// Tag 6, with the same COPPER default and so the same omission rule as fast_bingo_reward.
		/// </summary>
		private pGamePlayEndPush.RewardType _four_bingo_reward = packet.pGamePlayEndPush.RewardType.COPPER;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"four_bingo_reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(packet.pGamePlayEndPush.RewardType.COPPER)]
		public pGamePlayEndPush.RewardType four_bingo_reward
		{
			get { return _four_bingo_reward; }
			set { _four_bingo_reward = value; }
		}
		/// <summary>
		/// Tag 7; paired with four_bingo_reward by position only, and nothing here links the two.
		/// </summary>
		private uint _four_bingo_amount = default(uint);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"four_bingo_amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint four_bingo_amount
		{
			get { return _four_bingo_amount; }
			set { _four_bingo_amount = value; }
		}
		/// <summary>
		/// Each GiftBox is written as a nested message; entries keep their order and duplicates are
		/// kept.
		/// </summary>
		private readonly List<pGamePlayEndPush.GiftBox> _gift_box = new List<pGamePlayEndPush.GiftBox>();
		[global::ProtoBuf.ProtoMember(8, Name=@"gift_box", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<pGamePlayEndPush.GiftBox> gift_box
		{
			get { return _gift_box; }
		}
		/// <summary>
		/// Skipped when 0.
		/// </summary>
		private uint _betting = default(uint);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"betting", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint betting
		{
			get { return _betting; }
			set { _betting = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Extension store for this message; nested messages keep their own.
		/// </summary>
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
		/// <summary>
		/// A gift box is a type plus an amount, both optional.
		/// </summary>
		[Serializable, ProtoContract(Name=@"GiftBox")]
		public class GiftBox : global::ProtoBuf.IExtensible
		{
			public GiftBox() {}
			
			/// <summary>
			/// GIFT_BOX_TICKET is both initializer and DefaultValue, so a ticket box writes no tag
			/// 1.
			/// </summary>
			private GiftBoxType _type = packet.GiftBoxType.GIFT_BOX_TICKET;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(packet.GiftBoxType.GIFT_BOX_TICKET)]
			public GiftBoxType type
			{
				get { return _type; }
				set { _type = value; }
			}
			/// <summary>
			/// A zero amount is omitted, so a ticket box with amount 0 has an empty body.
			/// </summary>
			private uint _amount = default(uint);
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(uint))]
			public uint amount
			{
				get { return _amount; }
				set { _amount = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
		
		/// <summary>
		/// Per-card outcome; its tags and types match pGamePlayExtraBallAck.CardResult one for one,
		/// so bytes of either can be read as the other.
		/// </summary>
		[Serializable, ProtoContract(Name=@"CardResult")]
		public class CardResult : global::ProtoBuf.IExtensible
		{
			public CardResult() {}
			
			/// <summary>
			/// Skipped when 0.
			/// </summary>
			private uint _idx = default(uint);
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(uint))]
			public uint idx
			{
				get { return _idx; }
				set { _idx = value; }
			}
			/// <summary>
			/// Written only when true.
			/// </summary>
			private bool _bingo = default(bool);
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bingo", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(default(bool))]
			public bool bingo
			{
				get { return _bingo; }
				set { _bingo = value; }
			}
			/// <summary>
			/// BiNGO_NONE is both initializer and DefaultValue and is omitted.
			/// </summary>
			private BingoType _type = packet.BingoType.BiNGO_NONE;
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(packet.BingoType.BiNGO_NONE)]
			public BingoType type
			{
				get { return _type; }
				set { _type = value; }
			}
			/// <summary>
			/// A rank of 0 is not sent.
			/// </summary>
			private uint _rank = default(uint);
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(uint))]
			public uint rank
			{
				get { return _rank; }
				set { _rank = value; }
			}
			/// <summary>
			/// The only signed field in these results. TwosComplement sign-extends a negative value
			/// to 64 bits before varint encoding, so coin -1 takes ten bytes after the tag while
			/// coin 100 takes one.
			/// </summary>
			private int _coin = default(int);
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"coin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int coin
			{
				get { return _coin; }
				set { _coin = value; }
			}
			/// <summary>
			/// Varint encoded; zero is omitted.
			/// </summary>
			private uint _xp = default(uint);
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"xp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(uint))]
			public uint xp
			{
				get { return _xp; }
				set { _xp = value; }
			}
			/// <summary>
			/// Varint encoded; zero is omitted.
			/// </summary>
			private uint _ticket = default(uint);
			[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"ticket", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
		/// Declares only COPPER, mapped by ProtoEnum to wire value 1. There is no zero member, so
		/// the reward fields start at COPPER rather than default(RewardType), which would be 0.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"RewardType")]
		public enum RewardType
		{
			/// <summary>
			/// The wire value 1 and the C# value 1 are the same number, so the enum value is sent
			/// unchanged.
			/// </summary>
			[global::ProtoBuf.ProtoEnum(Name=@"COPPER", Value=1)]
			COPPER = 1
		}
	}

	/// <summary>
	/// Only a ranked list of entries, under tag 1.
	/// </summary>
	[Serializable, ProtoContract(Name=@"pGamePlayBandEndPush")]
	public class pGamePlayBandEndPush : global::ProtoBuf.IExtensible
	{
		public pGamePlayBandEndPush() {}
		
		/// <summary>
		/// Entries are written and read in list order; each carries its own rank, and nothing here
		/// sorts by it or checks it.
		/// </summary>
		private readonly List<pGamePlayBandEndPush.Rank> _ranks = new List<pGamePlayBandEndPush.Rank>();
		[global::ProtoBuf.ProtoMember(1, Name=@"ranks", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<pGamePlayBandEndPush.Rank> ranks
		{
			get { return _ranks; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
		/// <summary>
		/// One ranked entry with a name and image link, all optional.
		/// </summary>
		[Serializable, ProtoContract(Name=@"Rank")]
		public class Rank : global::ProtoBuf.IExtensible
		{
			public Rank() {}
			
			/// <summary>
			/// A rank of 0 is omitted and reads back as 0.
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
			/// Empty by default and omitted when empty.
			/// </summary>
			private string _name = @"";
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(@"")]
			public string name
			{
				get { return _name; }
				set { _name = value; }
			}
			/// <summary>
			/// Stored as given; nothing here checks the format.
			/// </summary>
			private string _profile_image_url = @"";
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"profile_image_url", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(@"")]
			public string profile_image_url
			{
				get { return _profile_image_url; }
				set { _profile_image_url = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
	}

	/// <summary>
	/// Has no fields, so its body is empty.
	/// </summary>
	[Serializable, ProtoContract(Name=@"pGamePlayExtraBall")]
	public class pGamePlayExtraBall : global::ProtoBuf.IExtensible
	{
		public pGamePlayExtraBall() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Besides ret and err, carries numbers, bingo_card, per-card results and a four_bingo reward
	/// pair.
	/// </summary>
	[Serializable, ProtoContract(Name=@"pGamePlayExtraBallAck")]
	public class pGamePlayExtraBallAck : global::ProtoBuf.IExtensible
	{
		public pGamePlayExtraBallAck() {}
		
		/// <summary>
		/// Required, so false is written.
		/// </summary>
		private bool _ret;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool ret
		{
			get { return _ret; }
			set { _ret = value; }
		}
		/// <summary>
		/// Omitted when 0.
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
		/// A repeated uint that is not packed, so each value gets its own tag-3 varint: the numbers
		/// 5, 12 and 70 cost six bytes, two per value.
		/// </summary>
		private readonly List<uint> _number = new List<uint>();
		[global::ProtoBuf.ProtoMember(3, Name=@"number", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<uint> number
		{
			get { return _number; }
		}
		/// <summary>
		/// Also unpacked and varint encoded; it is a separate list from cards, and nothing here
		/// links its entries to a CardResult.idx.
		/// </summary>
		private readonly List<uint> _bingo_card = new List<uint>();
		[global::ProtoBuf.ProtoMember(4, Name=@"bingo_card", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<uint> bingo_card
		{
			get { return _bingo_card; }
		}
		/// <summary>
		/// Nested results in list order, with the same shape as pGamePlayEndPush.CardResult.
		/// </summary>
		private readonly List<pGamePlayExtraBallAck.CardResult> _cards = new List<pGamePlayExtraBallAck.CardResult>();
		[global::ProtoBuf.ProtoMember(5, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<pGamePlayExtraBallAck.CardResult> cards
		{
			get { return _cards; }
		}
		/// <summary>
		/// Typed as pGamePlayEndPush.RewardType, and tags 6 and 7 match that message's four_bingo
		/// pair, so the two messages encode this reward the same way.
		/// </summary>
		private pGamePlayEndPush.RewardType _four_bingo_reward = packet.pGamePlayEndPush.RewardType.COPPER;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"four_bingo_reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(packet.pGamePlayEndPush.RewardType.COPPER)]
		public pGamePlayEndPush.RewardType four_bingo_reward
		{
			get { return _four_bingo_reward; }
			set { _four_bingo_reward = value; }
		}
		/// <summary>
		/// Zero is omitted.
		/// </summary>
		private uint _four_bingo_amount = default(uint);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"four_bingo_amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint four_bingo_amount
		{
			get { return _four_bingo_amount; }
			set { _four_bingo_amount = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
		/// <summary>
		/// Same field layout as pGamePlayEndPush.CardResult; its coin is also signed, so a negative
		/// value takes ten bytes after the tag.
		/// </summary>
		[Serializable, ProtoContract(Name=@"CardResult")]
		public class CardResult : global::ProtoBuf.IExtensible
		{
			public CardResult() {}
			
			private uint _idx = default(uint);
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(uint))]
			public uint idx
			{
				get { return _idx; }
				set { _idx = value; }
			}
			private bool _bingo = default(bool);
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bingo", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(default(bool))]
			public bool bingo
			{
				get { return _bingo; }
				set { _bingo = value; }
			}
			private BingoType _type = packet.BingoType.BiNGO_NONE;
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(packet.BingoType.BiNGO_NONE)]
			public BingoType type
			{
				get { return _type; }
				set { _type = value; }
			}
			private uint _rank = default(uint);
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(uint))]
			public uint rank
			{
				get { return _rank; }
				set { _rank = value; }
			}
			private int _coin = default(int);
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"coin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int coin
			{
				get { return _coin; }
				set { _coin = value; }
			}
			private uint _xp = default(uint);
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"xp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(uint))]
			public uint xp
			{
				get { return _xp; }
				set { _xp = value; }
			}
			private uint _ticket = default(uint);
			[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"ticket", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
		
		[global::ProtoBuf.ProtoContract(Name=@"RewardType")]
		public enum RewardType
		{
		}
	}

	/// <summary>
	/// Has no fields, so its body is empty.
	/// </summary>
	[Serializable, ProtoContract(Name=@"pGamePlayRoundOverPush")]
	public class pGamePlayRoundOverPush : global::ProtoBuf.IExtensible
	{
		public pGamePlayRoundOverPush() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Has no fields; its serialized form is zero bytes.
	/// </summary>
	[Serializable, ProtoContract(Name=@"pGameBandRoomInfo")]
	public class pGameBandRoomInfo : global::ProtoBuf.IExtensible
	{
		public pGameBandRoomInfo() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Required ret, optional err, plus a waiting flag and a seconds count under tags 3 and 4.
	/// </summary>
	[Serializable, ProtoContract(Name=@"pGameBandRoomInfoAck")]
	public class pGameBandRoomInfoAck : global::ProtoBuf.IExtensible
	{
		public pGameBandRoomInfoAck() {}
		
		/// <summary>
		/// Written even when false.
		/// </summary>
		private bool _ret;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool ret
		{
			get { return _ret; }
			set { _ret = value; }
		}
		/// <summary>
		/// Omitted when 0.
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
		/// Written only when true; false and absent read back the same.
		/// </summary>
		private bool _waiting = default(bool);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"waiting", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool waiting
		{
			get { return _waiting; }
			set { _waiting = value; }
		}
		/// <summary>
		/// A seconds value of 0 is omitted, so 0 and absent are the same to a reader; 90 takes one
		/// byte after the tag.
		/// </summary>
		private uint _seconds = default(uint);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"seconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint seconds
		{
			get { return _seconds; }
			set { _seconds = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
