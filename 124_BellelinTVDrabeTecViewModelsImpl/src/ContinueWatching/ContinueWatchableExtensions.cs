/*
 * Picks an identifier for a continue-watchable item based on its concrete type.
 */
using Bellelin.TV.DrabeTec.ViewModels.API;
using System;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.ContinueWatching
{
    internal static class ContinueWatchableExtensions
    {
        internal static string GetId(this IContinueWatchable model)
        {
            switch (model)
            {
                case IBroadcast broadcast:
                    return broadcast.Id;
                case API.Recordings.IRecording recording:
                    return recording.Id;
                case API.VOD.IVOD vod:
                    // A VOD yields the id of its main variant, not its own id; a null
                    // MainVODVariant throws here.
                    return vod.MainVODVariant.Id;
                // Any other type, and also a null model, ends here with ArgumentException.
                default:
                    throw new ArgumentException("IContinueWatchable is not of a supported type.");
            }
        }
    }
}
