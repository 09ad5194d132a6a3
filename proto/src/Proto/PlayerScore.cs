/*
 * Holds one player's id, name, score and backID as a protobuf-net contract that is serialized and
 * deserialized by field number. Unknown fields read from the wire are kept in an extension object
 * so they can be written back out.
 */
using ProtoBuf;
using System;

namespace Proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerScore")]
  public partial class PlayerScore : global::ProtoBuf.IExtensible
  {
    private int _id = default(int);
    /// <summary>
    /// Field number 1 identifies this value on the wire, so renumbering breaks existing data.
    /// TwosComplement writes it as a plain varint, where a negative id takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }

		private string _name;
    /// <summary>
    /// The backing field starts null, not the declared empty-string default, and a null name is not
    /// written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }

    private int _score = default(int);
    /// <summary>
    /// Like id, a score equal to the declared default of zero is omitted when serializing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int score
    {
      get { return _score; }
      set { _score = value; }
    }

    private int _backID = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"backID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int backID
    {
      get { return _backID; }
      set { _backID = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Passes the field by reference so the library helper can create the store on first use when
    /// createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
