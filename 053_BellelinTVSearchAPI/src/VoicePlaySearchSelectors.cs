/*
 * Enumeration holding just the one voice-play selector. Every instance is built from the same
 * static one-item list.
 */
using Bellelin.Core.Enumeration;
using System.Collections.Generic;

namespace Bellelin.TV.Search.API
{
    public class VoicePlaySearchSelectors : Enumeration<VoicePlaySearchSelector>
    {
        public VoicePlaySearchSelectors() : base(Values)
        {
        }

        public static readonly IEnumerable<VoicePlaySearchSelector> Values = new List<VoicePlaySearchSelector>
                {
                    VoicePlaySearchSelector.BroadcastAndVODSearch
                };
    }
}
