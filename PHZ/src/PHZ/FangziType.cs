/*
 * Action kinds numbered from 1 to 7, so zero matches no member.
 */
#pragma warning disable 169

namespace PHZ
{
    public enum FangziType
    {
        Wei = 1,
        Pao = 2,
        Ti = 3,
        Hu = 4,
        Peng = 5,
        Chi = 6,
        DianPao = 7
    }
}
