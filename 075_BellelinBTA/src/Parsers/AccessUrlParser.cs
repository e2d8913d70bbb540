/*
 * Converts an access-URL XML element into a T_AccessUrl by checking which direct children it has.
 * Multicast detail is filled only when both a MulticastIPAddress and a Port child exist. Unicast
 * detail is filled when a url child exists. The two checks are independent, so one element can
 * yield both parts, one of them, or neither. Each injected parser receives this same element
 * rather than one of its children.
 */
using System;
using System.Linq;

using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    class AccessUrlParser : ParserBase<XElement, Model.T_AccessUrl>
    {
        private readonly IParser<XElement, Model.G_ChannelStreamDetail_multicast> _ChannelStreamDetailMulticastParser;
        private readonly IParser<XElement, Model.G_ChannelStreamDetail_unicast> _ChannelStreamDetailUnicastParser;

        public AccessUrlParser(IParser<XElement, Model.G_ChannelStreamDetail_multicast> channelStreamDetail_multicastParser,
                               IParser<XElement, Model.G_ChannelStreamDetail_unicast> channelStreamDetail_unicastParser)
        {
            // Both sub-parsers are required here so that Parse can call them without null checks.
            if (channelStreamDetail_multicastParser == null)
                throw new ArgumentNullException("channelStreamDetail_multicastParser");
            _ChannelStreamDetailMulticastParser = channelStreamDetail_multicastParser;

            if (channelStreamDetail_unicastParser == null)
                throw new ArgumentNullException("channelStreamDetail_unicastParser");
            _ChannelStreamDetailUnicastParser = channelStreamDetail_unicastParser;
        }

        protected override Model.T_AccessUrl Parse(XElement input)
        {
            // A null element gives null rather than an empty T_AccessUrl.
            if (input == null)
                return null;

            Model.T_AccessUrl instance = new Model.T_AccessUrl();
            if (IsMulticast(input))
                instance.Multicast = _ChannelStreamDetailMulticastParser.Parse(input);
            if (IsUnicast(input))
                instance.Unicast = _ChannelStreamDetailUnicastParser.Parse(input);
            return instance;
        }

        private bool IsMulticast(XElement input)
        {
            // Names are matched without a namespace, so children inside an XML namespace do not
            // count. An element that has MulticastIPAddress but no Port is not treated as
            // multicast, and its Multicast stays unset.
            return input.Elements().Any(e => e.Name == "MulticastIPAddress")
                && input.Elements().Any(e => e.Name == "Port");
        }

        private bool IsUnicast(XElement input)
        {
            // The check is on presence only; an empty url child still counts, and the unicast
            // parser then copies its empty text.
            return input.Elements().Any(e => e.Name == "url");
        }
    }
}
