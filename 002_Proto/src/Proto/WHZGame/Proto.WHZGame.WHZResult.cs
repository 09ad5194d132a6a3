using System.Collections.Generic;
using ProtoBuf;

namespace Proto.WHZGame
{
  [global::ProtoBuf.ProtoContract()]
  public partial class WHZResult : IExtensible
  {
    private int _id;
    private int _owner;
    private readonly List<int> _leftcards = new List<int>();
    private readonly List<WHZResultPlayer> _players = new List<WHZResultPlayer>();
    private bool _showfinal;
    private gameResultType _resultType;
    private int _thisround;
    private int _totalround;
    private int _hupaiseat;
    private int _fangpaoseat;
    private IExtension __pbn__extensionData;

    // field 1
    [global::ProtoBuf.ProtoMember(1, IsRequired=true)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get => _id;
      set => _id = value;
    }
    // field 2
    [global::ProtoBuf.ProtoMember(2, IsRequired=true)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int owner
    {
      get => _owner;
      set => _owner = value;
    }
    // field 3
    [global::ProtoBuf.ProtoMember(3)]
    public List<int> leftcards
    {
      get => _leftcards;
    }
    // field 4
    [global::ProtoBuf.ProtoMember(4)]
    public List<WHZResultPlayer> players
    {
      get => _players;
    }
    // field 5
    [global::ProtoBuf.ProtoMember(5, IsRequired=true)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool showfinal
    {
      get => _showfinal;
      set => _showfinal = value;
    }
    // field 6
    [global::ProtoBuf.ProtoMember(6, IsRequired=true)]
    [global::System.ComponentModel.DefaultValue(default(gameResultType))]
    public gameResultType resultType
    {
      get => _resultType;
      set => _resultType = value;
    }
    // field 9
    [global::ProtoBuf.ProtoMember(9)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int thisround
    {
      get => _thisround;
      set => _thisround = value;
    }
    // field 10
    [global::ProtoBuf.ProtoMember(10)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int totalround
    {
      get => _totalround;
      set => _totalround = value;
    }
    // field 11
    [global::ProtoBuf.ProtoMember(11)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int hupaiseat
    {
      get => _hupaiseat;
      set => _hupaiseat = value;
    }
    // field 12
    [global::ProtoBuf.ProtoMember(12)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fangpaoseat
    {
      get => _fangpaoseat;
      set => _fangpaoseat = value;
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

}
