using System;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation
{
    /// <summary>
    /// Indicates that this object can be contextualized with time.
    /// </summary>
    internal interface ITimeContextualizable
    {
        /// <summary>
        /// Sets the context for this viewmodel.
        /// </summary>
        /// <param name="time">The time to contextualize this viewmodel with.</param>
        void SetCurrentTimeContext(DateTime? time);
    }
}
