/*
 * Defines the protobuf-net messages for starting and resuming play. They are a reply with a play
 * server address and room number, an init request and reply that exchange a session, a reinit
 * request and reply that also return a play status and a rank list, and an enter request and reply
 * for a room. Each class is a flat set of tagged fields plus an extension object for unknown
 * fields, and no class shares state with another. Every reply has a required ret at tag 1 and an
 * optional err at tag 2. session and room_no are ulong in every message, but their tag numbers
 * differ between messages, so each class must be read with its own type.
 */
using System;
using System.Collections.Generic;

namespace packet
{
    #region GamePlay
    [Serializable, ProtoBuf.ProtoContract(Name = @"gGamePlayAck")]
    public class gGamePlayAck : ProtoBuf.IExtensible
    {
        bool _ret;
        /// <summary>
        /// ret is required, so it is written even when false. It is the only member this reply
        /// always carries.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = true,
          Name = @"ret", DataFormat = ProtoBuf.DataFormat.Default)]
        public bool ret
        {
            get { return _ret; }
            set { _ret = value; }
        }

        UInt32 _err;
        [ProtoBuf.ProtoMember(2, IsRequired = false,
          Name = @"err", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public UInt32 err
        {
            get { return _err; }
            set { _err = value; }
        }

        string _playserver_ip = "";
        /// <summary>
        /// The empty default address is omitted. The reader's field also starts empty, so it sees
        /// an empty string rather than null.
        /// </summary>
        [ProtoBuf.ProtoMember(3, IsRequired = false,
          Name = @"playserver_ip", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string playserver_ip
        {
            get { return _playserver_ip; }
            set { _playserver_ip = value; }
        }

        UInt32 _playserver_port;
        [ProtoBuf.ProtoMember(4, IsRequired = false,
          Name = @"playserver_port", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0U)]
        public UInt32 playserver_port
        {
            get { return _playserver_port; }
            set { _playserver_port = value; }
        }

        ulong _room_no;
        /// <summary>
        /// As a varint, a ulong takes one byte for values under 128 and up to ten bytes for the
        /// largest values. The type matches pGamePlayEnter.room_no, so the number can be passed on
        /// without narrowing.
        /// </summary>
        [ProtoBuf.ProtoMember(5, IsRequired = false,
          Name = @"room_no", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong room_no
        {
            get { return _room_no; }
            set { _room_no = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// This request carries only a session, so with the session at 0 the message serializes to zero
    /// bytes.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name = @"pGamePlayInit")]
    public class pGamePlayInit : ProtoBuf.IExtensible
    {
        ulong _session;
        /// <summary>
        /// session is tag 1 here and in pGamePlayReinit, but tag 4 in pGamePlayInitAck and tag 3 in
        /// pGamePlayReinitAck.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = false,
          Name = @"session", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong session
        {
            get { return _session; }
            set { _session = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoBuf.ProtoContract(Name = @"pGamePlayInitAck")]
    public class pGamePlayInitAck : ProtoBuf.IExtensible
    {
        bool _ret;
        [ProtoBuf.ProtoMember(1, IsRequired = true,
          Name = @"ret", DataFormat = ProtoBuf.DataFormat.Default)]
        public bool ret
        {
            get { return _ret; }
            set { _ret = value; }
        }

        uint _err;
        [ProtoBuf.ProtoMember(2, IsRequired = false,
          Name = @"err", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint err
        {
            get { return _err; }
            set { _err = value; }
        }


        uint _secret;
        /// <summary>
        /// secret is carried as a plain varint and omitted when zero, so a zero value and a missing
        /// one look the same to the reader.
        /// </summary>
        [ProtoBuf.ProtoMember(3, IsRequired = false,
          Name = @"secret", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint secret
        {
            get { return _secret; }
            set { _secret = value; }
        }

        ulong _session;
        /// <summary>
        /// In this reply, session follows secret at tag 4, and a zero session is omitted.
        /// </summary>
        [ProtoBuf.ProtoMember(4, IsRequired = false,
          Name = @"session", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong session
        {
            get { return _session; }
            set { _session = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoBuf.ProtoContract(Name = @"pGamePlayReinit")]
    public class pGamePlayReinit : ProtoBuf.IExtensible
    {
        ulong _session;
        [ProtoBuf.ProtoMember(1, IsRequired = false,
          Name = @"session", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong session
        {
            get { return _session; }
            set { _session = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    [Serializable, ProtoBuf.ProtoContract(Name = @"pGamePlayReinitAck")]
    public class pGamePlayReinitAck : ProtoBuf.IExtensible
    {
        bool _ret;
        [ProtoBuf.ProtoMember(1, IsRequired = true,
          Name = @"ret", DataFormat = ProtoBuf.DataFormat.Default)]
        public bool ret
        {
            get { return _ret; }
            set { _ret = value; }
        }

        /// <summary>
        /// The explicit zero initializers and the (uint)0 and (ulong)0 defaults here mean the same
        /// as default(uint) and default(ulong) elsewhere in the file.
        /// </summary>
        private uint _err = 0;
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name = "err", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue((uint)0)]
        public uint err
        {
            get { return _err; }
            set { _err = value; }
        }


        private ulong _session = 0;
        [ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"session", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue((ulong)0)]
        public ulong session
        {
            get { return _session; }
            set { _session = value; }
        }

        PlayStatus _status;
        /// <summary>
        /// status is left off the wire when it equals PLAY_STATUS_WAIT.
        /// </summary>
        [ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"status", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(PlayStatus.PLAY_STATUS_WAIT)]
        public PlayStatus status
        {
            get { return _status; }
            set { _status = value; }
        }


        /// <summary>
        /// Holds one entry of ranks. Its tags differ from the Rank types in the tournament replies:
        /// rank is tag 2 here and tag 4 there, with name and profile_image_url shifted. The two are
        /// therefore not interchangeable on the wire.
        /// </summary>
        [Serializable, ProtoBuf.ProtoContract(Name = @"ReinitRank")]
        public class ReinitRank : ProtoBuf.IExtensible
        {
            private string _uid = "";
            [ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"uid", DataFormat = ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string uid
            {
                get { return _uid; }
                set { _uid = value; }
            }

            private uint _rank = 0;
            [ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"rank", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            [System.ComponentModel.DefaultValue((uint)0)]
            public uint rank
            {
                get { return _rank; }
                set { _rank = value; }
            }

            private string _name = "";
            [ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"name", DataFormat = ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string name
            {
                get { return _name; }
                set { _name = value; }
            }

            private string _profile_image_url = "";
            [ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"profile_image_url", DataFormat = ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string profile_image_url
            {
                get { return _profile_image_url; }
                set { _profile_image_url = value; }
            }

            private ProtoBuf.IExtension extensionObject;
            ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// The list is readonly and created with the object, so ranks is never null. protobuf-net
        /// adds each tag-5 entry to it during a read, and an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ReinitRank> _ranks = new global::System.Collections.Generic.List<ReinitRank>();
        [ProtoBuf.ProtoMember(5, Name = @"ranks", DataFormat = ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ReinitRank> ranks
        {
            get { return _ranks; }
        }

        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Returns the unknown-field store, creating it only when createIfMissing is true. A reply
        /// that is read and written again keeps fields this class does not declare.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion

    #region SLOT ENTER
    [Serializable, ProtoBuf.ProtoContract(Name = @"pGamePlayEnter")]
    public class pGamePlayEnter : ProtoBuf.IExtensible
    {
        ulong _room_no;
        /// <summary>
        /// room_no has the same ulong type as gGamePlayAck.room_no but uses tag 1 instead of tag 5.
        /// A room number of 0 is not written.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = false,
          Name = @"room_no", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong room_no
        {
            get { return _room_no; }
            set { _room_no = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoBuf.ProtoContract(Name = @"pGamePlayEnterAck")]
    public class pGamePlayEnterAck : ProtoBuf.IExtensible
    {
        bool _ret;
        [ProtoBuf.ProtoMember(1, IsRequired = true,
          Name = @"ret", DataFormat = ProtoBuf.DataFormat.Default)]
        public bool ret
        {
            get { return _ret; }
            set { _ret = value; }
        }

        uint _err;
        [ProtoBuf.ProtoMember(2, IsRequired = false,
          Name = @"err", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint err
        {
            get { return _err; }
            set { _err = value; }
        }

        private uint _seconds;
        /// <summary>
        /// A seconds value of 0 is omitted and reads back as 0, so zero and absent cannot be told
        /// apart.
        /// </summary>
        [ProtoBuf.ProtoMember(3, IsRequired = false,
          Name = @"seconds", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint seconds
        {
            get { return _seconds; }
            set { _seconds = value; }
        }

        /// <summary>
        /// The initializer and the DefaultValue both use GAME_MAIN. A type the sender left out
        /// because it was GAME_MAIN therefore reads back as GAME_MAIN.
        /// </summary>
        private GameType _type = GameType.GAME_MAIN;
        [ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(GameType.GAME_MAIN)]
        public GameType type
        {
            get { return _type; }
            set { _type = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion
}
