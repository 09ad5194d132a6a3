/*
 * Describes one seated player as a protobuf-net message: identity, table position, readiness,
 * online state, huxi counters, and hand and bad-card lists. Down-word lists for three games sit
 * side by side under tags 18 to 20, each typed to its own game's word class, and the WHZ list uses
 * WHZWord from the WHZGame contracts. The class only stores values and keeps unknown tags in its
 * extension object.
 */
namespace Proto {
  
  #region Messages
  /// <summary>
  /// Each property pairs a private field with a ProtoMember tag. Scalars carry a DefaultValue that
  /// matches their initializer, so unchanged values are left off the wire.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ZPPlayer")]
  public class ZPPlayer : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// An id of 0 matches DefaultValue(0) and is not written.
    /// </summary>
    private int _id = 0;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }

    /// <summary>
    /// A nickname equal to the DefaultValue is not written, and the initializer keeps the property
    /// non-null after construction.
    /// </summary>
    private string _nickname = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string nickname
    {
      get { return _nickname; }
      set { _nickname = value; }
    }

    private int _sex = 0;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int sex
    {
      get { return _sex; }
      set { _sex = value; }
    }

    private string _headimgurl = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"headimgurl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string headimgurl
    {
      get { return _headimgurl; }
      set { _headimgurl = value; }
    }

    /// <summary>
    /// game, desk and seat each default to 0 and are skipped when 0, so seat 0 cannot be told apart
    /// from no seat.
    /// </summary>
    private int _game = 0;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"game", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int game
    {
      get { return _game; }
      set { _game = value; }
    }

    private int _desk = 0;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"desk", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int desk
    {
      get { return _desk; }
      set { _desk = value; }
    }

    private int _seat = 0;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int seat
    {
      get { return _seat; }
      set { _seat = value; }
    }

    /// <summary>
    /// cardnum is stored as given and is not derived from handCards here.
    /// </summary>
    private int _cardnum = 0;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"cardnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int cardnum
    {
      get { return _cardnum; }
      set { _cardnum = value; }
    }

    /// <summary>
    /// ip is a plain string with the same skip-on-default rule as nickname.
    /// </summary>
    private string _ip = "";
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"ip", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ip
    {
      get { return _ip; }
      set { _ip = value; }
    }

    /// <summary>
    /// PENGHUZI is value 0 of the nested gameType, so a player whose gametype is PENGHUZI adds no
    /// bytes for tag 10.
    /// </summary>
    private gameType _gametype = gameType.PENGHUZI;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"gametype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(gameType.PENGHUZI)]
    public gameType gametype
    {
      get { return _gametype; }
      set { _gametype = value; }
    }

    /// <summary>
    /// With DataFormat.Default a bool is a varint 0 or 1, and false is omitted.
    /// </summary>
    private bool _ready = false;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"ready", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool ready
    {
      get { return _ready; }
      set { _ready = value; }
    }

    /// <summary>
    /// The initializer and DefaultValue both name Unknown. Unknown is skipped on write and restored
    /// by the initializer on read, while other states are written.
    /// </summary>
    private global::Proto.onlineState _state = global::Proto.onlineState.Unknown;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(global::Proto.onlineState.Unknown)]
    public global::Proto.onlineState state
    {
      get { return _state; }
      set { _state = value; }
    }

    /// <summary>
    /// currentHuXi and totalhuxi are separate fields, and neither is summed from the other here.
    /// </summary>
    private int _currentHuXi = 0;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"currentHuXi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int currentHuXi
    {
      get { return _currentHuXi; }
      set { _currentHuXi = value; }
    }

    /// <summary>
    /// A get-only list: decoding appends to it, and each card gets its own tag-14 varint because
    /// the list is not packed.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _badCards = new System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(14, Name=@"badCards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> badCards
    {
      get { return _badCards; }
    }

    /// <summary>
    /// handCards follows the same rule under tag 15, so reusing a ZPPlayer instance for a second
    /// read adds to the earlier hand.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _handCards = new System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(15, Name=@"handCards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> handCards
    {
      get { return _handCards; }
    }

    private int _totalhuxi = 0;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"totalhuxi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int totalhuxi
    {
      get { return _totalhuxi; }
      set { _totalhuxi = value; }
    }

    private int _zhongZhuang = 0;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"zhongZhuang", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int zhongZhuang
    {
      get { return _zhongZhuang; }
      set { _zhongZhuang = value; }
    }
  
    /// <summary>
    /// Holds PHZGame.PHZWord entries under tag 18. Each list under tags 18 to 20 is independent,
    /// and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PHZGame.PHZWord> _phzDownwords = new System.Collections.Generic.List<PHZGame.PHZWord>();
    [global::ProtoBuf.ProtoMember(18, Name=@"phzDownwords", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PHZGame.PHZWord> phzDownwords
    {
      get { return _phzDownwords; }
    }
  
    /// <summary>
    /// Holds WHZGame.WHZWord entries under tag 19, each encoded as a nested message.
    /// </summary>
    private readonly global::System.Collections.Generic.List<WHZGame.WHZWord> _whzDownwords = new System.Collections.Generic.List<WHZGame.WHZWord>();
    [global::ProtoBuf.ProtoMember(19, Name=@"whzDownwords", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<WHZGame.WHZWord> whzDownwords
    {
      get { return _whzDownwords; }
    }
  
    /// <summary>
    /// Holds LHQGame.LHQWord entries under tag 20, appended on read like the other lists.
    /// </summary>
    private readonly global::System.Collections.Generic.List<LHQGame.LHQWord> _lhqDownwords = new System.Collections.Generic.List<LHQGame.LHQWord>();
    [global::ProtoBuf.ProtoMember(20, Name=@"lhqDownwords", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<LHQGame.LHQWord> lhqDownwords
    {
      get { return _lhqDownwords; }
    }
  
    /// <summary>
    /// isZuoXing and isWufuAlarm default to false and are written only when true.
    /// </summary>
    private bool _isZuoXing = false;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"isZuoXing", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool isZuoXing
    {
      get { return _isZuoXing; }
      set { _isZuoXing = value; }
    }
    private bool _isWufuAlarm = false;
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"isWufuAlarm", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool isWufuAlarm
    {
      get { return _isWufuAlarm; }
      set { _isWufuAlarm = value; }
    }


    /// <summary>
    /// The nested gameType values 0 to 4 are fixed on the wire by their ProtoEnum attributes.
    /// Renumbering a member changes how existing data decodes.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"gameType")]
    public enum gameType
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"PENGHUZI", Value=0)]
      PENGHUZI = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"WANGWANGHU", Value=1)]
      WANGWANGHU = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"NIUNIUHU", Value=2)]
      NIUNIUHU = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"LUANHUANZHAO", Value=3)]
      LUANHUANZHAO = 3,
            
      [global::ProtoBuf.ProtoEnum(Name=@"DAKOUFEN", Value=4)]
      DAKOUFEN = 4
    }

    /// <summary>
    /// The nested onlineState values are 1, 2 and 4, so default(onlineState), which is 0, matches
    /// no member.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"onlineState")]
    public enum onlineState
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"Online", Value=1)]
      Online = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Offline", Value=2)]
      Offline = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Unknown", Value=4)]
      Unknown = 4
    }
  
    /// <summary>
    /// Starts null and is filled by the helper when createIfMissing is true. Where it is declared
    /// has no effect on encoding, which follows tag numbers only.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  #endregion

}
