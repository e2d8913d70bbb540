/*
 * Parses a response whose root may hold a ChannelDisplayList element: the base class parses first
 * with the geolocation parser, then the list parser fills ChannelDisplayList from that child.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Model
{
    public class BTAResponseDeleteChannelNumbering : BaseBTAResponse
    {
        public const string PropertyChannelDisplayList = "ChannelDisplayList";

        private readonly IParser<XElement, T_ChannelDisplayList> _ChannelDisplayListParser;

        public BTAResponseDeleteChannelNumbering() : this(ParserFactory.GeoLocateParser, ParserFactory.ChannelDisplayListParser)
        {
        }

        /// <summary>
        /// Lets callers supply both parsers; a null list parser throws ArgumentNullException at
        /// construction rather than failing later in Parse.
        /// </summary>
        protected BTAResponseDeleteChannelNumbering(IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser, IParser<XElement, T_ChannelDisplayList> channelDisplayListParser) : base(geoLocateParser)
        {
            _ChannelDisplayListParser = channelDisplayListParser ?? throw new ArgumentNullException(nameof(channelDisplayListParser));
        }

        /// <summary>
        /// Parse reads the parser through this virtual property, so a subclass can override it to
        /// swap parsers.
        /// </summary>
        protected virtual IParser<XElement, T_ChannelDisplayList> ChannelDisplayListParser
        {
            get { return _ChannelDisplayListParser; }
        }

        [DataMember(Name = "ChannelDisplayList")]
        public T_ChannelDisplayList ChannelDisplayList { get; set; }

        public override void Parse(XDocument document)
        {
            base.Parse(document);
            // Root?.Element hands null to the parser when the root or the child is missing; the
            // element name must match exactly, including case.
            ChannelDisplayList = ChannelDisplayListParser.Parse(document.Root?.Element(PropertyChannelDisplayList));
        }
    }
}
