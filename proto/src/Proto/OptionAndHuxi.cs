/*
 * Defines protobuf-net message contracts for three game variants, each with an option message of
 * rule switches and a huxi message of a seat, an id and a score. Every class is a passive data
 * holder: callers set properties and pass the object to the protobuf-net serializer, which uses
 * the ProtoMember tag numbers to write and read each field. No member depends on another, and no
 * call order is needed beyond constructing the object before setting fields. Each class keeps an
 * extension object so that fields with undeclared tags survive a read-then-write round trip.
 */
namespace Proto
{
  /// <summary>
  /// The contract Name is the message name protobuf-net gives this type in schema generation;
  /// encoded bytes carry only tag numbers, so renaming the class or this Name leaves existing data
  /// readable.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PHZOption")]
  public class PHZOption : global::ProtoBuf.IExtensible
  {
    public PHZOption() {}
    
    /// <summary>
    /// The backing field starts at false, matching the DefaultValue attribute, so a message that
    /// omits tag 1 deserializes to false.
    /// </summary>
    private bool _zhongzhuang = default(bool);
    /// <summary>
    /// Since false equals the declared DefaultValue, protobuf-net skips writing it and emits only
    /// true, as key byte 0x08 (tag 1, varint) followed by 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"zhongzhuang", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool zhongzhuang
    {
      get { return _zhongzhuang; }
      set { _zhongzhuang = value; }
    }
    private bool _qiangzhihu = default(bool);
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"qiangzhihu", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool qiangzhihu
    {
      get { return _qiangzhihu; }
      set { _qiangzhihu = value; }
    }
    /// <summary>
    /// Holds fields whose tags this class does not declare; it stays null until protobuf-net asks
    /// with createIfMissing true, and lets those fields be written back out unchanged.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
namespace Proto
{
  /// <summary>
  /// Same three fields with the same tags as WHZHuxi and LHQHuxi, so bytes written from any of
  /// these classes decode into the others with identical values.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PHZHuxi")]
  public class PHZHuxi : global::ProtoBuf.IExtensible
  {
    public PHZHuxi() {}
    
    private int _seat = default(int);
    /// <summary>
    /// TwosComplement writes the int as a plain varint: a seat of 3 costs one byte after the key,
    /// while any negative value sign-extends to ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int seat
    {
      get { return _seat; }
      set { _seat = value; }
    }
    private int _id = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// A score of 0 is not written at all, so a reader cannot tell an explicit zero from an absent
    /// field; a score of -1 takes key 0x18 plus ten varint bytes.
    /// </summary>
    private int _score = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int score
    {
      get { return _score; }
      set { _score = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
namespace Proto
{
  /// <summary>
  /// Holds three ints where PHZOption and LHQOption hold bools under the same tag numbers 1 to 3,
  /// so these option classes are not interchangeable on the wire.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WHZOption")]
  public class WHZOption : global::ProtoBuf.IExtensible
  {
    public WHZOption() {}
    
    private int _type = default(int);
    /// <summary>
    /// Zero is omitted on write like every other default here, so a reader must treat an absent
    /// type field as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    private int _fengding = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"fengding", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fengding
    {
      get { return _fengding; }
      set { _fengding = value; }
    }
    /// <summary>
    /// Tags must stay unique within the class; changing 3 here stops data already encoded under it
    /// from landing in this property.
    /// </summary>
    private int _hutype = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"hutype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int hutype
    {
      get { return _hutype; }
      set { _hutype = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
namespace Proto
{
  /// <summary>
  /// Changing a tag here but not in the matching Huxi classes ends their byte-level compatibility.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WHZHuxi")]
  public class WHZHuxi : global::ProtoBuf.IExtensible
  {
    public WHZHuxi() {}
    
    private int _seat = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int seat
    {
      get { return _seat; }
      set { _seat = value; }
    }
    private int _id = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _score = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int score
    {
      get { return _score; }
      set { _score = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
namespace Proto
{
  /// <summary>
  /// Tags 1 and 2 match PHZOption, so a PHZOption payload decodes here with liuhudao and
  /// hongheidian left false, and reading LHQOption bytes as PHZOption keeps tags 3 and 4 in the
  /// extension object.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LHQOption")]
  public class LHQOption : global::ProtoBuf.IExtensible
  {
    public LHQOption() {}
    
    private bool _zhongzhuang = default(bool);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"zhongzhuang", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool zhongzhuang
    {
      get { return _zhongzhuang; }
      set { _zhongzhuang = value; }
    }
    private bool _qiangzhihu = default(bool);
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"qiangzhihu", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool qiangzhihu
    {
      get { return _qiangzhihu; }
      set { _qiangzhihu = value; }
    }
    /// <summary>
    /// Appending bool fields under fresh tag numbers keeps older payloads readable, since a missing
    /// tag falls back to false.
    /// </summary>
    private bool _liuhudao = default(bool);
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"liuhudao", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool liuhudao
    {
      get { return _liuhudao; }
      set { _liuhudao = value; }
    }
    /// <summary>
    /// As with the other bools, only true is written: key 0x20 (tag 4, varint) then 1.
    /// </summary>
    private bool _hongheidian = default(bool);
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"hongheidian", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool hongheidian
    {
      get { return _hongheidian; }
      set { _hongheidian = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
namespace Proto
{
  /// <summary>
  /// Third copy of the seat, id and score layout; protobuf-net treats it as a separate contract
  /// name even though its encoded bytes are the same.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LHQHuxi")]
  public class LHQHuxi : global::ProtoBuf.IExtensible
  {
    public LHQHuxi() {}
    
    private int _seat = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int seat
    {
      get { return _seat; }
      set { _seat = value; }
    }
    private int _id = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _score = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int score
    {
      get { return _score; }
      set { _score = value; }
    }
    /// <summary>
    /// Each instance owns its extension store, so copying properties to a new object does not carry
    /// unknown fields over.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
