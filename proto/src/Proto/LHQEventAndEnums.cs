#pragma warning disable CS1591, CS0612
namespace Proto
{
    
    /// <summary>
    /// Message carrying one seat's state after a Pao event, using numbers 1 to 9 on the wire.
    /// Fields 1 to 7 share their numbers and formats with EventLHQTi and EventLHQPengCard, and only
    /// 8 and 9 are its own. An instance with every field at its default serializes to zero bytes,
    /// which a reader turns back into an object whose ints are 0, whose word is null and whose
    /// lists are empty.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventLHQPao")]
    public class EventLHQPao : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds fields read from the wire whose numbers this class does not declare. It stays null
        /// until protobuf-net asks for it with createIfMissing set, and the same pattern repeats in
        /// every message class below.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Backing for paoseat, field 1 as a varint. Because its DefaultValue is 0, a value of 0 is
        /// never written: paoseat = 3 goes out as the bytes 08 03 (tag 1 &lt;&lt; 3 | 0 = 8, then
        /// 3). paoseat = 0 produces nothing, and a reader cannot tell it from an absent field.
        /// </summary>
        private int _paoseat = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"paoseat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int paoseat
        {
            get { return _paoseat; }
            set { _paoseat = value; }
        }
        /// <summary>
        /// Nested LHQWord sent as field 2, a length-delimited message with tag byte 0x12 (2
        /// &lt;&lt; 3 | 2). Null matches the declared default, so a null word is left out and reads
        /// back as null rather than as an empty LHQWord.
        /// </summary>
        private LHQGame.LHQWord _word = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"word", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public LHQGame.LHQWord word
        {
            get { return _word; }
            set { _word = value; }
        }
        /// <summary>
        /// Huxi counts use the TwosComplement varint. Small non-negative values cost one byte after
        /// the tag, but a negative value is sign-extended to 64 bits and takes ten: localHuxi = -1
        /// becomes 18 followed by nine FF bytes and a final 01.
        /// </summary>
        private int _localHuxi = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"localHuxi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int localHuxi
        {
            get { return _localHuxi; }
            set { _localHuxi = value; }
        }
        /// <summary>
        /// Same encoding and default rule as localHuxi, under field 4 with tag byte 0x20.
        /// </summary>
        private int _totalhuxi = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"totalhuxi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int totalhuxi
        {
            get { return _totalhuxi; }
            set { _totalhuxi = value; }
        }
        /// <summary>
        /// Cards in hand, field 5, written one varint per element and not packed, so each card
        /// repeats the tag: [1, 200] is written 28 01 28 C8 01, because 200 needs two varint bytes.
        /// The list has no setter and is created with the object, and protobuf-net adds decoded
        /// items to it. Deserializing into an instance that already holds cards therefore appends
        /// rather than replaces. An empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _handCards = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(5, Name=@"handCards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> handCards
        {
            get { return _handCards; }
        }
        
