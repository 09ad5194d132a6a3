/*
 * Declares the protobuf-net message contracts for one game's round data: word groups of cards,
 * per-seat word and card lists, win details, per-player result rows and the round result, all
 * wrapped by WHZGameInfo. Writing a WHZGameInfo writes its WHZResult, which writes each
 * WHZResultPlayer, and each row writes its WHZWord list and its optional WHZHuData. The binary
 * form depends only on tag numbers and data formats, so those must not change for data already in
 * use. The classes store values and enforce no rules on them. Each class keeps an extension object
 * so that fields with tags it does not declare are kept through a read and a later write.
 */
#pragma warning disable CS0612, CS1591, CS3021, CA1707, IDE1006
namespace Proto
{

    /// <summary>
    /// Top-level message holding the option and the round result. The contract name differs from
    /// the C# class name because C# cannot declare a class WHZGame beside the namespace
    /// Proto.WHZGame. The contract name only affects generated schema, not the bytes, which carry
    /// tag numbers only.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"WHZGame")]
    public class WHZGameInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starts null and is created by Extensible.GetExtensionObject only when createIfMissing is
        /// true. Bytes for tags that no member claims are stored here and written back out when the
        /// object is serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The null initializer and DefaultValue(null) agree, so an unset option writes nothing for
        /// tag 1 and reads back as null. Callers must check for null before use.
        /// </summary>
        private WHZOption _option = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"option", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public WHZOption option
        {
            get { return _option; }
            set { _option = value; }
        }
        /// <summary>
        /// Like option, this can be null both before and after a round trip when no result was set.
        /// </summary>
        private WHZGame.WHZResult _result = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public WHZGame.WHZResult result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// protobuf-net calls this through the interface. The ref argument lets the helper assign
        /// extensionObject the first time an extension is needed.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    namespace WHZGame
    {

        /// <summary>
        /// One group of cards with its kind, a mark, two piao sub-kinds and its huxi value.
        /// WHZFangZi, WHZChiWords, WHZResultPlayer and ZPPlayer all use it as a list element.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"WHZWord")]
        public class WHZWord : global::ProtoBuf.IExtensible
        {
            private global::ProtoBuf.IExtension extensionObject;
            /// <summary>
            /// This is a read-only field behind a get-only property, so protobuf-net adds decoded
            /// elements to the existing list instead of replacing it. Deserializing into an
            /// instance that already has cards therefore appends to them.
            /// </summary>
            private readonly global::System.Collections.Generic.List<int> _cards = new global::System.Collections.Generic.List<int>();
            /// <summary>
            /// No IsPacked is set, so each card is written with its own tag. TwosComplement is a
            /// plain varint, so a negative card code costs ten bytes, while 0 to 127 costs one.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, Name = @"cards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public global::System.Collections.Generic.List<int> cards
            {
                get { return _cards; }
            }

            /// <summary>
            /// The initializer and DefaultValue both name Chi. The writer skips a value equal to
            /// DefaultValue, and the reader leaves the initializer in place. If the two ever
            /// differ, a Chi that was skipped on write would read back as the initializer's value.
            /// </summary>
            private WHZGame.WHZWord.whzWordType _type = WHZGame.WHZWord.whzWordType.Chi;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(WHZGame.WHZWord.whzWordType.Chi)]
            public WHZGame.WHZWord.whzWordType type
            {
                get { return _type; }
                set { _type = value; }
            }

            /// <summary>
            /// A mark of 0 matches DefaultValue and is not written, so 0 and "never set" look the
            /// same on the wire.
            /// </summary>
            private int _mark = 0;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"mark", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int mark
            {
                get { return _mark; }
                set { _mark = value; }
            }

            /// <summary>
            /// ZiPiao is value 0, so a word with the default NW piao type adds no bytes for tag 4.
            /// </summary>
            private WHZGame.WHZWord.ePiaoTypeNW _piaoTypeNW = WHZGame.WHZWord.ePiaoTypeNW.ZiPiao;
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"piaoTypeNW", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(WHZGame.WHZWord.ePiaoTypeNW.ZiPiao)]
            public WHZGame.WHZWord.ePiaoTypeNW piaoTypeNW
            {
                get { return _piaoTypeNW; }
                set { _piaoTypeNW = value; }
            }

