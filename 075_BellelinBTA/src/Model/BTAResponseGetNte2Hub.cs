/*
 * Parses a hub response into swimlanes and access points. After the base parsing, the root's
 * Swimlanes and Accesspoints children are each given to an injected parser.
 */
using Bellelin.BTA.Parsers;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetNte2Hub : BaseBTAResponse
    {
        internal const string PropertySwimlanes = nameof(Swimlanes);
        internal const string PropertyAccesspoints = nameof(Accesspoints);

        private readonly IParser<XElement, T_SwimlaneList> _SwimlaneListParser;
        private readonly IParser<XElement, T_AccesspointList> _AccesspointListParser;

        /// <summary>
        /// The parameterless constructor uses the ParserFactory defaults. The protected one throws
        /// ArgumentNullException for a null parser.
        /// </summary>
        public BTAResponseGetNte2Hub() : this(ParserFactory.SwimlaneListParser, ParserFactory.AccesspointListParser) { }

        protected BTAResponseGetNte2Hub(
            IParser<XElement, T_SwimlaneList> swimlaneListParser,
            IParser<XElement, T_AccesspointList> accesspointListParser)
        {
            _SwimlaneListParser = swimlaneListParser ?? throw new ArgumentNullException(nameof(swimlaneListParser));
            _AccesspointListParser = accesspointListParser ?? throw new ArgumentNullException(nameof(accesspointListParser));
        }

        public T_SwimlaneList Swimlanes { get; set; }
        public T_AccesspointList Accesspoints { get; set; }

        public override void Parse(XDocument document)
        {
            base.Parse(document);

            // There is no ?. here, so a document without a root throws NullReferenceException. A
            // missing child element reaches the parser as null.
            Swimlanes = _SwimlaneListParser.Parse(document.Root.Element(PropertySwimlanes));

            Accesspoints = _AccesspointListParser.Parse(document.Root.Element(PropertyAccesspoints));
        }
    }
}
