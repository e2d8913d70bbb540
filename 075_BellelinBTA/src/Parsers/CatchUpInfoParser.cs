/*
 * Builds a CatchUpInfo from one XML element by handing the same element to two injected parsers in
 * turn. The time-based parser is tried first and its result wins; the program-based parser runs
 * only when the time-based one returns null.
 */
using Bellelin.BTA.Model;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    internal class CatchUpInfoParser : ParserBase<XElement, CatchUpInfo>
    {
        private readonly IParser<XElement, G_CatchUpInfoTimeBased> _TimeBasedCatchupInfoParser;
        private readonly IParser<XElement, G_CatchUpInfoProgramBased> _ProgramBasedCatchupInfoParser;

        public CatchUpInfoParser(
            IParser<XElement, G_CatchUpInfoTimeBased> timeBasedCatchupInfoParser,
            IParser<XElement, G_CatchUpInfoProgramBased> programBasedCatchupInfoParser)
        {
            // Null dependencies fail at construction, so Parse can call both parsers without
            // checking them.
            _TimeBasedCatchupInfoParser = timeBasedCatchupInfoParser ?? throw new ArgumentNullException(nameof(timeBasedCatchupInfoParser));
            _ProgramBasedCatchupInfoParser = programBasedCatchupInfoParser ?? throw new ArgumentNullException(nameof(programBasedCatchupInfoParser));
        }
        protected override CatchUpInfo Parse(XElement element)
        {
            CatchUpInfo toReturn = null;
            if (element != null)
            {
                // A non-null element always yields an object: if both parsers return null, the
                // CatchUpInfo comes back with neither property set.
                toReturn = new CatchUpInfo();
                G_CatchUpInfoTimeBased timeBasedInfo = _TimeBasedCatchupInfoParser.Parse(element);
                if (timeBasedInfo != null) toReturn.TimeBasedInfo = timeBasedInfo;
                else
                {
                    G_CatchUpInfoProgramBased programBasedInfo = _ProgramBasedCatchupInfoParser.Parse(element);
                    if (programBasedInfo != null) toReturn.ProgramBasedInfo = programBasedInfo;
                }
            }
            return toReturn;
        }
    }
}
