/*
 * Defines the protobuf-net reply that carries tournament state: a required success flag, an error
 * code, the tournament id, time and round counters, per-round scores, a total, a ranking list and
 * two flags. The nested Rank describes one entry of that list. It is a separate type from the Rank
 * nested in gTournamentResultAck, even though both use the same six tags. Each scalar has a
 * private field whose initializer matches its DefaultValue, so a field left off the wire reads
 * back as that same value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace packet
{
	[Serializable, ProtoContract(Name=@"gTournamentInfoAck")]
	public class gTournamentInfoAck : IExtensible
	{
		private bool _ret;
		private uint _err = default(uint);
		private uint _id = default(uint);
		private bool _timeout = default(bool);
		private uint _remaining_seconds = default(uint);
		private uint _remaining_rounds = default(uint);
		private uint _total_score = default(uint);
		private bool _retry = default(bool);
		private bool _weekly_result = default(bool);
		/// <summary>
		/// Both lists are readonly and created up front, so they are never null. protobuf-net fills
		/// them through the getters by adding items, so callers change them with Add or Clear
		/// rather than by assigning a new list.
		/// </summary>
		private readonly List<uint> _rounds_score = new List<uint>();
		private readonly List<gTournamentInfoAck.Rank> _ranks = new List<gTournamentInfoAck.Rank>();
		/// <summary>
		/// ret is the only required member, so it is written even when false. Every optional scalar
		/// equal to its default is left out.
		/// </summary>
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
		[ProtoMember(3, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint id
		{
			get { return _id;}
			set { _id = value;}
		}
		[ProtoMember(4, IsRequired = false, Name=@"timeout", DataFormat = DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool timeout
		{
			get { return _timeout;}
			set { _timeout = value;}
		}
		[ProtoMember(5, IsRequired = false, Name=@"remaining_seconds", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint remaining_seconds
		{
			get { return _remaining_seconds;}
			set { _remaining_seconds = value;}
		}
		[ProtoMember(6, IsRequired = false, Name=@"remaining_rounds", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint remaining_rounds
		{
			get { return _remaining_rounds;}
			set { _remaining_rounds = value;}
		}
		/// <summary>
		/// The list is not marked packed, so each score goes out as its own tag-7 varint. Scores of
		/// 5 and 300 cost 2 and 3 bytes, and an empty list writes nothing and reads back empty.
		/// </summary>
		[ProtoMember(7, Name=@"rounds_score", DataFormat = DataFormat.TwosComplement)]
		public List<uint> rounds_score
		{
			get { return _rounds_score; }
		}
  
		[DefaultValue(default(uint))]
		[ProtoMember(8, IsRequired = false, Name=@"total_score", DataFormat = DataFormat.TwosComplement)]
		public uint total_score
		{
			get { return _total_score;}
			set { _total_score = value;}
		}
		[ProtoMember(9, Name=@"ranks", DataFormat = DataFormat.Default)]
		public List<gTournamentInfoAck.Rank> ranks
		{
			get { return _ranks; }
		}
  
		[ProtoMember(10, IsRequired = false, Name=@"retry", DataFormat = DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool retry
		{
			get { return _retry;}
			set { _retry = value;}
		}
		[ProtoMember(11, IsRequired = false, Name=@"weekly_result", DataFormat = DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool weekly_result
		{
			get { return _weekly_result;}
			set { _weekly_result = value;}
		}
		private IExtension extensionObject;

		/// <summary>
		/// Holds one entry of ranks. Empty strings and zero numbers are omitted on the wire, and
		/// self is written only when it is true.
		/// </summary>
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
			[ProtoMember(3, IsRequired = false, Name=@"profile_image_url", DataFormat = DataFormat.Default)]
			[DefaultValue("")]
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
			[ProtoMember(5, IsRequired = false, Name=@"score", DataFormat = DataFormat.TwosComplement)]
			[DefaultValue(default(uint))]
			public uint score
			{
				get { return _score;}
				set { _score = value;}
			}
			private bool _self = default(bool);
			[DefaultValue(default(bool))]
			[ProtoMember(6, IsRequired = false, Name=@"self", DataFormat = DataFormat.Default)]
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
		/// Hands protobuf-net the store for unknown fields, which is created only when
		/// createIfMissing is true. Fields this class lacks therefore survive a read and write
		/// round trip.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
	}
	
}
