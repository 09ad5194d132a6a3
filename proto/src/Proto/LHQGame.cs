/*
 * Declares the protobuf-net contracts for one LHQ game's data. LHQGameInfo pairs an option with an
 * LHQResult, and the nested LHQGame namespace holds the types the result is built from. An
 * LHQResult holds a list of LHQResultPlayer, and each player holds LHQWord groups, loose int cards
 * and optional LHQHuData. LHQFangZi, LHQBadCards and LHQChiWords reuse LHQWord or int card lists,
 * keyed by seat where one is present. Every class implements IExtensible, so fields with unknown
 * tags are kept on read and written back on write. Peers match fields by ProtoMember number, so
 * renumbering a member breaks existing peers while renaming one does not.
 */
namespace Proto {
  
  #region Messages

  /// <summary>
  /// The contract name LHQGame differs from the class name. Protobuf wire data carries only field
  /// numbers, so the name matters only for schema export and tooling, and it does not change the
  /// bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LHQGame")]
  public class LHQGameInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Null means absent here. protobuf-net writes nothing for a null sub-message, and a reader
    /// gets null when field 1 was not sent, so check for null before dereferencing.
    /// </summary>
    private LHQOption _option = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"option", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public LHQOption option
    {
      get { return _option; }
      set { _option = value; }
    }
  
    /// <summary>
    /// The same null-means-absent rule applies as for option, so a message that carries only an
    /// option decodes with result left null.
    /// </summary>
    private LHQGame.LHQResult _result = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public LHQGame.LHQResult result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Holds fields whose tags this class does not declare, and is created only when needed. When a
    /// newer message is read, its unknown fields land here, and writing this object sends them back
    /// out, so they are not lost.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// protobuf-net calls this explicit interface method. With createIfMissing false it can return
    /// null when nothing unknown was read, so ordinary messages allocate no extension storage.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  namespace LHQGame
  {
    
    #region Nested Types
    /// <summary>
    /// One group of cards as sent over the wire: the card ints, the group kind, a free-form mark,
    /// the pao variant and an attached huxi value. LHQWord is the element type of every group list
    /// in this namespace.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LHQWord")]
    public class LHQWord : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// The list is readonly and exposes a getter only, so protobuf-net appends decoded items to
      /// this existing list instead of replacing it. Decoding into a reused instance therefore adds
      /// to the cards it already holds, so clear the list first when reusing an instance.
      /// </summary>
      private readonly global::System.Collections.Generic.List<int> _cards = new global::System.Collections.Generic.List<int>();
      /// <summary>
      /// The field has no IsPacked, so each card is written as its own tag-and-varint pair.
      /// TwosComplement means a plain varint: values 0 to 127 take one byte, while a negative value
      /// is sign-extended and takes ten bytes.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> cards
      {
        get { return _cards; }
      }
  
      /// <summary>
      /// Chi is the enum's zero and also the DefaultValue, so a Chi word is never written. A reader
      /// that receives no type field also sees Chi, so an explicit Chi and a missing field cannot
      /// be told apart.
      /// </summary>
      private LHQGame.LHQWord.lhqWordType _type = LHQGame.LHQWord.lhqWordType.Chi;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(LHQGame.LHQWord.lhqWordType.Chi)]
      public LHQGame.LHQWord.lhqWordType type
      {
        get { return _type; }
        set { _type = value; }
      }
  
      /// <summary>
      /// An empty string is both the initial value and the declared default, so an empty mark is
      /// skipped on write. An absent field reads back as empty, not null, and a null assigned here
      /// is also not written.
      /// </summary>
      private string _mark = "";
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mark", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string mark
      {
        get { return _mark; }
        set { _mark = value; }
      }
  
      /// <summary>
      /// HandPao, value 0, is both the initial value and the declared default. Only WeiPao (1) or
      /// PengPao (2) cause field 4 to be written.
      /// </summary>
      private LHQGame.LHQWord.ePaoType _paoType = LHQGame.LHQWord.ePaoType.HandPao;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"paoType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(LHQGame.LHQWord.ePaoType.HandPao)]
      public LHQGame.LHQWord.ePaoType paoType
      {
        get { return _paoType; }
        set { _paoType = value; }
      }
  
