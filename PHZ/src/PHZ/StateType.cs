/*
 * Three round states numbered 0 to 2; Ready is the default.
 */
namespace PHZ
{
    public enum StateType
    {
        Ready,
        Palying,
        PalyingWait,
    }
}
