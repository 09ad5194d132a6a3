/*
 * The controller lifecycle: enter, per-frame update, network event, exit.
 */
using GALRALIX;
using GALRALIX.Core;

namespace PHZ
{
    public interface IController
    {
        void OnEnter();
        void OnExit();
        void OnUpdate(float deltaTime);
        void OnNetEvent(DSEvent evt);
    }
}
