/*
 * Defines the protobuf-net message for a coupon reply: a required success flag, an optional error
 * number and the coupon string, plus storage for fields it does not declare.
 */
namespace packet_internal
{
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"G2MGetCouponAck")]
    public partial class G2MGetCouponAck : global::ProtoBuf.IExtensible
    {
        public G2MGetCouponAck() {}
        
        private bool _ret;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool ret
        {
            get { return _ret; }
            set { _ret = value; }
        }
        /// <summary>
        /// Optional with DefaultValue 0, so protobuf-net omits err when it is 0 and a reader gets 0
        /// either way.
        /// </summary>
        private uint _err = default(uint);
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"err", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint err
        {
            get { return _err; }
            set { _err = value; }
        }
        private string _coupon = "";
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"coupon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string coupon
        {
            get { return _coupon; }
            set { _coupon = value; }
        }
        /// <summary>
        /// Holds unknown fields read from the wire; GetExtensionObject creates it only when
        /// createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
