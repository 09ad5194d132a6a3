using ProtoBuf;
using System;

namespace Proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PHZOption")]
  public partial class PHZOption : global::ProtoBuf.IExtensible
  {
    private bool _zhongzhuang = default(bool);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"zhongzhuang", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool zhongzhuang
    {
      get { return _zhongzhuang; }
      set { _zhongzhuang = value; }
    }

    private bool _qiangzhihu = default(bool);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"qiangzhihu", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool qiangzhihu
    {
      get { return _qiangzhihu; }
      set { _qiangzhihu = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
