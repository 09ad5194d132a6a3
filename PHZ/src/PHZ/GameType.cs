/*
 * Game variants numbered 0 to 3; PenHuZi is the default value.
 */
namespace PHZ
{
    public enum GameType
    {
        PenHuZi,
        WanHuZi,
        LX_WanHuZi,
        LiuHuZi,
    }
}
