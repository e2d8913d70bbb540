using System;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation
{
    /// <summary>
    /// Indicates that this object can be contextualized with watch progress.
    /// </summary>   
    internal interface ILastViewedPositionContextualizable
    {
        /// <summary>
        /// Sets the context for this viewmodel.
        /// </summary>
        /// <param name="watchedProgress">The last viewed position to contextualize this viewmodel with.</param>
        void SetWatchedProgressContext(TimeSpan? watchedProgress);
    }
}