        /// <summary>
        /// Each LHQFangZi in the list is written as its own length-delimited field 6 entry in list
        /// order and read back in that order. Like handCards, the list can only be filled, never
        /// reassigned.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::Proto.LHQGame.LHQFangZi> _fangzi = new global::System.Collections.Generic.List<global::Proto.LHQGame.LHQFangZi>();
        [global::ProtoBuf.ProtoMember(6, Name=@"fangzi", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::Proto.LHQGame.LHQFangZi> fangzi
        {
            get { return _fangzi; }
        }
        
        /// <summary>
        /// Same repeated-message layout as fangzi, under field 7 with tag byte 0x3A (7 &lt;&lt; 3 |
        /// 2).
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::Proto.LHQGame.LHQBadCards> _badcards = new global::System.Collections.Generic.List<global::Proto.LHQGame.LHQBadCards>();
        [global::ProtoBuf.ProtoMember(7, Name=@"badcards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::Proto.LHQGame.LHQBadCards> badcards
        {
            get { return _badcards; }
        }
        
        /// <summary>
        /// leftcount is field 8, a plain varint. EventLHQPengCard uses the same number and format
        /// for pengtype, so a payload of one read as the other would put this value into pengtype.
        /// </summary>
        private int _leftcount = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"leftcount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int leftcount
        {
            get { return _leftcount; }
            set { _leftcount = value; }
        }
        /// <summary>
        /// fromseat is field 9, tag byte 0x48. Only this class declares number 9, so EventLHQTi or
        /// EventLHQPengCard reading these bytes would keep the value in their extension object
        /// instead of a property.
        /// </summary>
        private int _fromseat = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"fromseat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fromseat
        {
            get { return _fromseat; }
            set { _fromseat = value; }
        }
        /// <summary>
        /// Explicit IExtensible member that protobuf-net calls. Extensible.GetExtensionObject takes
        /// the field by reference so it can create the store on first need and write it back. With
        /// createIfMissing false it returns the current value, which may be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    /// <summary>
    /// Ti event message, with the same numbers and formats for fields 1 to 7 as EventLHQPao,
    /// although field 1 is called seat here. Because names never reach the wire, bytes written from
    /// either class decode into the other for those seven fields. This class declares nothing past
    /// number 7.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventLHQTi")]
    public class EventLHQTi : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// A seat of 0 is skipped on write because it equals the default. A receiver still ends up
        /// with 0, since that is also the value a new instance starts with.
        /// </summary>
        private int _seat = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int seat
        {
            get { return _seat; }
            set { _seat = value; }
        }
        private LHQGame.LHQWord _word = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"word", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public LHQGame.LHQWord word
        {
            get { return _word; }
            set { _word = value; }
        }
        private int _localHuxi = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"localHuxi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int localHuxi
        {
            get { return _localHuxi; }
            set { _localHuxi = value; }
        }
        private int _totalhuxi = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"totalhuxi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int totalhuxi
        {
            get { return _totalhuxi; }
            set { _totalhuxi = value; }
        }
        /// <summary>
        /// Appends on merge like the other handCards lists, so an instance reused for a second read
        /// holds both hands concatenated unless the list is cleared first.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _handCards = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(5, Name=@"handCards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> handCards
        {
            get { return _handCards; }
        }
        
        private readonly global::System.Collections.Generic.List<global::Proto.LHQGame.LHQFangZi> _fangzi = new global::System.Collections.Generic.List<global::Proto.LHQGame.LHQFangZi>();
        [global::ProtoBuf.ProtoMember(6, Name=@"fangzi", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::Proto.LHQGame.LHQFangZi> fangzi
        {
            get { return _fangzi; }
        }
        
        private readonly global::System.Collections.Generic.List<global::Proto.LHQGame.LHQBadCards> _badcards = new global::System.Collections.Generic.List<global::Proto.LHQGame.LHQBadCards>();
        [global::ProtoBuf.ProtoMember(7, Name=@"badcards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::Proto.LHQGame.LHQBadCards> badcards
        {
            get { return _badcards; }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    /// <summary>
    /// PengCard message, with the Pao/Ti layout for fields 1 to 7 plus pengtype at field 8.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventLHQPengCard")]
    public class EventLHQPengCard : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private int _seat = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int seat
        {
            get { return _seat; }
            set { _seat = value; }
        }
        private LHQGame.LHQWord _word = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"word", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public LHQGame.LHQWord word
        {
            get { return _word; }
            set { _word = value; }
        }
        private int _localHuxi = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"localHuxi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int localHuxi
        {
            get { return _localHuxi; }
            set { _localHuxi = value; }
        }
        private int _totalhuxi = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"totalhuxi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int totalhuxi
        {
            get { return _totalhuxi; }
            set { _totalhuxi = value; }
        }
        private readonly global::System.Collections.Generic.List<int> _handCards = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(5, Name=@"handCards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> handCards
        {
            get { return _handCards; }
        }
        
        private readonly global::System.Collections.Generic.List<global::Proto.LHQGame.LHQFangZi> _fangzi = new global::System.Collections.Generic.List<global::Proto.LHQGame.LHQFangZi>();
        [global::ProtoBuf.ProtoMember(6, Name=@"fangzi", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::Proto.LHQGame.LHQFangZi> fangzi
        {
            get { return _fangzi; }
        }
        
        private readonly global::System.Collections.Generic.List<global::Proto.LHQGame.LHQBadCards> _badcards = new global::System.Collections.Generic.List<global::Proto.LHQGame.LHQBadCards>();
        [global::ProtoBuf.ProtoMember(7, Name=@"badcards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::Proto.LHQGame.LHQBadCards> badcards
        {
            get { return _badcards; }
        }
        
        /// <summary>
        /// pengtype is an open int, not an enum, so any value the sender chooses is kept. 0 is both
        /// the default and the value that is left out.
        /// </summary>
        private int _pengtype = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"pengtype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pengtype
        {
            get { return _pengtype; }
            set { _pengtype = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    /// <summary>
    /// Tip message listing chi and peng options for a seat. Its numbering does not follow the event
    /// classes above: field 2 here is a varint int, where they carry a length-delimited LHQWord, so
    /// the two layouts are not interchangeable.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventLHQPengChiTip")]
    public class EventLHQPengChiTip : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private int _seat = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int seat
        {
            get { return _seat; }
            set { _seat = value; }
        }
        /// <summary>
        /// canChi and canpeng are ints rather than bools. Any non-zero value is sent as given, and
        /// 0 is left out and reads back as 0.
        /// </summary>
        private int _canChi = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"canChi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int canChi
        {
            get { return _canChi; }
            set { _canChi = value; }
        }
        private int _canpeng = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"canpeng", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int canpeng
        {
            get { return _canpeng; }
            set { _canpeng = value; }
        }
        /// <summary>
        /// Candidate chi words, one length-delimited field 4 entry per LHQWord, with list order
        /// kept on the wire.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::Proto.LHQGame.LHQWord> _chiword = new global::System.Collections.Generic.List<global::Proto.LHQGame.LHQWord>();
        [global::ProtoBuf.ProtoMember(4, Name=@"chiword", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::Proto.LHQGame.LHQWord> chiword
        {
            get { return _chiword; }
        }
        
        /// <summary>
        /// fangwords1 and fangwords2 are independent lists under fields 5 and 6. The class enforces
        /// no relation between their lengths, or between them and chiword.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::Proto.LHQGame.LHQWord> _fangwords1 = new global::System.Collections.Generic.List<global::Proto.LHQGame.LHQWord>();
        [global::ProtoBuf.ProtoMember(5, Name=@"fangwords1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::Proto.LHQGame.LHQWord> fangwords1
        {
            get { return _fangwords1; }
        }
        
        private readonly global::System.Collections.Generic.List<global::Proto.LHQGame.LHQWord> _fangwords2 = new global::System.Collections.Generic.List<global::Proto.LHQGame.LHQWord>();
        [global::ProtoBuf.ProtoMember(6, Name=@"fangwords2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::Proto.LHQGame.LHQWord> fangwords2
        {
            get { return _fangwords2; }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    /// <summary>
    /// Chi result message whose numbering differs from the earlier events: handCards moves to field
    /// 6, field 7 is a single LHQFangZi rather than a list, and the huxi ints sit at 8 and 9.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventLHQChiCard")]
    public class EventLHQChiCard : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private int _seat = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int seat
        {
            get { return _seat; }
            set { _seat = value; }
        }
        /// <summary>
        /// card is field 2 as a varint, and a card of 0 is not written.
        /// </summary>
        private int _card = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"card", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int card
        {
            get { return _card; }
            set { _card = value; }
        }
        /// <summary>
        /// Unlike EventLHQPengChiTip, chiword here is one LHQWord, not a list, and null means the
        /// field is not sent.
        /// </summary>
        private global::Proto.LHQGame.LHQWord _chiword = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"chiword", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::Proto.LHQGame.LHQWord chiword
        {
            get { return _chiword; }
            set { _chiword = value; }
        }
        private global::Proto.LHQGame.LHQWord _fangzi1 = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"fangzi1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::Proto.LHQGame.LHQWord fangzi1
        {
            get { return _fangzi1; }
            set { _fangzi1 = value; }
        }
        /// <summary>
        /// Only number 5 identifies this member on the wire. The Name string and the property
        /// spelling can therefore differ from fangzi1's pattern without changing how the bytes
        /// decode.
        /// </summary>
        private global::Proto.LHQGame.LHQWord _fagnzi2 = null;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"fagnzi2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::Proto.LHQGame.LHQWord fagnzi2
        {
            get { return _fagnzi2; }
            set { _fagnzi2 = value; }
        }
        private readonly global::System.Collections.Generic.List<int> _handCards = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(6, Name=@"handCards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> handCards
        {
            get { return _handCards; }
        }
        
        /// <summary>
        /// A single optional LHQFangZi, so setting it to null drops field 7 from the output. If
        /// several field 7 entries arrive, protobuf merges them into one object instead of keeping
        /// a list.
        /// </summary>
        private global::Proto.LHQGame.LHQFangZi _fangzi = null;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"fangzi", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::Proto.LHQGame.LHQFangZi fangzi
        {
            get { return _fangzi; }
            set { _fangzi = value; }
        }
        /// <summary>
        /// Huxi values here are plain ints at fields 8 and 9. Negatives have the same ten-byte cost
        /// shown for EventLHQPao.
        /// </summary>
        private int _localHuxi = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"localHuxi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int localHuxi
        {
            get { return _localHuxi; }
            set { _localHuxi = value; }
        }
        private int _totalhuxi = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"totalhuxi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int totalhuxi
        {
            get { return _totalhuxi; }
            set { _totalhuxi = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    /// <summary>
    /// Hu message. localHuxi and totalhuxi keep the names used by the other events but are lists of
    /// LHQHuxi messages under fields 4 and 5, where EventLHQPao puts varint ints at those numbers.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventLHQHuCard")]
    public class EventLHQHuCard : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private int _seat = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int seat
        {
            get { return _seat; }
            set { _seat = value; }
        }
        private int _card = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"card", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int card
        {
            get { return _card; }
            set { _card = value; }
        }
        /// <summary>
        /// hutype is an open int like pengtype, and 0 is left out.
        /// </summary>
        private int _hutype = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"hutype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int hutype
        {
            get { return _hutype; }
            set { _hutype = value; }
        }
        /// <summary>
        /// Both huxi lists start empty and are filled in order, one length-delimited entry per
        /// LHQHuxi. An empty list adds no bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<LHQHuxi> _localHuxi = new global::System.Collections.Generic.List<LHQHuxi>();
        [global::ProtoBuf.ProtoMember(4, Name=@"localHuxi", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<LHQHuxi> localHuxi
        {
            get { return _localHuxi; }
        }
        
        private readonly global::System.Collections.Generic.List<LHQHuxi> _totalhuxi = new global::System.Collections.Generic.List<LHQHuxi>();
        [global::ProtoBuf.ProtoMember(5, Name=@"totalhuxi", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<LHQHuxi> totalhuxi
        {
            get { return _totalhuxi; }
        }
        
        /// <summary>
        /// fangpaoseat at field 6 (tag 0x30) is left out at 0, so a payload without it and one with
        /// seat 0 decode to the same object.
        /// </summary>
        private int _fangpaoseat = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"fangpaoseat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fangpaoseat
        {
            get { return _fangpaoseat; }
            set { _fangpaoseat = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    /// <summary>
    /// Smallest message here, a seat and a card as varints that vanish at 0, so seat 0 with card 0
    /// encodes to an empty payload.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventLHQBadCard")]
    public class EventLHQBadCard : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private int _seat = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int seat
        {
            get { return _seat; }
            set { _seat = value; }
        }
        private int _card = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"card", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int card
        {
            get { return _card; }
            set { _card = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    /// <summary>
    /// dicCode has no member valued 0, so default(dicCode) is a 0 with no name. Its three values,
    /// 101 to 103, each still fit in one varint byte.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"dicCode")]
    public enum dicCode
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"GID", Value = 101)]
        GID = 101,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Function", Value = 102)]
        Function = 102,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Hint", Value = 103)]
        Hint = 103,
    }
  
    /// <summary>
    /// SystemSound is 0, the value any unset field of this type holds, so an absent interaction
    /// type reads as SystemSound.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"eInterActionType")]
    public enum eInterActionType
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"SystemSound", Value = 0)]
        SystemSound = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Text", Value = 1)]
        Text = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Luyin", Value = 2)]
        Luyin = 2,
            
        [global::ProtoBuf.ProtoEnum(Name=@"BiaoQing", Value = 3)]
        BiaoQing = 3,
    }
  
    /// <summary>
    /// Event codes whose ProtoEnum Value fixes the number on the wire; declaration order has no
    /// effect. The values are not contiguous (2, 3, 20 and 24 have no member), and the largest, 70,
    /// still fits in one varint byte. This enum carries only numbers and declares no link from a
    /// code to a message class.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"evCode")]
    public enum evCode
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"Line", Value = 0)]
        Line = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Dice", Value = 1)]
        Dice = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"PlayerEnter", Value = 4)]
        PlayerEnter = 4,
            
        [global::ProtoBuf.ProtoEnum(Name=@"PlayerLeave", Value = 5)]
        PlayerLeave = 5,
            
        [global::ProtoBuf.ProtoEnum(Name=@"DeskBreak", Value = 6)]
        DeskBreak = 6,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SendCards", Value = 7)]
        SendCards = 7,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Turn", Value = 8)]
        Turn = 8,
            
        [global::ProtoBuf.ProtoEnum(Name=@"OutHint", Value = 9)]
        OutHint = 9,
            
        [global::ProtoBuf.ProtoEnum(Name=@"OutCard", Value = 10)]
        OutCard = 10,
            
        [global::ProtoBuf.ProtoEnum(Name=@"GetCard", Value = 11)]
        GetCard = 11,
            
        [global::ProtoBuf.ProtoEnum(Name=@"PHZWUFUTip", Value = 12)]
        PHZWUFUTip = 12,
            
        /// <summary>
        /// PHZWUFUTipResult is 38 although it is declared between 12 and 13. Moving members changes
        /// nothing on the wire as long as each Value stays the same.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"PHZWUFUTipResult", Value = 38)]
        PHZWUFUTipResult = 38,
            
        [global::ProtoBuf.ProtoEnum(Name=@"PHZWei", Value = 13)]
        PHZWei = 13,
            
        [global::ProtoBuf.ProtoEnum(Name=@"PHZHu", Value = 14)]
        PHZHu = 14,
            
        [global::ProtoBuf.ProtoEnum(Name=@"PHZPao", Value = 15)]
        PHZPao = 15,
            
        [global::ProtoBuf.ProtoEnum(Name=@"PHZTi", Value = 16)]
        PHZTi = 16,
            
        [global::ProtoBuf.ProtoEnum(Name=@"PHZPengCard", Value = 17)]
        PHZPengCard = 17,
            
        [global::ProtoBuf.ProtoEnum(Name=@"PHZChiCard", Value = 18)]
        PHZChiCard = 18,
            
        [global::ProtoBuf.ProtoEnum(Name=@"PHZPengChiTip", Value = 19)]
        PHZPengChiTip = 19,
            
        [global::ProtoBuf.ProtoEnum(Name=@"PHZBadCard", Value = 21)]
        PHZBadCard = 21,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ZPResult", Value = 22)]
        ZPResult = 22,
            
        /// <summary>
        /// WHZ codes occupy 42 to 51 without gaps.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"WHZWaiEvent", Value = 42)]
        WHZWaiEvent = 42,
            
        [global::ProtoBuf.ProtoEnum(Name=@"WHZHuEvent", Value = 43)]
        WHZHuEvent = 43,
            
        [global::ProtoBuf.ProtoEnum(Name=@"WHZPiaoEvent", Value = 44)]
        WHZPiaoEvent = 44,
            
        [global::ProtoBuf.ProtoEnum(Name=@"WHZQinEvent", Value = 45)]
        WHZQinEvent = 45,
            
        [global::ProtoBuf.ProtoEnum(Name=@"WHZPengEvent", Value = 46)]
        WHZPengEvent = 46,
            
        [global::ProtoBuf.ProtoEnum(Name=@"WHZChiEvent", Value = 47)]
        WHZChiEvent = 47,
            
        [global::ProtoBuf.ProtoEnum(Name=@"WHZTipEvent", Value = 48)]
        WHZTipEvent = 48,
            
        [global::ProtoBuf.ProtoEnum(Name=@"WHZBadCardEvent", Value = 49)]
        WHZBadCardEvent = 49,
            
        [global::ProtoBuf.ProtoEnum(Name=@"WHZDingShen", Value = 50)]
        WHZDingShen = 50,
            
        [global::ProtoBuf.ProtoEnum(Name=@"WHZZhongShen", Value = 51)]
        WHZZhongShen = 51,
            
        /// <summary>
        /// LHQ codes occupy 63 to 70, and several of their names parallel the message classes
        /// above, such as LHQPao = 65 and EventLHQPao; the pairing exists only by name.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"LHQWei", Value = 63)]
        LHQWei = 63,
            
        [global::ProtoBuf.ProtoEnum(Name=@"LHQHu", Value = 64)]
        LHQHu = 64,
            
        [global::ProtoBuf.ProtoEnum(Name=@"LHQPao", Value = 65)]
        LHQPao = 65,
            
        [global::ProtoBuf.ProtoEnum(Name=@"LHQTi", Value = 66)]
        LHQTi = 66,
            
        [global::ProtoBuf.ProtoEnum(Name=@"LHQPengCard", Value = 67)]
        LHQPengCard = 67,
            
        [global::ProtoBuf.ProtoEnum(Name=@"LHQChiCard", Value = 68)]
        LHQChiCard = 68,
            
        [global::ProtoBuf.ProtoEnum(Name=@"LHQPengChiTip", Value = 69)]
        LHQPengChiTip = 69,
            
        [global::ProtoBuf.ProtoEnum(Name=@"LHQBadCard", Value = 70)]
        LHQBadCard = 70,
            
        /// <summary>
        /// RefreshCard starts the run 23 to 30, declared after the LHQ codes, and 24 has no member.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"RefreshCard", Value = 23)]
        RefreshCard = 23,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Notify", Value = 25)]
        Notify = 25,
            
        [global::ProtoBuf.ProtoEnum(Name=@"OnlineState", Value = 26)]
        OnlineState = 26,
            
        [global::ProtoBuf.ProtoEnum(Name=@"PlayerReady", Value = 27)]
        PlayerReady = 27,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Message", Value = 28)]
        Message = 28,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SameIp", Value = 29)]
        SameIp = 29,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Interaction", Value = 30)]
        Interaction = 30,
    }
  
    /// <summary>
    /// Normal = 0 is what an unset result type reads as.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"gameResultType")]
    public enum gameResultType
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"Normal", Value = 0)]
        Normal = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Huangzhuang", Value = 1)]
        Huangzhuang = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"JieSan", Value = 2)]
        JieSan = 2,
    }
  
    /// <summary>
    /// Three game types valued 0 to 2, and PENGHUZI is what an unset field of this type yields.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"gameType")]
    public enum gameType
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"PENGHUZI", Value = 0)]
        PENGHUZI = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"WAIHUZI", Value = 1)]
        WAIHUZI = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"LIUHUQIANG", Value = 2)]
        LIUHUQIANG = 2,
    }
  
    /// <summary>
    /// Unknown = 0 makes an unset online state read as Unknown rather than as Online or Offline.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"onlineState")]
    public enum onlineState
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"Unknown", Value = 0)]
        Unknown = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Online", Value = 1)]
        Online = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Offline", Value = 2)]
        Offline = 2,
    }
    
}

#pragma warning restore CS1591, CS0612
