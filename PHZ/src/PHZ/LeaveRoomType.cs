/*
 * Three leave cases numbered 1 to 3; zero matches none of them.
 */
namespace PHZ
{
    public enum LeaveRoomType
    {
        NotPlay_RoomOwner = 1,//未游戏下,房主
        NotPlay_OtherPlayer = 2,//未游戏下,其他玩家
        Play_Requst_Dissolution = 3,//游戏中,申请解散
    }
}
