namespace Proto.WHZGame
{
  public partial class WHZWord
  {
    [global::ProtoBuf.ProtoContract()]
    public enum ePiaoTypeNW
    {

      [global::ProtoBuf.ProtoEnum(Name=@"ePiaoTypeNW_None", Value=0)]
      ePiaoTypeNW_None = 0,

      [global::ProtoBuf.ProtoEnum(Name=@"ePiaoTypeNW_Jin", Value=1)]
      ePiaoTypeNW_Jin = 1,
    }

  }
}
