using System.Collections.Generic;
using ProtoBuf;

namespace Proto.WHZGame
{
  [global::ProtoBuf.ProtoContract()]
  public partial class WHZResultPlayer : IExtensible
  {
    private int _seat;
    private readonly List<WHZWord> _words = new List<WHZWord>();
    private readonly List<int> _cards = new List<int>();
    private string _headimgurl;
    private int _id;
    private string _nickname;
    private int _sex;
    private int _shencount;
    private int _huocount;
    private readonly List<int> _waiyuan = new List<int>();
    private readonly List<int> _neiyuan = new List<int>();
    private int _hupaicount;
    private int _totalscore;
    private WHZHuData _huData;
    private int _localScore;
    private bool _isZuoXing;
    private IExtension __pbn__extensionData;

    // field 1
    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int seat
    {
      get => _seat;
      set => _seat = value;
    }
    // field 2
    [global::ProtoBuf.ProtoMember(2)]
    public List<WHZWord> words
    {
      get => _words;
    }
    // field 3
    [global::ProtoBuf.ProtoMember(3)]
    public List<int> cards
    {
      get => _cards;
    }
    // field 4
    [global::ProtoBuf.ProtoMember(4)]
    [global::System.ComponentModel.DefaultValue("")]
    public string headimgurl
    {
      get => _headimgurl;
      set => _headimgurl = value;
    }
    // field 5
    [global::ProtoBuf.ProtoMember(5)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get => _id;
      set => _id = value;
    }
    // field 6
    [global::ProtoBuf.ProtoMember(6)]
    [global::System.ComponentModel.DefaultValue("")]
    public string nickname
    {
      get => _nickname;
      set => _nickname = value;
    }
    // field 7
    [global::ProtoBuf.ProtoMember(7)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int sex
    {
      get => _sex;
      set => _sex = value;
    }
    // field 8
    [global::ProtoBuf.ProtoMember(8)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int shencount
    {
      get => _shencount;
      set => _shencount = value;
    }
    // field 9
    [global::ProtoBuf.ProtoMember(9)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int huocount
    {
      get => _huocount;
      set => _huocount = value;
    }
    // field 10
    [global::ProtoBuf.ProtoMember(10)]
    public List<int> waiyuan
    {
      get => _waiyuan;
    }
    // field 11
    [global::ProtoBuf.ProtoMember(11)]
    public List<int> neiyuan
    {
      get => _neiyuan;
    }
    // field 12
    [global::ProtoBuf.ProtoMember(12)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int hupaicount
    {
      get => _hupaicount;
      set => _hupaicount = value;
    }
    // field 13
    [global::ProtoBuf.ProtoMember(13)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int totalscore
    {
      get => _totalscore;
      set => _totalscore = value;
    }
    // field 14
    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(14)]
    public WHZHuData huData
    {
      get => _huData;
      set => _huData = value;
    }
    // field 15
    [global::ProtoBuf.ProtoMember(15)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int localScore
    {
      get => _localScore;
      set => _localScore = value;
    }
    // field 16
    [global::ProtoBuf.ProtoMember(16)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isZuoXing
    {
      get => _isZuoXing;
      set => _isZuoXing = value;
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

}
