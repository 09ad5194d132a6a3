using System.Collections.Generic;
using ProtoBuf;

namespace Proto.WHZGame
{
  [global::ProtoBuf.ProtoContract()]
  public partial class WHZWord : IExtensible
  {
    private readonly List<int> _cards = new List<int>();
    private whzWordType _type = default;
    private int _mark;
    private ePiaoTypeNW _piaoTypeNW = default;
    private ePiaoTypePS _piaoTypePS = default;
    private int _huxi;
    private IExtension __pbn__extensionData;

    // field 1
    [global::ProtoBuf.ProtoMember(1)]
    public List<int> cards
    {
      get => _cards;
    }
    // field 2
    [global::ProtoBuf.ProtoMember(2)]
    [global::System.ComponentModel.DefaultValue(default(whzWordType))]
    public whzWordType type
    {
      get => _type;
      set => _type = value;
    }
    // field 3
    [global::ProtoBuf.ProtoMember(3)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int mark
    {
      get => _mark;
      set => _mark = value;
    }
    // field 4
    [global::ProtoBuf.ProtoMember(4)]
    [global::System.ComponentModel.DefaultValue(ePiaoTypeNW.ePiaoTypeNW_None)]
    public ePiaoTypeNW piaoTypeNW
    {
      get => _piaoTypeNW;
      set => _piaoTypeNW = value;
    }
    // field 5
    [global::ProtoBuf.ProtoMember(5)]
    [global::System.ComponentModel.DefaultValue(default(ePiaoTypePS))]
    public ePiaoTypePS piaoTypePS
    {
      get => _piaoTypePS;
      set => _piaoTypePS = value;
    }
    // field 6
    [global::ProtoBuf.ProtoMember(6)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int huxi
    {
      get => _huxi;
      set => _huxi = value;
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

}
