namespace packet {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"gBuyBoneItemAck")]
  public class gBuyBoneItemAck : global::ProtoBuf.IExtensible
  {
    public gBuyBoneItemAck() {}
    
    private bool _ret;
    private uint _err = default(uint);
    private readonly global::System.Collections.Generic.List<packet.BoneItemType> _items = new global::System.Collections.Generic.List<packet.BoneItemType>();
    /// <summary>
    /// Field 1 is marked required, so it is written to the wire on every serialization, even when
    /// false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool ret
    {
      get { return _ret; }
      set { _ret = value; }
    }
    /// <summary>
    /// With a default of 0, an err of 0 is left off the wire, and a message without field 2 reads
    /// back as 0.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"err", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint err
    {
      get { return _err; }
      set { _err = value; }
    }
    [global::ProtoBuf.ProtoMember(3, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<packet.BoneItemType> items
    {
      get { return _items; }
    }
  
    /// <summary>
    /// Keeps fields with unrecognised tags, created lazily when createIfMissing is true, so they
    /// survive a round trip.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
