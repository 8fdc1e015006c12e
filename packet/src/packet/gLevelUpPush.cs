/*
 * Defines a protobuf-net message with a level-up state: the new level, current and maximum
 * experience, coin and ticket rewards, a betting cap and a room id. Each property only wraps a
 * private field. protobuf-net reads and writes the properties by the tag numbers in their
 * ProtoMember attributes. Any fields the class does not declare are kept in the extension object
 * so they survive a round trip.
 */
using System;

namespace packet
{
    [Serializable, ProtoBuf.ProtoContract(Name = @"gLevelUpPush")]
    public class gLevelUpPush : ProtoBuf.IExtensible
    {
        /// <summary>
        /// This member is declared first but carries tag 7. The tag identifies the field on the
        /// wire, so moving the member changes nothing, while renumbering it breaks agreement with
        /// the peer.
        /// </summary>
        string _room_id = "";
        [ProtoBuf.ProtoMember(7, IsRequired = false,
          Name = @"room_id", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string room_id
        {
            get { return _room_id; }
            set { _room_id = value; }
        }

        uint _level;
        /// <summary>
        /// Because of the zero DefaultValue, a level of 0 is not written at all. The receiver's
        /// field also starts at 0, so it ends up with the same value.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = false,
          Name = @"level", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }


        uint _xp;
        [ProtoBuf.ProtoMember(2, IsRequired = false,
          Name = @"xp", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint xp
        {
            get { return _xp; }
            set { _xp = value; }
        }

        uint _xp_max;
        /// <summary>
        /// TwosComplement here means a plain varint. An xp_max of 300 is above 127, so it takes two
        /// bytes after the tag.
        /// </summary>
        [ProtoBuf.ProtoMember(3, IsRequired = false,
          Name = @"xp_max", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint xp_max
        {
            get { return _xp_max; }
            set { _xp_max = value; }
        }

        uint _reward_coin;
        [ProtoBuf.ProtoMember(4, IsRequired = false,
          Name = @"reward_coin", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint reward_coin
        {
            get { return _reward_coin; }
            set { _reward_coin = value; }
        }

        uint _reward_ticket;
        [ProtoBuf.ProtoMember(5, IsRequired = false,
          Name = @"reward_ticket", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint reward_ticket
        {
            get { return _reward_ticket; }
            set { _reward_ticket = value; }
        }

        UInt32 _max_betting;
        [ProtoBuf.ProtoMember(6, IsRequired = false,
          Name = @"max_betting", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(UInt32))]
        public UInt32 max_betting
        {
            get { return _max_betting; }
            set { _max_betting = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
