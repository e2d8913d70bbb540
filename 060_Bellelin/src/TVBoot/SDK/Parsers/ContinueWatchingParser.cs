/*
 * Turns a continue-watching settings element into a ContinueWatching object whose defaults are
 * overwritten only by child values that parse as whole numbers. Each setting is read from the
 * first direct child with the matching name, with no check on the root element's name. Minutes and
 * seconds become TimeSpan values and whole percentages become fractions, written into the
 * catch-up, VOD and recording criteria objects.
 */
using System;
using System.Xml.Linq;
using Bellelin.TVBoot.SDK.Model;

namespace Bellelin.TVBoot.SDK.Parsers
{
    /// <summary>Parser capable of parsing XElements into ContinueWatching instances.</summary>
    public class ContinueWatchingParser : IParser<XElement, ContinueWatching>
    {
        #region Constants
        /// <summary>Constant for the CWAgeLimitMins element.</summary>
        public const string ELEMENTNAME_CWAGELIMITMINS = "CWAgeLimitMins";
        /// <summary>Constant for the cw-size element.</summary>
        public const string ELEMENTNAME_CWSIZE = "CWSize";

        /// <summary>Constant for the cutv-watchedMinSecs element.</summary>
        public const string ELEMENTNAME_CUTVWATCHEDMINSECS = "CutvWatchedMinSecs";
        /// <summary>Constant for the pvr-watchedMinSecs element.</summary>
        public const string ELEMENTNAME_PVRWATCHEDMINSECS = "PvrWatchedMinSecs";
        /// <summary>Constant for the vod-watchedMinSecs element.</summary>
        public const string ELEMENTNAME_VODWATCHEDMINSECS = "VodWatchedMinSecs";

        /// <summary>Constant for the cutv-maxPctWatched element.</summary>
        public const string ELEMENTNAME_CUTVMAXPCTWATCHED = "CutvMaxPctWatched";
        /// <summary>Constant for the pvr-maxPctWatched element.</summary>
        public const string ELEMENTNAME_PVRMAXPCTWATCHED = "PvrMaxPctWatched";
        /// <summary>Constant for the vod-maxPctWatched element.</summary>
        public const string ELEMENTNAME_VODMAXPCTWATCHED = "VodMaxPctWatched";

        /// <summary>Constant for the cutv-Ignored-Buffer element.</summary>
        public const string ELEMENTNAME_CUTVIGNOREDBUFFER = "CutvIgnoredBufferSecs";
        /// <summary>Constant for the pvr-Ignored-Buffer element.</summary>
        public const string ELEMENTNAME_PVRIGNOREDBUFFER = "PvrIgnoredBufferSecs";
        /// <summary>Constant for the vod-Ignored-Buffer element.</summary>
        public const string ELEMENTNAME_VODIGNOREDBUFFER = "VodIgnoredBufferSecs";
        #endregion

