/*
 * Declares protobuf-net message contracts for the LHQ game: two messages carrying a card and, in
 * C2SLHQChiGroup, up to three LHQWord groups, and an EventLHQWei event carrying a seat's hand,
 * groups and counters. Each class only holds data. protobuf-net maps every property to the wire by
 * its ProtoMember tag, so tags and data formats, not C# names, must stay matched with the peer's
 * schema. Each class also keeps unknown fields in its extension object, so they survive a decode
 * and re-encode.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using Proto.LHQGame;

namespace Proto
{
    /// <summary>
    /// Holds one field: card is tag 1 written as a plain varint. A card of 5 encodes as bytes 0x08
    /// 0x05, and a card of 0 equals the DefaultValue and is not written at all, so an absent card
    /// and card 0 read back the same.
    /// </summary>
    [ProtoContract(Name = "C2SLHQOutCard")]
    [Serializable]
    public class C2SLHQOutCard : IExtensible
    {

        private int _card = default(int);
        /// <summary>
        /// TwosComplement writes a negative int as a ten-byte varint: -1 takes 10 bytes after the
        /// tag, where ZigZag would take one. Changing DataFormat changes the bytes and breaks peers
        /// that keep the old encoding.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"card", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int card
        {
            get { return _card; }
            set { _card = value; }
        }
        /// <summary>
        /// Stores fields read from the wire whose tags this class does not declare, and writes them
        /// back when serialized. Extensible.GetExtensionObject creates it only when createIfMissing
        /// is true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries a card and three optional LHQWord sub-messages at tags 2 to 4. Each sub-message is
    /// written, length-prefixed, only when it is non-null, and one left out by the sender stays
    /// null after decoding, so readers must null-check all three.
    /// </summary>
    [ProtoContract(Name = "C2SLHQChiGroup")]
    [Serializable]
    public class C2SLHQChiGroup : IExtensible
    {

        private int _card = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"card", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int card
        {
            get { return _card; }
            set { _card = value; }
        }

        private LHQWord _word = null;
        [ProtoMember(2, IsRequired = false, Name = @"word", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public LHQWord word
        {
            get { return _word; }
            set { _word = value; }
        }

        private LHQWord _fangwords1 = null;
        [ProtoMember(3, IsRequired = false, Name = @"fangwords1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public LHQWord fangwords1
        {
            get { return _fangwords1; }
            set { _fangwords1 = value; }
        }

        private LHQWord _fangwords2 = null;
        [ProtoMember(4, IsRequired = false, Name = @"fangwords2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public LHQWord fangwords2
        {
            get { return _fangwords2; }
            set { _fangwords2 = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Event with scalars at tags 1 to 4 and 8 and three repeated fields at tags 5 to 7.
    /// </summary>
    [ProtoContract(Name = "EventLHQWei")]
    [Serializable]
    public class EventLHQWei : IExtensible
    {
        private int _seat = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int seat
        {
            get { return _seat; }
            set { _seat = value; }
        }

        private LHQWord _word = null;
        [ProtoMember(2, IsRequired = false, Name = @"word", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public LHQWord word
        {
            get { return _word; }
            set { _word = value; }
        }

        private int _localHuxi = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"localHuxi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int localHuxi
        {
            get { return _localHuxi; }
            set { _localHuxi = value; }
        }

        private int _totalhuxi = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"totalhuxi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int totalhuxi
        {
            get { return _totalhuxi; }
            set { _totalhuxi = value; }
        }

        /// <summary>
        /// Repeated fields have no setter: each list is created with the object, so it is never
        /// null, and decoding appends elements to it. An empty list writes nothing, so an empty
        /// list and an absent field decode the same.
        /// </summary>
        private readonly List<int> _handCards = new List<int>();
        [ProtoMember(5, Name = @"handCards", DataFormat = DataFormat.TwosComplement)]
        public List<int> handCards
        {
            get { return _handCards; }
        }

        private readonly List<LHQFangZi> _fangzi = new List<LHQFangZi>();
        [ProtoMember(6, Name = @"fangzi", DataFormat = DataFormat.Default)]
        public List<LHQFangZi> fangzi
        {
            get { return _fangzi; }
        }

        private readonly List<LHQBadCards> _badcards = new List<LHQBadCards>();
        [ProtoMember(7, Name = @"badcards", DataFormat = DataFormat.Default)]
        public List<LHQBadCards> badcards
        {
            get { return _badcards; }
        }

        private int _leftcount = default(int);
        [ProtoMember(8, IsRequired = false, Name = @"leftcount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int leftcount
        {
            get { return _leftcount; }
            set { _leftcount = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
