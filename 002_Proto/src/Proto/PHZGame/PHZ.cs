using ProtoBuf;
using System;
using System.Collections.Generic;

namespace Proto.PHZGame
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PHZResult")]
  public partial class PHZResult : global::ProtoBuf.IExtensible
  {
    private int _sound = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int sound
    {
      get { return _sound; }
      set { _sound = value; }
    }

    private readonly global::System.Collections.Generic.List<Proto.PHZGame.PHZResultPlayer> _players = new global::System.Collections.Generic.List<Proto.PHZGame.PHZResultPlayer>();
    [global::ProtoBuf.ProtoMember(2, Name=@"players", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Proto.PHZGame.PHZResultPlayer> players
    {
      get { return _players; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PHZResultPlayer")]
  public partial class PHZResultPlayer : global::ProtoBuf.IExtensible
  {
    private int _seat;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int seat
    {
      get { return _seat; }
      set { _seat = value; }
    }

    private readonly global::System.Collections.Generic.List<Proto.PHZGame.PHZWord> _words = new global::System.Collections.Generic.List<Proto.PHZGame.PHZWord>();
    [global::ProtoBuf.ProtoMember(2, Name=@"words", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Proto.PHZGame.PHZWord> words
    {
      get { return _words; }
    }

    private readonly global::System.Collections.Generic.List<int> _cards = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(3, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> cards
    {
      get { return _cards; }
    }

		private string _headimgurl;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"headimgurl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string headimgurl
    {
      get { return _headimgurl; }
      set { _headimgurl = value; }
    }

    private int _id = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }

    private string _nickname;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string nickname
    {
      get { return _nickname; }
      set { _nickname = value; }
    }

    private int _sex = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int sex
    {
      get { return _sex; }
      set { _sex = value; }
    }

    private int _zhongzhuangcount = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"zhongzhuangcount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int zhongzhuangcount
    {
      get { return _zhongzhuangcount; }
      set { _zhongzhuangcount = value; }
    }

    private int _hupaicount = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"hupaicount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int hupaicount
    {
      get { return _hupaicount; }
      set { _hupaicount = value; }
    }

    private int _dianpaocount = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"dianpaocount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int dianpaocount
    {
      get { return _dianpaocount; }
      set { _dianpaocount = value; }
    }

    private int _totalscore = default(int);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"totalscore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int totalscore
    {
      get { return _totalscore; }
      set { _totalscore = value; }
    }

    private Proto.PHZGame.PHZHuData _huData = null;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"huData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Proto.PHZGame.PHZHuData huData
    {
      get { return _huData; }
      set { _huData = value; }
    }

    private int _localScore = default(int);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"localScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int localScore
    {
      get { return _localScore; }
      set { _localScore = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PHZWord")]
  public partial class PHZWord : global::ProtoBuf.IExtensible
  {
    private readonly global::System.Collections.Generic.List<int> _cards = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> cards
    {
      get { return _cards; }
    }

    private Proto.PHZGame.PHZWord.phzWordType _type = Proto.PHZGame.PHZWord.phzWordType.NORMAL;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(Proto.PHZGame.PHZWord.phzWordType.NORMAL)]
    public Proto.PHZGame.PHZWord.phzWordType type
    {
      get { return _type; }
      set { _type = value; }
    }
    [global::ProtoBuf.ProtoContract(Name=@"phzWordType")]
    public enum phzWordType
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"NORMAL")]
      NORMAL = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"HU")]
      HU = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ANGANG")]
      ANGANG = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"MINGGANG")]
      MINGGANG = 3,
            
      [global::ProtoBuf.ProtoEnum(Name=@"WEAVE_PENG")]
      WEAVE_PENG = 4,
            
      [global::ProtoBuf.ProtoEnum(Name=@"WEAVE_LEFT")]
      WEAVE_LEFT = 5,
            
      [global::ProtoBuf.ProtoEnum(Name=@"WEAVE_RIGHT")]
      WEAVE_RIGHT = 6,
            
      [global::ProtoBuf.ProtoEnum(Name=@"WEAVE_CENTER")]
      WEAVE_CENTER = 7
    }
  
    [global::ProtoBuf.ProtoContract(Name=@"ePaoType")]
    public enum ePaoType
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"Null")]
      Null = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Zi")]
      Zi = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Ziji")]
      Ziji = 2
    }
  
    private string _mark;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mark", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string mark
    {
      get { return _mark; }
      set { _mark = value; }
    }

    private Proto.PHZGame.PHZWord.ePaoType _paoType = Proto.PHZGame.PHZWord.ePaoType.Null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"paoType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(Proto.PHZGame.PHZWord.ePaoType.Null)]
    public Proto.PHZGame.PHZWord.ePaoType paoType
    {
      get { return _paoType; }
      set { _paoType = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
