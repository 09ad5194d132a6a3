/*
 * Meld kinds numbered 0 to 7; Chi is the default value.
 */
namespace PHZ
{
    public enum WordType
    {
        Chi,
        Peng,
        Kan,
        Wei,
        ChouWei,
        Pao,
        Ti,
        Bi
    }
}
