/*
 * Maps one Accesspoint element onto a T_Accesspoint. Text children are copied directly and the
 * type, sort and genre children are converted. DisplayNames, apPosters and apSwimLanes children
 * are passed to three injected parsers. A null element yields null, and unrecognised children are
 * skipped.
 */
namespace Bellelin.BTA.Parsers
{
    using System;
    using System.Linq;
    using System.Xml.Linq;
    using Model;

    internal class AccesspointParser : ParserBase<XElement, T_Accesspoint>
    {
        private readonly IParser<XElement, T_DisplayNames> _DisplayNamesParser;
        private readonly IParser<XElement, T_LanguagePosters> _LanguagePostersParser;
        private readonly IParser<XElement, T_SwimlaneRefs> _SwimlaneRefsParser;

        public AccesspointParser(IParser<XElement, T_DisplayNames> displayNamesParser, IParser<XElement, T_LanguagePosters> languagePostersParser, IParser<XElement, T_SwimlaneRefs> swimlaneRefsParser)
        {
            // Each of the three sub-parsers must be non-null; the constructor throws
            // ArgumentNullException naming the missing one.
            _DisplayNamesParser = displayNamesParser ?? throw new ArgumentNullException(nameof(displayNamesParser));
            _LanguagePostersParser = languagePostersParser ?? throw new ArgumentNullException(nameof(languagePostersParser));
            _SwimlaneRefsParser = swimlaneRefsParser ?? throw new ArgumentNullException(nameof(swimlaneRefsParser));
        }

        protected override T_Accesspoint Parse(XElement element)
        {
            T_Accesspoint parsed = null;
            if (element != null)
            {
                parsed = new T_Accesspoint();
                // Each child overwrites the matching property, so if Name appears twice the later
                // value wins. Names are compared including any XML namespace, so only unqualified
                // names hit a case.
                foreach (XElement el in element.Elements())
                {
                    switch (el.Name.ToString())
                    {
                        case "Name": parsed.Name = el.Value; continue;
                        case "ExternalID": parsed.ExternalId = el.Value; continue;
                        // Text with no matching AccesspointType value leaves the property at its
                        // default instead of throwing.
                        case "AccesspointType": parsed.AccesspointType = AccesspointType.Values.FirstOrDefault(f => f.Value == el.Value); continue;
                        // int.Parse throws FormatException on non-numeric text and
                        // OverflowException beyond the int range, which aborts the whole parse.
                        case "ListSort": parsed.ListSort = int.Parse(el.Value); continue;
                        case "DisplayNames": parsed.DisplayNames = _DisplayNamesParser.Parse(el); continue;
                        case "apPosters": parsed.ApPosters = _LanguagePostersParser.Parse(el); continue;
                        case "apSwimLanes": parsed.ApSwimLanes = _SwimlaneRefsParser.Parse(el); continue;
                        // Split does not trim: "A, B" gives "A" and " B", and an empty element
                        // gives one empty string.
                        case "SuperGenres": parsed.SuperGenres = el.Value.Split(','); continue;
                        case "apGroupID": parsed.AccessPointGroupId = el.Value; continue;
                    }
                }
                foreach (XAttribute attribute in element.Attributes())
                {
                        switch (attribute.Name.ToString())
                        {
                        }
                }
            }
            return parsed;
        }
    }
}
