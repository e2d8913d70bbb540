/*
 * Reads continue-watching limits from the direct children of an XML element into a
 * ContinueWatching model. These are an item count, a maximum item age in minutes, and, separately
 * for catch-up, recording and VOD, a minimum watched time, a maximum watched share and an ignored
 * buffer. Each value is read with int.TryParse and set only when parsing succeeds, so missing or
 * non-integer children leave the model's defaults.
 */
using SELTEREL.JSON;
using Bellelin.TVBoot.SDK;
using Bellelin.TVBoot.SDK.Model;
using System;
using System.Xml.Linq;

namespace Bellelin.TVBoot.SDK.Parsers
{
    internal class ContinueWatchingParser : ParserBase<XElement, ContinueWatching>
    {
        private const string ELEMENTNAME_CWAGELIMITMINS = "CWAgeLimitMins";
        private const string ELEMENTNAME_CWSIZE = "CWSize";
        private const string ELEMENTNAME_CUTVWATCHEDMINSECS = "CutvWatchedMinSecs";
        private const string ELEMENTNAME_PVRWATCHEDMINSECS = "PvrWatchedMinSecs";
        private const string ELEMENTNAME_VODWATCHEDMINSECS = "VodWatchedMinSecs";
        private const string ELEMENTNAME_CUTVMAXPCTWATCHED = "CutvMaxPctWatched";
        private const string ELEMENTNAME_PVRMAXPCTWATCHED = "PvrMaxPctWatched";
        private const string ELEMENTNAME_VODMAXPCTWATCHED = "VodMaxPctWatched";
        private const string ELEMENTNAME_CUTVIGNOREDBUFFER = "CutvIgnoredBufferSecs";
        private const string ELEMENTNAME_PVRIGNOREDBUFFER = "PvrIgnoredBufferSecs";
        private const string ELEMENTNAME_VODIGNOREDBUFFER = "VodIgnoredBufferSecs";

        /// <summary>
        /// Unlike ConfigurationParser, a null input yields a default ContinueWatching rather than
        /// null, and the element's own name is never checked.
        /// </summary>
        protected override ContinueWatching Parse(XElement input)
        {
            ContinueWatching result = new ContinueWatching();

            if (input == null)
            {
                return result;
            }

            // input.Element returns the first direct child with that name, or null. A null Value
            // makes int.TryParse return false, so the property stays unchanged.
            if (int.TryParse(input.Element(ELEMENTNAME_CWSIZE)?.Value, out int itemLimit))
                result.ItemLimit = itemLimit;
            if (int.TryParse(input.Element(ELEMENTNAME_CWAGELIMITMINS)?.Value, out int itemAge))
                result.ItemMaxAge = TimeSpan.FromMinutes(itemAge);

            // The WatchedMinSecs values are in seconds: 90 gives one minute thirty seconds.
            if (int.TryParse(input.Element(ELEMENTNAME_CUTVWATCHEDMINSECS)?.Value, out int minutecutw))
                result.CatchUpCriteria.MinimumWatched = TimeSpan.FromSeconds(minutecutw);
            if (int.TryParse(input.Element(ELEMENTNAME_VODWATCHEDMINSECS)?.Value, out int minutevodw))
                result.VodCriteria.MinimumWatched = TimeSpan.FromSeconds(minutevodw);
            if (int.TryParse(input.Element(ELEMENTNAME_PVRWATCHEDMINSECS)?.Value, out int minutepvrw))
                result.RecordingCriteria.MinimumWatched = TimeSpan.FromSeconds(minutepvrw);

            if (int.TryParse(input.Element(ELEMENTNAME_CUTVMAXPCTWATCHED)?.Value, out int pctCWMAX))
                result.CatchUpCriteria.MaximumWatchedPercentage = pctCWMAX / 100d;
            if (int.TryParse(input.Element(ELEMENTNAME_PVRMAXPCTWATCHED)?.Value, out int parctCWMAX))
                result.RecordingCriteria.MaximumWatchedPercentage = parctCWMAX / 100d;
            if (int.TryParse(input.Element(ELEMENTNAME_VODMAXPCTWATCHED)?.Value, out int varctCWMAX))
                result.VodCriteria.MaximumWatchedPercentage = varctCWMAX / 100d;

            // The IgnoredBufferSecs values are in seconds, so 30 gives TimeSpan.FromSeconds(30).
            if (int.TryParse(input.Element(ELEMENTNAME_CUTVIGNOREDBUFFER)?.Value, out int cutvIgnoredBuffer))
                result.CatchUpCriteria.IgnoredBuffer = TimeSpan.FromSeconds(cutvIgnoredBuffer);
            if (int.TryParse(input.Element(ELEMENTNAME_PVRIGNOREDBUFFER)?.Value, out int pvrIgnoredBuffer))
                result.RecordingCriteria.IgnoredBuffer = TimeSpan.FromSeconds(pvrIgnoredBuffer);
            if (int.TryParse(input.Element(ELEMENTNAME_VODIGNOREDBUFFER)?.Value, out int vodIgnoredBuffer))
                result.VodCriteria.IgnoredBuffer = TimeSpan.FromSeconds(vodIgnoredBuffer);

            return result;
        }
    }
}
