/*
 * How a room ended, numbered 0 to 2; Normal is the default.
 */
namespace PHZ
{
    public enum RoomResultType
    {
        Normal,
        Huangzhuang, //荒庄
        RoomBreak, //强制解散
    }
}
