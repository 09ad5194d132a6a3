/*
 * A listener delegate that receives a single DSEvent argument.
 */
namespace GALRALIX.Core
{
    public delegate void EventListenerDelegate(DSEvent evt);
}
