/*
 * A single voice-play selector, BroadcastAndVODSearch, covers broadcast and VOD together under one
 * value.
 */
using Bellelin.Core.Enumeration;

namespace Bellelin.TV.Search.API
{
    public class VoicePlaySearchSelector : SearchSelector
    {
        protected VoicePlaySearchSelector(string name, string value) : base(name, value)
        {
        }

        public static readonly VoicePlaySearchSelector BroadcastAndVODSearch = new VoicePlaySearchSelector("BroadcastAndVODSearch", "voiceplayitem");
    }
}
