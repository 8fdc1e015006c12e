/*
 * Defines the protobuf-net reply with tournament results: a required success flag, an error code,
 * a ranking list, and a single rank with coin and ticket amounts. Its nested Rank has the same
 * tags and defaults as the one in gTournamentInfoAck but is a distinct type. Entries must
 * therefore be copied field by field between the two.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace packet
{
	[Serializable, ProtoContract(Name=@"gTournamentResultAck")]
	public class gTournamentResultAck : IExtensible
	{
		private bool _ret;
		private uint _err = default(uint);
		private uint _rank = default(uint);
		private uint _rank_coin = default(uint);
		private uint _rank_ticket = default(uint);
		/// <summary>
		/// The list is created once and is readonly, so ranks is never null and deserialization
		/// appends into it.
		/// </summary>
		private readonly List<gTournamentResultAck.Rank> _ranks = new List<gTournamentResultAck.Rank>();
		[ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = DataFormat.Default)]
		public bool ret
		{
			get { return _ret;}
			set { _ret = value;}
		}
		[DefaultValue(default(uint))]
		[ProtoMember(2, IsRequired = false, Name=@"err", DataFormat = DataFormat.TwosComplement)]
		public uint err
		{
			get { return _err;}
			set { _err = value;}
		}
		/// <summary>
		/// ranks has tag 3 although it is declared before rank, which has tag 4. Peers must agree
		/// on the tag numbers, not on the order of members.
		/// </summary>
		[ProtoMember(3, Name=@"ranks", DataFormat = DataFormat.Default)]
		public List<gTournamentResultAck.Rank> ranks
		{
			get { return _ranks; }
		}
  
		[ProtoMember(4, IsRequired = false, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint rank
		{
			get { return _rank;}
			set { _rank = value;}
		}
		[DefaultValue(default(uint))]
		[ProtoMember(5, IsRequired = false, Name=@"rank_coin", DataFormat = DataFormat.TwosComplement)]
		public uint rank_coin
		{
			get { return _rank_coin;}
			set { _rank_coin = value;}
		}
		[DefaultValue(default(uint))]
		[ProtoMember(6, IsRequired = false, Name=@"rank_ticket", DataFormat = DataFormat.TwosComplement)]
		public uint rank_ticket
		{
			get { return _rank_ticket;}
			set { _rank_ticket = value;}
		}
		private IExtension extensionObject;

		[Serializable, ProtoContract(Name=@"Rank")]
		public class Rank : IExtensible
		{
			private string _uid = "";
			[DefaultValue("")]
			[ProtoMember(1, IsRequired = false, Name=@"uid", DataFormat = DataFormat.Default)]
			public string uid
			{
				get { return _uid;}
				set { _uid = value;}
			}
			private string _name = "";
			[DefaultValue("")]
			[ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
			public string name
			{
				get { return _name;}
				set { _name = value;}
			}
			private string _profile_image_url = "";
			[DefaultValue("")]
			[ProtoMember(3, IsRequired = false, Name=@"profile_image_url", DataFormat = DataFormat.Default)]
			public string profile_image_url
			{
				get { return _profile_image_url;}
				set { _profile_image_url = value;}
			}
			private uint _rank = default(uint);
			[DefaultValue(default(uint))]
			[ProtoMember(4, IsRequired = false, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
			public uint rank
			{
				get { return _rank;}
				set { _rank = value;}
			}
			private uint _score = default(uint);
			[DefaultValue(default(uint))]
			[ProtoMember(5, IsRequired = false, Name=@"score", DataFormat = DataFormat.TwosComplement)]
			public uint score
			{
				get { return _score;}
				set { _score = value;}
			}
			private bool _self = default(bool);
			/// <summary>
			/// self defaults to false, so only entries whose self is true carry this field on the
			/// wire.
			/// </summary>
			[ProtoMember(6, IsRequired = false, Name=@"self", DataFormat = DataFormat.Default)]
			[DefaultValue(default(bool))]
			public bool self
			{
				get { return _self;}
				set { _self = value;}
			}
			private IExtension extensionObject;
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
		/// <summary>
		/// Keeps unknown fields read from the wire so that they are written back out when the
		/// object is serialized again.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
	}
	
}
