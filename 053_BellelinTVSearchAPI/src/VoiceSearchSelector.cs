/*
 * Voice search selectors split by source, broadcast or VOD, with a separate value for each, unlike
 * the single combined voice-play selector.
 */
using Bellelin.Core.Enumeration;

namespace Bellelin.TV.Search.API
{
    public class VoiceSearchSelector : SearchSelector
    {
        protected VoiceSearchSelector(string name, string value) : base(name, value)
        {
        }

        public static readonly VoiceSearchSelector BroadcastSearch = new VoiceSearchSelector("BroadcastSearch", "voicesearchepg");
        public static readonly VoiceSearchSelector VODSearch = new VoiceSearchSelector("VODSearch", "voicesearchvod");
    }
}