      /// <summary>
      /// A huxi of zero is skipped on write, and a negative huxi costs ten bytes as a sign-extended
      /// varint. For example, huxi 6 is written as the tag byte 0x28 (field 5 shifted left 3, wire
      /// type 0) followed by 0x06.
      /// </summary>
      private int _huxi = 0;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"huxi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0)]
      public int huxi
      {
        get { return _huxi; }
        set { _huxi = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
      /// <summary>
      /// Wire values come from the explicit ProtoEnum Value numbers. Reordering the members is
      /// therefore harmless, but changing a Value changes what peers decode.
      /// </summary>
      [global::ProtoBuf.ProtoContract(Name=@"ePaoType")]
      public enum ePaoType
      {
            
        [global::ProtoBuf.ProtoEnum(Name=@"HandPao", Value=0)]
        HandPao = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"WeiPao", Value=1)]
        WeiPao = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"PengPao", Value=2)]
        PengPao = 2
      }
  
      /// <summary>
      /// Lists eight group kinds, numbered 0 to 7. Chi at 0 is the value a reader falls back to
      /// when the type field is absent, matching the field initializer above.
      /// </summary>
      [global::ProtoBuf.ProtoContract(Name=@"lhqWordType")]
      public enum lhqWordType
      {
            
        [global::ProtoBuf.ProtoEnum(Name=@"Chi", Value=0)]
        Chi = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Peng", Value=1)]
        Peng = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Kan", Value=2)]
        Kan = 2,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Wei", Value=3)]
        Wei = 3,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ChouWei", Value=4)]
        ChouWei = 4,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Pao", Value=5)]
        Pao = 5,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Ti", Value=6)]
        Ti = 6,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Bi", Value=7)]
        Bi = 7
      }
    
    }
  
    /// <summary>
    /// Pairs one seat number with that seat's list of LHQWord groups. Seat 0 is the default and is
    /// not written, so seat 0 and a missing seat read back the same.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LHQFangZi")]
    public class LHQFangZi : global::ProtoBuf.IExtensible
    {
      private int _seat = 0;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0)]
      public int seat
      {
        get { return _seat; }
        set { _seat = value; }
      }
  
      /// <summary>
      /// Each LHQWord is written in list order as a length-delimited sub-message under tag 2, and
      /// decoding appends them in that same order. An empty list writes nothing and reads back as
      /// an empty list, never null.
      /// </summary>
      private readonly global::System.Collections.Generic.List<LHQGame.LHQWord> _fangzis = new global::System.Collections.Generic.List<LHQGame.LHQWord>();
      [global::ProtoBuf.ProtoMember(2, Name=@"fangzis", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<LHQGame.LHQWord> fangzis
      {
        get { return _fangzis; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Has the same seat-plus-list shape as LHQFangZi, but holds plain int cards instead of LHQWord
    /// groups.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LHQBadCards")]
    public class LHQBadCards : global::ProtoBuf.IExtensible
    {
      private int _seat = 0;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0)]
      public int seat
      {
        get { return _seat; }
        set { _seat = value; }
      }
  
      /// <summary>
      /// Written as repeated non-packed varints under tag 2. Duplicates are kept and order is
      /// preserved, because each decoded value is appended.
      /// </summary>
      private readonly global::System.Collections.Generic.List<int> _cards = new global::System.Collections.Generic.List<int>();
      [global::ProtoBuf.ProtoMember(2, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> cards
      {
        get { return _cards; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Wraps a single repeated LHQWord field and carries no seat of its own.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LHQChiWords")]
    public class LHQChiWords : global::ProtoBuf.IExtensible
    {
      private readonly global::System.Collections.Generic.List<LHQGame.LHQWord> _lhqWords = new global::System.Collections.Generic.List<LHQGame.LHQWord>();
      [global::ProtoBuf.ProtoMember(1, Name=@"lhqWords", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<LHQGame.LHQWord> lhqWords
      {
        get { return _lhqWords; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Unlike the other enums here, it has no member with value 0, so default(eLHQHuType) is not a
    /// named member. The named values are the ProtoEnum numbers 1 to 9.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"eLHQHuType")]
    public enum eLHQHuType
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"TIANHU", Value=1)]
      TIANHU = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"DITU", Value=2)]
      DITU = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"HEIHU", Value=3)]
      HEIHU = 3,
            
      [global::ProtoBuf.ProtoEnum(Name=@"HONGHU", Value=4)]
      HONGHU = 4,
            
      [global::ProtoBuf.ProtoEnum(Name=@"YIDIANHONG", Value=5)]
      YIDIANHONG = 5,
            
      [global::ProtoBuf.ProtoEnum(Name=@"PINGHU", Value=6)]
      PINGHU = 6,
            
      [global::ProtoBuf.ProtoEnum(Name=@"FANGPAOHU", Value=7)]
      FANGPAOHU = 7,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ZIMOHU", Value=8)]
      ZIMOHU = 8,
            
      [global::ProtoBuf.ProtoEnum(Name=@"HUANGZHUANG", Value=9)]
      HUANGZHUANG = 9
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LHQHuData")]
    public class LHQHuData : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// score, hucard and hucardtype all default to 0 and are omitted on write when they are 0. A
      /// reader therefore cannot distinguish a zero hucard from no hucard.
      /// </summary>
      private int _score = 0;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0)]
      public int score
      {
        get { return _score; }
        set { _score = value; }
      }
  
      private int _hucard = 0;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hucard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0)]
      public int hucard
      {
        get { return _hucard; }
        set { _hucard = value; }
      }
  
      private int _hucardtype = 0;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"hucardtype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0)]
      public int hucardtype
      {
        get { return _hucardtype; }
        set { _hucardtype = value; }
      }
  
      /// <summary>
      /// Several hu kinds can be listed together, each written as its own varint of the enum
      /// number. For example, ZIMOHU then HEIHU becomes 8 then 3 under tag 4 and decodes back in
      /// that order.
      /// </summary>
      private readonly global::System.Collections.Generic.List<LHQGame.eLHQHuType> _huType = new global::System.Collections.Generic.List<LHQGame.eLHQHuType>();
      [global::ProtoBuf.ProtoMember(4, Name=@"huType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<LHQGame.eLHQHuType> huType
      {
        get { return _huType; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Holds one player's entry in a result: the seat, the seat's word groups and remaining cards,
    /// profile fields, counters, totalscore and localScore, and optional hu details.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LHQResultPlayer")]
    public class LHQResultPlayer : global::ProtoBuf.IExtensible
    {
      private int _seat = 0;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0)]
      public int seat
      {
        get { return _seat; }
        set { _seat = value; }
      }
  
      /// <summary>
      /// words and cards are independent lists, and nothing in this class checks how the two
      /// relate.
      /// </summary>
      private readonly global::System.Collections.Generic.List<LHQGame.LHQWord> _words = new global::System.Collections.Generic.List<LHQGame.LHQWord>();
      [global::ProtoBuf.ProtoMember(2, Name=@"words", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<LHQGame.LHQWord> words
      {
        get { return _words; }
      }
  
      private readonly global::System.Collections.Generic.List<int> _cards = new global::System.Collections.Generic.List<int>();
      [global::ProtoBuf.ProtoMember(3, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> cards
      {
        get { return _cards; }
      }
  
      /// <summary>
      /// The string fields default to empty and are skipped when empty, so decoding never yields
      /// null for them.
      /// </summary>
      private string _headimgurl = "";
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"headimgurl", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string headimgurl
      {
        get { return _headimgurl; }
        set { _headimgurl = value; }
      }
  
      private int _id = 0;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0)]
      public int id
      {
        get { return _id; }
        set { _id = value; }
      }
  
      private string _nickname = "";
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string nickname
      {
        get { return _nickname; }
        set { _nickname = value; }
      }
  
      private int _sex = 0;
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0)]
      public int sex
      {
        get { return _sex; }
        set { _sex = value; }
      }
  
      /// <summary>
      /// The counters in fields 8 to 10 are plain ints with 0 as default.
      /// </summary>
      private int _zhongzhuangcount = 0;
      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"zhongzhuangcount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0)]
      public int zhongzhuangcount
      {
        get { return _zhongzhuangcount; }
        set { _zhongzhuangcount = value; }
      }
  
      private int _hupaicount = 0;
      [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"hupaicount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0)]
      public int hupaicount
      {
        get { return _hupaicount; }
        set { _hupaicount = value; }
      }
  
      private int _dianpaocount = 0;
      [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"dianpaocount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0)]
      public int dianpaocount
      {
        get { return _dianpaocount; }
        set { _dianpaocount = value; }
      }
  
      /// <summary>
      /// A negative totalscore is valid on the wire but costs ten bytes as a sign-extended varint.
      /// </summary>
      private int _totalscore = 0;
      [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"totalscore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0)]
      public int totalscore
      {
        get { return _totalscore; }
        set { _totalscore = value; }
      }
  
      /// <summary>
      /// huData stays null when field 12 is absent, so readers must check it for null before use.
      /// </summary>
      private LHQGame.LHQHuData _huData = null;
      [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"huData", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public LHQGame.LHQHuData huData
      {
        get { return _huData; }
        set { _huData = value; }
      }
  
      private int _localScore = 0;
      [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"localScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0)]
      public int localScore
      {
        get { return _localScore; }
        set { _localScore = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LHQResult")]
    public class LHQResult : global::ProtoBuf.IExtensible
    {
      private int _id = 0;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0)]
      public int id
      {
        get { return _id; }
        set { _id = value; }
      }
  
      private int _owner = 0;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"owner", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0)]
      public int owner
      {
        get { return _owner; }
        set { _owner = value; }
      }
  
      /// <summary>
      /// The remaining cards are written as repeated varints, and an empty list costs no bytes.
      /// </summary>
      private readonly global::System.Collections.Generic.List<int> _leftcards = new global::System.Collections.Generic.List<int>();
      [global::ProtoBuf.ProtoMember(3, Name=@"leftcards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> leftcards
      {
        get { return _leftcards; }
      }
  
      /// <summary>
      /// Each entry is a nested length-delimited message, and list order is kept on the wire.
      /// Nothing in this class ties a list index to a seat, so match players by their seat field.
      /// </summary>
      private readonly global::System.Collections.Generic.List<LHQGame.LHQResultPlayer> _players = new global::System.Collections.Generic.List<LHQGame.LHQResultPlayer>();
      [global::ProtoBuf.ProtoMember(4, Name=@"players", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<LHQGame.LHQResultPlayer> players
      {
        get { return _players; }
      }
  
      /// <summary>
      /// false is the default and is not written, so only a true showfinal produces field 5, as the
      /// tag 0x28 followed by 0x01.
      /// </summary>
      private bool _showfinal = false;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"showfinal", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(false)]
      public bool showfinal
      {
        get { return _showfinal; }
        set { _showfinal = value; }
      }
  
      /// <summary>
      /// Normal is both the initial value and the declared default, so a Normal result omits field
      /// 6.
      /// </summary>
      private global::Proto.gameResultType _resultType = global::Proto.gameResultType.Normal;
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"resultType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(global::Proto.gameResultType.Normal)]
      public global::Proto.gameResultType resultType
      {
        get { return _resultType; }
        set { _resultType = value; }
      }
  
      /// <summary>
      /// thisround and totalround both read as 0 when unset, so a reader cannot tell 0 from absent.
      /// </summary>
      private int _thisround = 0;
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"thisround", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0)]
      public int thisround
      {
        get { return _thisround; }
        set { _thisround = value; }
      }
  
      private int _totalround = 0;
      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"totalround", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0)]
      public int totalround
      {
        get { return _totalround; }
        set { _totalround = value; }
      }
  
      /// <summary>
      /// hupaiseat and fangpaoseat default to 0, so on the wire seat 0 and no seat read the same.
      /// </summary>
      private int _hupaiseat = 0;
      [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"hupaiseat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0)]
      public int hupaiseat
      {
        get { return _hupaiseat; }
        set { _hupaiseat = value; }
      }
  
      private int _fangpaoseat = 0;
      [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"fangpaoseat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0)]
      public int fangpaoseat
      {
        get { return _fangpaoseat; }
        set { _fangpaoseat = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
      /// <summary>
      /// This enum is declared inside LHQResult, so its full name is
      /// Proto.LHQGame.LHQResult.gameResultType. Its wire numbers are 0 to 2.
      /// </summary>
      [global::ProtoBuf.ProtoContract(Name=@"gameResultType")]
      public enum gameResultType
      {
            
        [global::ProtoBuf.ProtoEnum(Name=@"Normal", Value=0)]
        Normal = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"HuangZhuang", Value=1)]
        HuangZhuang = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Dissoved", Value=2)]
        Dissoved = 2
      }
    
    }
  
    #endregion
  
  }

  #endregion

}
