/*
 * Same pattern for IProgress: the interface Report forwards to a protected abstract one.
 */
using System;


namespace Bellelin.Core.TaskBased
{
    public abstract class BaseProgress<T> : IProgress<T>
    {

        protected abstract void Report(T value);


        void IProgress<T>.Report(T value)
        {
            Report(value);
        }

    }
}
