using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace packet
{
    [Serializable,ProtoContract(Name=@"pGamePlayBuyBoneItemAck")]
    public class pGamePlayBuyBoneItemAck : IExtensible
    {
        private bool _ret;

        private uint _err;
		
		/// <summary>
		/// Read-only list created up front; deserialization adds entries to it rather than
		/// replacing it, so callers fill it through Add.
		/// </summary>
		private readonly List<BoneItemType> _items = new List<BoneItemType>();

        [ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = DataFormat.Default)]
        public bool ret
        {
            get { return _ret; }
            set { _ret = value; }
        }

        /// <summary>
        /// Optional field 2; since its default is declared as zero, protobuf-net omits it when
        /// zero, and a missing field reads back as zero.
        /// </summary>
        [DefaultValue(default(uint))]
        [ProtoMember(2, IsRequired = false, Name=@"err", DataFormat = DataFormat.TwosComplement)]
        public uint err
        {
            get { return _err; }
            set { _err = value; }
        }

        [ProtoMember(3, Name=@"items", DataFormat = DataFormat.TwosComplement)]
        public List<BoneItemType> items { get { return _items; } }

        IExtension extensionObject;
        /// <summary>
        /// Holds fields not mapped above; created only when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
