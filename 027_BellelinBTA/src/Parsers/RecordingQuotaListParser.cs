/*
 * Turns the children of an element that carry a given name into a list of T_RecordingQuota. Each
 * child goes to the injected quota parser, which subclasses can replace through the virtual
 * RecordingQuotaParser property.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class RecordingQuotaListParser : BTAParserBase, IStringFilteringParser<XElement, List<T_RecordingQuota>>
    {
        #region IStringFilteringParser<XElement, List<T_RecordingQuota>> implementation

        readonly IParser<XElement, T_RecordingQuota> _RecordingQuotaParser;

        public RecordingQuotaListParser(IParser<XElement, T_RecordingQuota> recordingQuotaParser)
        {
            _RecordingQuotaParser = recordingQuotaParser ?? throw new ArgumentNullException("recordingQuotaParser");
        }

        protected virtual IParser<XElement, T_RecordingQuota> RecordingQuotaParser { get { return _RecordingQuotaParser; } }

        /// <summary>
        /// Reachable only through the IFilteringParser interface. The filter is used as the child
        /// element name and input must not be null. ToList evaluates eagerly and gives an empty
        /// list when no child matches.
        /// </summary>
        List<T_RecordingQuota> IFilteringParser<XElement, List<T_RecordingQuota>, string>.Parse(XElement input, string filter)
        {
            List<T_RecordingQuota> result = null;

            var element = input.Elements(filter);
            if (element != null)
            {
                result = element.Select(e => RecordingQuotaParser.Parse(e)).ToList();
            }

            return result;
        }

        #endregion
    }
}
