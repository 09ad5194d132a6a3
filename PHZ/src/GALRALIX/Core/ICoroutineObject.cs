/*
 * A contract for a coroutine stepped by hand: its owner calls MoveNext with each frame's elapsed
 * time and checks IsDestroy.
 */
using System;
using System.Collections;

namespace GALRALIX.Core
{
    public interface ICoroutineObject
    {
        Action EndCallBack { get; }
        IEnumerator Enumerator { get; }

        bool IsDestroy { get; }
        void MoveNext(float deltaTime);
        void Destroy();
    }
}
