using Bellelin.TV.DrabeTec.ViewModels.API;
using System.Collections.Generic;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation
{
    /// <summary>
    /// Indicates that this object can be contextualized with broadcast(s).
    /// </summary>   
    internal interface ICurrentBroadcastContextualizable
    {
        /// <summary>
        /// Sets the context for this viewmodel.
        /// </summary>
        /// <param name="currentBroadcasts">The broadcast to contextualize this viewmodel with.</param>
        void SetCurrentBroadcastContext(IEnumerable<IBroadcast> currentBroadcasts);
    }
}