        #region Methods
        /// <summary>
        /// Callers reach this only through the IParser interface. There is no protected virtual
        /// Parse to override, unlike the sibling parsers.
        /// </summary>
        ContinueWatching IParser<XElement, ContinueWatching>.Parse(XElement input)
        {
            // The result is created before the null check, so callers get a default-filled
            // instance rather than null even when there is no element.
            var result = new ContinueWatching();

            // A null element yields the unchanged defaults.
            if (input == null) return result;

            // CWSize
            var elCWSize = input.Element(ELEMENTNAME_CWSIZE)?.Value;
            // A missing child gives null from the ?. lookup, and Int32.TryParse returns false for
            // null, blank, non-numeric or out-of-range text. In each of those cases the default
            // value is kept.
            if (Int32.TryParse(elCWSize, out Int32 cwSize)) result.ItemLimit = cwSize;

            // AgeLimitMins
            var elCWAgeLimitMins = input.Element(ELEMENTNAME_CWAGELIMITMINS)?.Value;
            // The value is taken as minutes, so 1440 gives an ItemMaxAge of one day.
            if (Int32.TryParse(elCWAgeLimitMins, out Int32 cwAgeLimitMins)) result.ItemMaxAge = TimeSpan.FromMinutes(cwAgeLimitMins);

            // AuditSecs
            var elCutvAudit = input.Element(ELEMENTNAME_CUTVWATCHEDMINSECS)?.Value;
            // Values are in seconds. Negative numbers parse successfully and are passed through as
            // negative TimeSpans.
            if (Int32.TryParse(elCutvAudit, out Int32 cutvMinWatchedSecs)) result.CatchUpCriteria.MinimumWatched = TimeSpan.FromSeconds(cutvMinWatchedSecs);

            var elVodAudit = input.Element(ELEMENTNAME_VODWATCHEDMINSECS)?.Value;
            // Same pattern applied to the VOD criteria.
            if (Int32.TryParse(elVodAudit, out Int32 vodMinWatchedSecs)) result.VodCriteria.MinimumWatched = TimeSpan.FromSeconds(vodMinWatchedSecs);

            var elPvrAudit = input.Element(ELEMENTNAME_PVRWATCHEDMINSECS)?.Value;
            // Same pattern applied to the recording criteria.
            if (Int32.TryParse(elPvrAudit, out Int32 pvrMinWatchedSecs)) result.RecordingCriteria.MinimumWatched = TimeSpan.FromSeconds(pvrMinWatchedSecs);

            // MaximumWatchedPercentage
            var elCutvMaxPercWatched = input.Element(ELEMENTNAME_CUTVMAXPCTWATCHED)?.Value;
            // A whole percentage becomes a fraction, so 95 gives 0.95. The 100D literal forces
            // floating-point division, because integer division would give 0 here.
            if (Int32.TryParse(elCutvMaxPercWatched, out Int32 cutvMaxPctWatched)) result.CatchUpCriteria.MaximumWatchedPercentage = cutvMaxPctWatched / 100D;

            var elPvrMaxPercWatched = input.Element(ELEMENTNAME_PVRMAXPCTWATCHED)?.Value;
            // Same conversion for recordings.
            if (Int32.TryParse(elPvrMaxPercWatched, out Int32 pvrMaxPctWatched)) result.RecordingCriteria.MaximumWatchedPercentage = pvrMaxPctWatched / 100D;

            var elVodMaxPercWatched = input.Element(ELEMENTNAME_VODMAXPCTWATCHED)?.Value;
            // Same conversion for VOD.
            if (Int32.TryParse(elVodMaxPercWatched, out Int32 vodMaxPctWatched)) result.VodCriteria.MaximumWatchedPercentage = vodMaxPctWatched / 100D;

            // ignore buffer to last position watch
            var elCutvIgnoredBufferSecs = input.Element(ELEMENTNAME_CUTVIGNOREDBUFFER)?.Value;
            // Seconds again, so 30 gives a 30-second IgnoredBuffer for catch-up.
            if (Int32.TryParse(elCutvIgnoredBufferSecs, out Int32 cutvIgnoredBufferSecs)) result.CatchUpCriteria.IgnoredBuffer = TimeSpan.FromSeconds(cutvIgnoredBufferSecs);

            var elPvrIgnoredBufferSecs = input.Element(ELEMENTNAME_PVRIGNOREDBUFFER)?.Value;
            // Same conversion for recordings.
            if (Int32.TryParse(elPvrIgnoredBufferSecs, out Int32 pvrIgnoredBufferSecs)) result.RecordingCriteria.IgnoredBuffer = TimeSpan.FromSeconds(pvrIgnoredBufferSecs);

            var elVodIgnoredBufferSecs = input.Element(ELEMENTNAME_VODIGNOREDBUFFER)?.Value;
            // Same conversion for VOD.
            if (Int32.TryParse(elVodIgnoredBufferSecs, out Int32 vodIgnoredBufferSecs)) result.VodCriteria.IgnoredBuffer = TimeSpan.FromSeconds(vodIgnoredBufferSecs);

            // Any setting that was absent or failed to parse keeps whatever default the
            // ContinueWatching constructor supplied.
            return result;
        }
        #endregion
    }
}
