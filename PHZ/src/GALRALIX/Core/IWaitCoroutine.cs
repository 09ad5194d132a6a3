/*
 * A wait step advanced by Update with elapsed time, which reports completion through WaitDone.
 */
using System;

namespace GALRALIX.Core
{
    public interface IWaitCoroutine : IDisposable
    {
        bool WaitDone { get; }


        void Update(float deltaTime);
    }
}
