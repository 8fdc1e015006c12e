/*
 * Defines a protobuf-net reply with a required success flag, which is always written, and an error
 * code that is omitted when zero. Unknown fields are kept in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace packet
{
	[Serializable, ProtoContract(Name=@"gTournamentRetryAck")]
	public class gTournamentRetryAck : IExtensible
	{
		private bool _ret;
		private uint _err = default(uint);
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
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
