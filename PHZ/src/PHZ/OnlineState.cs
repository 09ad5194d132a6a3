/*
 * Connection status with the values 1 and 2; zero means neither.
 */
namespace PHZ
{
    public enum OnlineState
    {
        Online = 1, //在线
        Offline = 2, //离线
    }
}
