/*
 * Obsolete contract for running an Action, optionally on a separate thread.
 */
using System;

namespace Selberio.Core
{
    [System.Obsolete("2018/09/29: Use common sense and Tasks.")]
    public interface IAsyncExecutioner {
        void RunAsync(Action method, bool useSeparateThread = false);
    }
}
