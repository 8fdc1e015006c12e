/*
 * Empty message: it serializes to zero bytes, and any unknown fields read into it are kept for
 * re-serialization.
 */
using System;
using ProtoBuf;

namespace packet
{
	[Serializable, ProtoContract(Name=@"gTournamentRetry")]
	public class gTournamentRetry : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