            /// <summary>
            /// PengPiao is value 0 and is likewise omitted when it is the value.
            /// </summary>
            private WHZGame.WHZWord.ePiaoTypePS _piaoTypePS = WHZGame.WHZWord.ePiaoTypePS.PengPiao;
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"piaoTypePS", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(WHZGame.WHZWord.ePiaoTypePS.PengPiao)]
            public WHZGame.WHZWord.ePiaoTypePS piaoTypePS
            {
                get { return _piaoTypePS; }
                set { _piaoTypePS = value; }
            }

            /// <summary>
            /// huxi is stored as given and is not computed from cards or type here. A value of 0 is
            /// not written.
            /// </summary>
            private int _huxi = 0;
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"huxi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int huxi
            {
                get { return _huxi; }
                set { _huxi = value; }
            }
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

            /// <summary>
            /// The ProtoEnum attributes fix the wire numbers. Value 2 has no member. Renumbering
            /// any member changes what already-stored data decodes to.
            /// </summary>
            [global::ProtoBuf.ProtoContract(Name = @"whzWordType")]
            public enum whzWordType
            {
                
                [global::ProtoBuf.ProtoEnum(Name = @"Chi", Value = 0)]
                Chi = 0,
                
                [global::ProtoBuf.ProtoEnum(Name = @"Peng", Value = 1)]
                Peng = 1,
                
                [global::ProtoBuf.ProtoEnum(Name = @"Wai", Value = 3)]
                Wai = 3,
                
                [global::ProtoBuf.ProtoEnum(Name = @"ChouWai", Value = 4)]
                ChouWai = 4,
                
                [global::ProtoBuf.ProtoEnum(Name = @"Piao", Value = 5)]
                Piao = 5,
                
                [global::ProtoBuf.ProtoEnum(Name = @"Qin", Value = 6)]
                Qin = 6
            }

            /// <summary>
            /// The two values 0 and 1 select between the NW piao variants. The default, ZiPiao, is
            /// the one left off the wire.
            /// </summary>
            [global::ProtoBuf.ProtoContract(Name = @"ePiaoTypeNW")]
            public enum ePiaoTypeNW
            {
                
                [global::ProtoBuf.ProtoEnum(Name = @"ZiPiao", Value = 0)]
                ZiPiao = 0,
                
                [global::ProtoBuf.ProtoEnum(Name = @"WaiPiao", Value = 1)]
                WaiPiao = 1
            }

            /// <summary>
            /// The two values 0 and 1 select between the PS piao variants, with PengPiao as the
            /// omitted default.
            /// </summary>
            [global::ProtoBuf.ProtoContract(Name = @"ePiaoTypePS")]
            public enum ePiaoTypePS
            {
                
                [global::ProtoBuf.ProtoEnum(Name = @"PengPiao", Value = 0)]
                PengPiao = 0,
                
                [global::ProtoBuf.ProtoEnum(Name = @"ShouPiao", Value = 1)]
                ShouPiao = 1
            }

        }

        /// <summary>
        /// Holds a list of words together with the seat they belong to.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"WHZFangZi")]
        public class WHZFangZi : global::ProtoBuf.IExtensible
        {
            private global::ProtoBuf.IExtension extensionObject;
            /// <summary>
            /// A get-only list, so repeated reads into one instance append words. An empty list
            /// writes nothing for tag 1.
            /// </summary>
            private readonly global::System.Collections.Generic.List<WHZGame.WHZWord> _fangzis = new global::System.Collections.Generic.List<WHZGame.WHZWord>();
            [global::ProtoBuf.ProtoMember(1, Name = @"fangzis", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<WHZGame.WHZWord> fangzis
            {
                get { return _fangzis; }
            }

            /// <summary>
            /// Seat 0 equals the default and is skipped, so a reader cannot tell seat 0 from a seat
            /// that was never set.
            /// </summary>
            private int _seat = 0;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int seat
            {
                get { return _seat; }
                set { _seat = value; }
            }
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Holds card codes for one seat. The fields are declared before their properties, but the
        /// tag numbers alone set the wire order.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"WHZBadCards")]
        public class WHZBadCards : global::ProtoBuf.IExtensible
        {
            private global::ProtoBuf.IExtension extensionObject;
            private int _seat = 0;
            /// <summary>
            /// Each element is written as its own varint under tag 2. The list only ever grows
            /// during deserialization.
            /// </summary>
            private readonly global::System.Collections.Generic.List<int> _cards = new global::System.Collections.Generic.List<int>();
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int seat
            {
                get { return _seat; }
                set { _seat = value; }
            }
            [global::ProtoBuf.ProtoMember(2, Name = @"cards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public global::System.Collections.Generic.List<int> cards
            {
                get { return _cards; }
            }
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Holds only a list of words. An instance with an empty list serializes to no bytes, apart
        /// from any kept extension data.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"WHZChiWords")]
        public class WHZChiWords : global::ProtoBuf.IExtensible
        {
            private global::ProtoBuf.IExtension extensionObject;
            private readonly global::System.Collections.Generic.List<WHZGame.WHZWord> _whzWords = new global::System.Collections.Generic.List<WHZGame.WHZWord>();
            [global::ProtoBuf.ProtoMember(1, Name = @"whzWords", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<WHZGame.WHZWord> whzWords
            {
                get { return _whzWords; }
            }
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Win details for a round: score, the card, its type, the list of hu types, beishu and
        /// difen. Each value is stored as supplied, and none is derived from the others here.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"WHZHuData")]
        public class WHZHuData : global::ProtoBuf.IExtensible
        {
            private global::ProtoBuf.IExtension extensionObject;

            /// <summary>
            /// A negative score is allowed by the int type but costs ten bytes on the wire with
            /// TwosComplement.
            /// </summary>
            private int _score = 0;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int score
            {
                get { return _score; }
                set { _score = value; }
            }

            private int _hucard = 0;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"hucard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int hucard
            {
                get { return _hucard; }
                set { _hucard = value; }
            }

            private int _hucardtype = 0;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"hucardtype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int hucardtype
            {
                get { return _hucardtype; }
                set { _hucardtype = value; }
            }

            /// <summary>
            /// Each element is written as the varint of its eWHZHuType number under tag 4. Several
            /// types can be listed, and order and duplicates are kept as given.
            /// </summary>
            private readonly global::System.Collections.Generic.List<WHZGame.eWHZHuType> _huType = new global::System.Collections.Generic.List<WHZGame.eWHZHuType>();
            [global::ProtoBuf.ProtoMember(4, Name = @"huType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public global::System.Collections.Generic.List<WHZGame.eWHZHuType> huType
            {
                get { return _huType; }
            }

            /// <summary>
            /// beishu and difen are plain ints with 0 as the omitted default. Nothing here
            /// multiplies or combines them with score.
            /// </summary>
            private int _beishu = 0;
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"beishu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int beishu
            {
                get { return _beishu; }
                set { _beishu = value; }
            }

            private int _difen = 0;
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"difen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int difen
            {
                get { return _difen; }
                set { _difen = value; }
            }
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Result row for one seat: its words, its cards, identity fields, counters, totals and
        /// optional win details.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"WHZResultPlayer")]
        public class WHZResultPlayer : global::ProtoBuf.IExtensible
        {
            private global::ProtoBuf.IExtension extensionObject;
            private int _seat = 0;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int seat
            {
                get { return _seat; }
                set { _seat = value; }
            }
            /// <summary>
            /// The words decoded from tag 2 are appended to this existing list, one WHZWord message
            /// per element.
            /// </summary>
            private readonly global::System.Collections.Generic.List<WHZGame.WHZWord> _words = new global::System.Collections.Generic.List<WHZGame.WHZWord>();
            [global::ProtoBuf.ProtoMember(2, Name = @"words", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<WHZGame.WHZWord> words
            {
                get { return _words; }
            }

            /// <summary>
            /// The card codes are kept in wire order, each as its own tag-3 varint.
            /// </summary>
            private readonly global::System.Collections.Generic.List<int> _cards = new global::System.Collections.Generic.List<int>();
            [global::ProtoBuf.ProtoMember(3, Name = @"cards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public global::System.Collections.Generic.List<int> cards
            {
                get { return _cards; }
            }

            /// <summary>
            /// Starts as a non-null string, and a value equal to DefaultValue is not written.
            /// Setting it to null makes the writer skip it, and it then reads back as the
            /// initializer's value.
            /// </summary>
            private string _headimgurl = "";
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"headimgurl", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string headimgurl
            {
                get { return _headimgurl; }
                set { _headimgurl = value; }
            }
            private int _id = 0;
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int id
            {
                get { return _id; }
                set { _id = value; }
            }
            private string _nickname = "";
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string nickname
            {
                get { return _nickname; }
                set { _nickname = value; }
            }
            private int _sex = 0;
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int sex
            {
                get { return _sex; }
                set { _sex = value; }
            }
            /// <summary>
            /// shencount, huocount and hupaicount are counts supplied by the caller. A value of 0
            /// is omitted.
            /// </summary>
            private int _shencount = 0;
            [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"shencount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int shencount
            {
                get { return _shencount; }
                set { _shencount = value; }
            }
            private int _huocount = 0;
            [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"huocount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int huocount
            {
                get { return _huocount; }
                set { _huocount = value; }
            }
            /// <summary>
            /// waiyuan and neiyuan are separate int lists under tags 10 and 11. Each appends on
            /// read like the other get-only lists.
            /// </summary>
            private readonly global::System.Collections.Generic.List<int> _waiyuan = new global::System.Collections.Generic.List<int>();
            [global::ProtoBuf.ProtoMember(10, Name = @"waiyuan", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public global::System.Collections.Generic.List<int> waiyuan
            {
                get { return _waiyuan; }
            }

            private readonly global::System.Collections.Generic.List<int> _neiyuan = new global::System.Collections.Generic.List<int>();
            [global::ProtoBuf.ProtoMember(11, Name = @"neiyuan", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public global::System.Collections.Generic.List<int> neiyuan
            {
                get { return _neiyuan; }
            }

            private int _hupaicount = 0;
            [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"hupaicount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int hupaicount
            {
                get { return _hupaicount; }
                set { _hupaicount = value; }
            }
            /// <summary>
            /// totalscore and localScore are independent fields, and neither is computed from the
            /// other or from huData here.
            /// </summary>
            private int _totalscore = 0;
            [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"totalscore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int totalscore
            {
                get { return _totalscore; }
                set { _totalscore = value; }
            }
            /// <summary>
            /// Null unless win data was set. A row without it writes nothing for tag 14 and reads
            /// back null.
            /// </summary>
            private WHZGame.WHZHuData _huData = null;
            [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"huData", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(null)]
            public WHZGame.WHZHuData huData
            {
                get { return _huData; }
                set { _huData = value; }
            }
            private int _localScore = 0;
            [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"localScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int localScore
            {
                get { return _localScore; }
                set { _localScore = value; }
            }
            /// <summary>
            /// With DataFormat.Default a bool is a varint 0 or 1. False equals the default and is
            /// skipped.
            /// </summary>
            private bool _isZuoXing = false;
            [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"isZuoXing", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(default(bool))]
            public bool isZuoXing
            {
                get { return _isZuoXing; }
                set { _isZuoXing = value; }
            }
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Result of one round: id, owner, the cards left, the player rows, display and type flags,
        /// round counters, and the seats for hupai and fangpao.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"WHZResult")]
        public class WHZResult : global::ProtoBuf.IExtensible
        {
            private global::ProtoBuf.IExtension extensionObject;
            private int _id = 0;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int id
            {
                get { return _id; }
                set { _id = value; }
            }
            private int _owner = 0;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"owner", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int owner
            {
                get { return _owner; }
                set { _owner = value; }
            }
            /// <summary>
            /// The left cards are written one varint per element and appended on read.
            /// </summary>
            private readonly global::System.Collections.Generic.List<int> _leftcards = new global::System.Collections.Generic.List<int>();
            [global::ProtoBuf.ProtoMember(3, Name = @"leftcards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public global::System.Collections.Generic.List<int> leftcards
            {
                get { return _leftcards; }
            }

            /// <summary>
            /// List order is kept on the wire. Nothing here ties a list position to a seat, so
            /// match rows by their seat field.
            /// </summary>
            private readonly global::System.Collections.Generic.List<WHZGame.WHZResultPlayer> _players = new global::System.Collections.Generic.List<WHZGame.WHZResultPlayer>();
            [global::ProtoBuf.ProtoMember(4, Name = @"players", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<WHZGame.WHZResultPlayer> players
            {
                get { return _players; }
            }

            /// <summary>
            /// A showfinal value of false is the default and writes nothing.
            /// </summary>
            private bool _showfinal = false;
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"showfinal", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(default(bool))]
            public bool showfinal
            {
                get { return _showfinal; }
                set { _showfinal = value; }
            }
            /// <summary>
            /// The initializer and DefaultValue both name gameResultType.Normal, so Normal is
            /// omitted on write and restored by the initializer on read.
            /// </summary>
            private gameResultType _resultType = gameResultType.Normal;
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"resultType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(gameResultType.Normal)]
            public gameResultType resultType
            {
                get { return _resultType; }
                set { _resultType = value; }
            }
            /// <summary>
            /// Tags jump from 6 to 9. Any fields tagged 7 or 8 in incoming data are not matched to
            /// a member and are kept in the extension object.
            /// </summary>
            private int _thisround = 0;
            [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"thisround", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int thisround
            {
                get { return _thisround; }
                set { _thisround = value; }
            }
            /// <summary>
            /// thisround and totalround are stored separately, and nothing here checks that
            /// thisround is within totalround.
            /// </summary>
            private int _totalround = 0;
            [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"totalround", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int totalround
            {
                get { return _totalround; }
                set { _totalround = value; }
            }
            /// <summary>
            /// Seat 0 is the default and is not written, so both hupaiseat and fangpaoseat read
            /// back as 0 when unset.
            /// </summary>
            private int _hupaiseat = 0;
            [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"hupaiseat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int hupaiseat
            {
                get { return _hupaiseat; }
                set { _hupaiseat = value; }
            }
            private int _fangpaoseat = 0;
            [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"fangpaoseat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
        /// Numbering starts at 1, so default(eWHZHuType), which is 0, matches no member. The values
        /// are fixed on the wire by their ProtoEnum attributes.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"eWHZHuType")]
        public enum eWHZHuType
        {
            
            [global::ProtoBuf.ProtoEnum(Name = @"jiudui", Value = 1)]
            jiudui = 1,
            
            [global::ProtoBuf.ProtoEnum(Name = @"xiangxiangxu", Value = 2)]
            xiangxiangxu = 2,
            
            [global::ProtoBuf.ProtoEnum(Name = @"heihu", Value = 3)]
            heihu = 3,
            
            [global::ProtoBuf.ProtoEnum(Name = @"honghu", Value = 4)]
            honghu = 4,
            
            [global::ProtoBuf.ProtoEnum(Name = @"yidianhong", Value = 5)]
            yidianhong = 5,
            
            [global::ProtoBuf.ProtoEnum(Name = @"quanpenghu", Value = 6)]
            quanpenghu = 6,
            
            [global::ProtoBuf.ProtoEnum(Name = @"waifei", Value = 7)]
            waifei = 7,
            
            [global::ProtoBuf.ProtoEnum(Name = @"pengfei", Value = 8)]
            pengfei = 8,
            
            [global::ProtoBuf.ProtoEnum(Name = @"tianhu", Value = 9)]
            tianhu = 9,
            
            [global::ProtoBuf.ProtoEnum(Name = @"dihu", Value = 10)]
            dihu = 10,
            
            [global::ProtoBuf.ProtoEnum(Name = @"yijuhong", Value = 11)]
            yijuhong = 11,
            
            [global::ProtoBuf.ProtoEnum(Name = @"liangjuhong", Value = 12)]
            liangjuhong = 12,
            
            [global::ProtoBuf.ProtoEnum(Name = @"yijuhongyidianhong", Value = 13)]
            yijuhongyidianhong = 13,
            
            [global::ProtoBuf.ProtoEnum(Name = @"daidihu", Value = 14)]
            daidihu = 14,
            
            /// <summary>
            /// pinghu and huangzhuang are the last numbers, 15 and 16. Adding a member needs a new
            /// number so that stored values keep their meaning.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"pinghu", Value = 15)]
            pinghu = 15,
            
            [global::ProtoBuf.ProtoEnum(Name = @"huangzhuang", Value = 16)]
            huangzhuang = 16
        }

    }

}

#pragma warning restore CS0612, CS1591, CS3021, CA1707, IDE1006
