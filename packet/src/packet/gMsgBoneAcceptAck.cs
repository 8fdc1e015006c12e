/*
 * Defines a protobuf-net message with a required success flag, an optional error code and a
 * repeated list of BoneItemType entries, and keeps storage for fields this class does not declare.
 */
namespace packet {

	[System.Serializable, ProtoBuf.ProtoContract(Name=@"gMsgBoneAcceptAck")]
	public class gMsgBoneAcceptAck : ProtoBuf.IExtensible
	{
		public gMsgBoneAcceptAck() {}
		
		private bool _ret;
		[ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = ProtoBuf.DataFormat.Default)]
		public bool ret
		{
			get { return _ret; }
			set { _ret = value; }
		}
		/// <summary>
		/// With no value set, err stays zero, and the DefaultValue attribute lets protobuf-net omit
		/// a zero from the encoded output.
		/// </summary>
		private uint _err = default(uint);
		[ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"err", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint err
		{
			get { return _err; }
			set { _err = value; }
		}
		/// <summary>
		/// The list has no setter, so callers and deserialization add to this one instance.
		/// </summary>
		private readonly System.Collections.Generic.List<BoneItemType> _items = new System.Collections.Generic.List<BoneItemType>();
		[ProtoBuf.ProtoMember(3, Name=@"items", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public System.Collections.Generic.List<BoneItemType> items
		{
			get { return _items; }
		}
		
		/// <summary>
		/// Created only when a caller requests it with createIfMissing set to true.
		/// </summary>
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
