/*
 * Pairs a string Id with a state of type TState, both read-only through this interface; the
 * interface is marked obsolete.
 */
using System;

namespace Bellelin.Core.HTTP1_1.TaskBased
{
    [Obsolete("2019/04/26: Interface only exists for the RequestSynchronizing class, which will disappear. This interface will also disappear.")]
    public interface ISynchronizationContext<TState>
    {
        string                              Id { get; }
        TState                              State { get; }
    }
}
