/*
 * Static holders for the logged-in user and the current room.
 */
using UnityEngine;
using PHZ;

namespace PHZ
{
public static class DataManager
{
    public static User SelfUser = new User();
    public static Room CurrenRoom
    {
        get;
        set;
    }
}
}
