/*
 * Declares protobuf-net message contracts for WHZ game events: sets of seats, cards, WHZWord
 * groups, hands and counters that one side serializes and the other decodes. The classes hold data
 * only and share one pattern. Scalar fields are omitted when they equal their DefaultValue,
 * repeated fields are read-only lists that decoding appends to, and unknown tags are kept in a
 * per-object extension. Several events reuse property names with different tags or shapes, so a
 * maintainer must check the layout of each class. Wire compatibility rests only on tag numbers and
 * data formats.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using Proto.WHZGame;

namespace Proto
{
    /// <summary>
    /// Carries a seat, word and huxi counters at tags 1 to 4, three lists at tags 5 to 7, leftcount
    /// at 8 and fromseat at 9. The seat is named piaoseat here, but it sits at tag 1 like seat in
    /// the other events.
    /// </summary>
    [ProtoContract(Name = "EventWHZPiao")]
    [Serializable]
    public class EventWHZPiao : IExtensible
    {
        /// <summary>
        /// A value of 0 is not written and decodes as 0, so receivers cannot tell seat 0 from a
        /// missing seat. The same holds for every int field below whose DefaultValue is 0.
        /// </summary>
        private int _piaoseat = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"piaoseat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int piaoseat
        {
            get { return _piaoseat; }
            set { _piaoseat = value; }
        }

        /// <summary>
        /// Written as a length-prefixed nested message only when non-null; if the sender omits it,
        /// it stays null after decoding.
        /// </summary>
        private WHZWord _word = null;
        [ProtoMember(2, IsRequired = false, Name = @"word", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public WHZWord word
        {
            get { return _word; }
            set { _word = value; }
        }

        /// <summary>
        /// Both huxi values are carried exactly as sent. Nothing in this class derives totalhuxi
        /// from localHuxi or checks one against the other.
        /// </summary>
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
        /// Written unpacked, with a tag before each element: [3, 7] at tag 5 (wire type 0, so tag
        /// byte (5&lt;&lt;3)|0 = 0x28) becomes 0x28 0x03 0x28 0x07. Element order is kept.
        /// </summary>
        private readonly List<int> _handCards = new List<int>();
        [ProtoMember(5, Name = @"handCards", DataFormat = DataFormat.TwosComplement)]
        public List<int> handCards
        {
            get { return _handCards; }
        }

        /// <summary>
        /// Each WHZFangZi element is written as its own length-prefixed sub-message under tag 6, in
        /// list order.
        /// </summary>
        private readonly List<WHZFangZi> _fangzi = new List<WHZFangZi>();
        [ProtoMember(6, Name = @"fangzi", DataFormat = DataFormat.Default)]
        public List<WHZFangZi> fangzi
        {
            get { return _fangzi; }
        }

        private readonly List<WHZBadCards> _badcards = new List<WHZBadCards>();
        [ProtoMember(7, Name = @"badcards", DataFormat = DataFormat.Default)]
        public List<WHZBadCards> badcards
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

        /// <summary>
        /// fromseat at tag 9 exists only in this event. Like piaoseat, a seat of 0 is
        /// indistinguishable from absence.
        /// </summary>
        private int _fromseat = default(int);
        [ProtoMember(9, IsRequired = false, Name = @"fromseat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fromseat
        {
            get { return _fromseat; }
            set { _fromseat = value; }
        }
        /// <summary>
        /// Keeps unknown fields read from the wire and re-emits them on serialize. It is created
        /// lazily when createIfMissing is true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Tags 1 to 7 have the same types as in EventWHZPiao, with seat in place of piaoseat, but
    /// there is no leftcount or fromseat. If a peer sends tags 8 or 9 to this type, those fields
    /// land in the extension object rather than in properties.
    /// </summary>
    [ProtoContract(Name = "EventWHZQin")]
    [Serializable]
    public class EventWHZQin : IExtensible
    {
        /// <summary>
        /// Tag 1. A seat of 0 is omitted on write and read back as 0.
        /// </summary>
        private int _seat = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int seat
        {
            get { return _seat; }
            set { _seat = value; }
        }

        /// <summary>
        /// A null word is not written. Readers must expect null whenever the sender left it out.
        /// </summary>
        private WHZWord _word = null;
        [ProtoMember(2, IsRequired = false, Name = @"word", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public WHZWord word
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
        /// Read-only and never null; an empty hand writes no bytes.
        /// </summary>
        private readonly List<int> _handCards = new List<int>();
        [ProtoMember(5, Name = @"handCards", DataFormat = DataFormat.TwosComplement)]
        public List<int> handCards
        {
            get { return _handCards; }
        }

        private readonly List<WHZFangZi> _fangzi = new List<WHZFangZi>();
        [ProtoMember(6, Name = @"fangzi", DataFormat = DataFormat.Default)]
        public List<WHZFangZi> fangzi
        {
            get { return _fangzi; }
        }

        private readonly List<WHZBadCards> _badcards = new List<WHZBadCards>();
        [ProtoMember(7, Name = @"badcards", DataFormat = DataFormat.Default)]
        public List<WHZBadCards> badcards
        {
            get { return _badcards; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Has the same tags and types as EventWHZQin, so the bytes of one decode cleanly as the other.
    /// Only the message type the receiver picks tells them apart.
    /// </summary>
    [ProtoContract(Name = "EventWHZPengCard")]
    [Serializable]
    public class EventWHZPengCard : IExtensible
    {
        /// <summary>
        /// Tag 1, omitted when 0 like every int field with DefaultValue 0 in this class.
        /// </summary>
        private int _seat = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int seat
        {
            get { return _seat; }
            set { _seat = value; }
        }

        /// <summary>
        /// Written only when non-null, so it may be null after decoding.
        /// </summary>
        private WHZWord _word = null;
        [ProtoMember(2, IsRequired = false, Name = @"word", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public WHZWord word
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
        /// Never null. Decoding appends each element sent under tag 5 to this list.
        /// </summary>
        private readonly List<int> _handCards = new List<int>();
        [ProtoMember(5, Name = @"handCards", DataFormat = DataFormat.TwosComplement)]
        public List<int> handCards
        {
            get { return _handCards; }
        }

        private readonly List<WHZFangZi> _fangzi = new List<WHZFangZi>();
        [ProtoMember(6, Name = @"fangzi", DataFormat = DataFormat.Default)]
        public List<WHZFangZi> fangzi
        {
            get { return _fangzi; }
        }

        private readonly List<WHZBadCards> _badcards = new List<WHZBadCards>();
        [ProtoMember(7, Name = @"badcards", DataFormat = DataFormat.Default)]
        public List<WHZBadCards> badcards
        {
            get { return _badcards; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The six capability flags (canChi, canPeng, canHu, canQin, canWai, canPiao) are ints, not
    /// bools, so any value is carried as sent and each 0 is left off the wire. The option lists
    /// chiword, qincards and piaocards sit at tags 4, 7 and 10 between the flags. Nothing here ties
    /// a list's length to its flag.
    /// </summary>
    [ProtoContract(Name = "EventTip")]
    [Serializable]
    public class EventTip : IExtensible
    {
        private int _seat = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int seat
        {
            get { return _seat; }
            set { _seat = value; }
        }

        /// <summary>
        /// An int rather than a bool, so receivers see whatever number the sender set; an unset
        /// flag decodes as 0.
        /// </summary>
        private int _canChi = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"canChi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int canChi
        {
            get { return _canChi; }
            set { _canChi = value; }
        }

        private int _canPeng = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"canPeng", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int canPeng
        {
            get { return _canPeng; }
            set { _canPeng = value; }
        }

        /// <summary>
        /// Here chiword is a repeated WHZWord at tag 4, while EventWHZChiCard has a single WHZWord
        /// chiword at tag 3. The names match but the shape and tag differ.
        /// </summary>
        private readonly List<WHZWord> _chiword = new List<WHZWord>();
        [ProtoMember(4, Name = @"chiword", DataFormat = DataFormat.Default)]
        public List<WHZWord> chiword
        {
            get { return _chiword; }
        }

        private int _canHu = default(int);
        [ProtoMember(5, IsRequired = false, Name = @"canHu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int canHu
        {
            get { return _canHu; }
            set { _canHu = value; }
        }

        private int _canQin = default(int);
        [ProtoMember(6, IsRequired = false, Name = @"canQin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int canQin
        {
            get { return _canQin; }
            set { _canQin = value; }
        }

        /// <summary>
        /// Read-only list, so it is never null. It is empty when no tag 7 elements arrive.
        /// </summary>
        private readonly List<WHZWord> _qincards = new List<WHZWord>();
        [ProtoMember(7, Name = @"qincards", DataFormat = DataFormat.Default)]
        public List<WHZWord> qincards
        {
            get { return _qincards; }
        }

        private int _canWai = default(int);
        [ProtoMember(8, IsRequired = false, Name = @"canWai", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int canWai
        {
            get { return _canWai; }
            set { _canWai = value; }
        }

        private int _canPiao = default(int);
        [ProtoMember(9, IsRequired = false, Name = @"canPiao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int canPiao
        {
            get { return _canPiao; }
            set { _canPiao = value; }
        }

        /// <summary>
        /// Tag 10 is the highest in this message and needs a one-byte tag: (10&lt;&lt;3)|2 = 0x52
        /// for a length-delimited element.
        /// </summary>
        private readonly List<WHZWord> _piaocards = new List<WHZWord>();
        [ProtoMember(10, Name = @"piaocards", DataFormat = DataFormat.Default)]
        public List<WHZWord> piaocards
        {
            get { return _piaocards; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The layout differs from the other events: handCards is tag 4, a single fangzi is tag 5, and
    /// localHuxi and totalhuxi move to tags 6 and 7. Code copying values between this type and the
    /// other events must map by property, not by tag.
    /// </summary>
    [ProtoContract(Name = "EventWHZChiCard")]
    [Serializable]
    public class EventWHZChiCard : IExtensible
    {
        private int _seat = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int seat
        {
            get { return _seat; }
            set { _seat = value; }
        }

        /// <summary>
        /// Tag 2. A card value of 0 is omitted and decodes as 0.
        /// </summary>
        private int _card = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"card", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int card
        {
            get { return _card; }
            set { _card = value; }
        }

        /// <summary>
        /// Holds a single WHZWord that may be null after decoding if the sender left it out.
        /// </summary>
        private WHZWord _chiword = null;
        [ProtoMember(3, IsRequired = false, Name = @"chiword", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public WHZWord chiword
        {
            get { return _chiword; }
            set { _chiword = value; }
        }

        /// <summary>
        /// Unlike the other events, handCards here uses tag 4. The list is never null and is
        /// written unpacked.
        /// </summary>
        private readonly List<int> _handCards = new List<int>();
        [ProtoMember(4, Name = @"handCards", DataFormat = DataFormat.TwosComplement)]
        public List<int> handCards
        {
            get { return _handCards; }
        }

        /// <summary>
        /// Holds one WHZFangZi, not a list, written as a nested message only when non-null.
        /// </summary>
        private WHZFangZi _fangzi = null;
        [ProtoMember(5, IsRequired = false, Name = @"fangzi", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public WHZFangZi fangzi
        {
            get { return _fangzi; }
            set { _fangzi = value; }
        }

        /// <summary>
        /// At tag 6 here, where the other events carry localHuxi at tag 3.
        /// </summary>
        private int _localHuxi = default(int);
        [ProtoMember(6, IsRequired = false, Name = @"localHuxi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int localHuxi
        {
            get { return _localHuxi; }
            set { _localHuxi = value; }
        }

        private int _totalhuxi = default(int);
        [ProtoMember(7, IsRequired = false, Name = @"totalhuxi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int totalhuxi
        {
            get { return _totalhuxi; }
            set { _totalhuxi = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries only seat and card at tags 1 and 2, the same layout as EventDingShen, so their bytes
    /// are interchangeable on decode.
    /// </summary>
    [ProtoContract(Name = "EventWHZBadCard")]
    [Serializable]
    public class EventWHZBadCard : IExtensible
    {
        private int _seat = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int seat
        {
            get { return _seat; }
            set { _seat = value; }
        }

        private int _card = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"card", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int card
        {
            get { return _card; }
            set { _card = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries a seat, a card and hutype, then localHuxi and totalhuxi at tags 4 and 5 as lists of
    /// WHZHuxi messages, not the ints those names carry in the other events, and fangpaoseat at tag
    /// 6.
    /// </summary>
    [ProtoContract(Name = "EventWHZHuCard")]
    [Serializable]
    public class EventWHZHuCard : IExtensible
    {
        private int _seat = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int seat
        {
            get { return _seat; }
            set { _seat = value; }
        }

        private int _card = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"card", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int card
        {
            get { return _card; }
            set { _card = value; }
        }

        /// <summary>
        /// hutype is carried as a plain int with no range check here; 0 is omitted on write.
        /// </summary>
        private int _hutype = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"hutype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int hutype
        {
            get { return _hutype; }
            set { _hutype = value; }
        }

        /// <summary>
        /// Each WHZHuxi entry is written as its own nested message under tag 4. An empty list
        /// writes nothing.
        /// </summary>
        private readonly List<WHZHuxi> _localHuxi = new List<WHZHuxi>();
        [ProtoMember(4, Name = @"localHuxi", DataFormat = DataFormat.Default)]
        public List<WHZHuxi> localHuxi
        {
            get { return _localHuxi; }
        }

        private readonly List<WHZHuxi> _totalhuxi = new List<WHZHuxi>();
        [ProtoMember(5, Name = @"totalhuxi", DataFormat = DataFormat.Default)]
        public List<WHZHuxi> totalhuxi
        {
            get { return _totalhuxi; }
        }

        /// <summary>
        /// A value of 0 is not written, so 0 and an absent fangpaoseat read back identically.
        /// </summary>
        private int _fangpaoseat = default(int);
        [ProtoMember(6, IsRequired = false, Name = @"fangpaoseat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fangpaoseat
        {
            get { return _fangpaoseat; }
            set { _fangpaoseat = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Has the same two tags and types as EventWHZBadCard, so a decoded message has the same shape
    /// either way.
    /// </summary>
    [ProtoContract(Name = "EventDingShen")]
    [Serializable]
    public class EventDingShen : IExtensible
    {
        private int _seat = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int seat
        {
            get { return _seat; }
            set { _seat = value; }
        }

        private int _card = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"card", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int card
        {
            get { return _card; }
            set { _card = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries a seat, two card ints and a bool flag at tags 1 to 4.
    /// </summary>
    [ProtoContract(Name = "EventZhongShen")]
    [Serializable]
    public class EventZhongShen : IExtensible
    {
        private int _seat = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int seat
        {
            get { return _seat; }
            set { _seat = value; }
        }

        private int _dingshencard = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"dingshencard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int dingshencard
        {
            get { return _dingshencard; }
            set { _dingshencard = value; }
        }

        /// <summary>
        /// The property and its Name string are both spelled zhognshencard. Only tag 3 matters on
        /// the binary wire, so renaming the C# property does not change the bytes.
        /// </summary>
        private int _zhognshencard = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"zhognshencard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int zhognshencard
        {
            get { return _zhognshencard; }
            set { _zhognshencard = value; }
        }

        /// <summary>
        /// A false value is not written. A true value is written as tag 4 with varint 1, bytes 0x20
        /// 0x01, since (4&lt;&lt;3)|0 = 0x20.
        /// </summary>
        private bool _iszhongshen = default(bool);
        [ProtoMember(4, IsRequired = false, Name = @"iszhongshen", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool iszhongshen
        {
            get { return _iszhongshen; }
            set { _iszhongshen = value; }
        }
        /// <summary>
        /// Retains unknown fields across decode and re-encode. It stays null until something calls
        /// GetExtensionObject with createIfMissing true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
