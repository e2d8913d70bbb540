/*
 * Lists the two voice selectors, broadcast first, as the value set that the parameterless
 * constructor passes to the Enumeration base.
 */
using Bellelin.Core.Enumeration;
using System.Collections.Generic;

namespace Bellelin.TV.Search.API
{
    public class VoiceSearchSelectors : Enumeration<VoiceSearchSelector>
    {
        public VoiceSearchSelectors() : base(Values)
        {
        }

        public static readonly IEnumerable<VoiceSearchSelector> Values = new List<VoiceSearchSelector>
                {
                    VoiceSearchSelector.BroadcastSearch,
                    VoiceSearchSelector.VODSearch
                };
    }
}
