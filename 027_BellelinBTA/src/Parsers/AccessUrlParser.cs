/*
 * Builds a T_AccessUrl from an XML element by checking which stream variants the element's
 * children describe and handing the same element to the injected multicast or unicast parser. The
 * multicast branch needs both a MulticastIPAddress child and a Port child, while the unicast
 * branch needs only a url child. Both branches can apply to one element, and if neither applies
 * the result is an empty T_AccessUrl rather than null. Only a null input returns null.
 */
using Selberio.Core;
using Selberio.Core.HTTP1_1.Parsers;
using Bellelin.BTA.Model;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class AccessUrlParser : BTAParserBase, IParser<XElement, T_AccessUrl>
    {
        private IParser<XElement, G_ChannelStreamDetail_multicast> _ChannelStreamDetailMulticastParser;
        private IParser<XElement, G_ChannelStreamDetail_unicast> _ChannelStreamDetailUnicastParser;

        public AccessUrlParser(IParser<XElement, G_ChannelStreamDetail_multicast> channelStreamDetail_multicastParser, 
                               IParser<XElement, G_ChannelStreamDetail_unicast> channelStreamDetail_unicastParser)
        {
            // Both sub-parsers are required up front, so Parse never has to check them for null.
            _ChannelStreamDetailMulticastParser = channelStreamDetail_multicastParser ?? throw new ArgumentNullException("channelStreamDetail_multicastParser");
            _ChannelStreamDetailUnicastParser = channelStreamDetail_unicastParser ?? throw new ArgumentNullException("channelStreamDetail_unicastParser");
        }
       
        public T_AccessUrl Parse(XElement input)
        {
            T_AccessUrl accessUrl = null;
            if (input == null)
            {
                return null;
            }
            accessUrl = new T_AccessUrl();

            // The two checks are independent, not either/or: an element with MulticastIPAddress,
            // Port and url children gets both Multicast and Unicast filled.
            if(IsMulticast(input))
                accessUrl.Multicast = _ChannelStreamDetailMulticastParser.Parse(input);

            if (IsUnicast(input))
                accessUrl.Unicast = _ChannelStreamDetailUnicastParser.Parse(input);

            return accessUrl;
        }

        bool IsMulticast(XElement input)
        {
            // Children are matched by local name with no namespace, so a namespaced
            // MulticastIPAddress does not count; an element with MulticastIPAddress but no Port is
            // not treated as multicast.
            if (input.Elements().Any(e => e.Name == "MulticastIPAddress"))
                return input.Elements().Any(e => e.Name == "Port");

            return false;
        }

        bool IsUnicast(XElement input)
        {
            return input.Elements().Any(e => e.Name == "url");
        }
    }
}
