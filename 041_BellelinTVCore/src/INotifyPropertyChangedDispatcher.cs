/*
 * Runs a given action through a context chosen by the implementer.
 */
using System;

namespace Bellelin.TV.Core
{
    public interface INotifyPropertyChangedDispatcher
    {
        void Invoke(Action action);
    }
}
