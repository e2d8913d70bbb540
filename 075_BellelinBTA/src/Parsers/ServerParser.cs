/*
 * Assembles a Server from one XML element using five injected parsers, all required by the
 * constructor. Repeated Attribute and AllowedSize children become lists. GroupList, HWList and
 * BrokerList children are each handed to their own parser. The Name, Address, Type and LocationID
 * attributes are copied, and LocationID is wrapped in a T_ID. Null input returns null.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class ServerParser : ParserBase<XElement, Server>
    {
        private readonly IParser<XElement, Model.Attribute> _AttributeParser;
        private readonly IParser<XElement, AllowedSize> _AllowedSizeParser;
        private readonly IParser<XElement, GroupList> _GroupListParser;
        private readonly IParser<XElement, T_UBDL_HWList> _HwListParser;
        private readonly IParser<XElement, T_UBDL_BrokerList> _BrokerListParser;

        public ServerParser(IParser<XElement, Model.Attribute> attributeParser, IParser<XElement, AllowedSize> allowedSizeParser, IParser<XElement, GroupList> groupListParser, IParser<XElement, T_UBDL_HWList> hwListParser, IParser<XElement, T_UBDL_BrokerList> brokerListParser)
        {
            // Each dependency is checked here, so a missing parser fails at construction rather
            // than on the first Parse.
            _AttributeParser = attributeParser ?? throw new ArgumentNullException(nameof(attributeParser));
            _AllowedSizeParser = allowedSizeParser ?? throw new ArgumentNullException(nameof(allowedSizeParser));
            _GroupListParser = groupListParser ?? throw new ArgumentNullException(nameof(groupListParser));
            _HwListParser = hwListParser ?? throw new ArgumentNullException(nameof(hwListParser));
            _BrokerListParser = brokerListParser ?? throw new ArgumentNullException(nameof(brokerListParser));
        }
        
        protected override Server Parse(XElement element)
        {
            Server result = null;

            if (element != null)
            {
                result = new Server();

                // The Any check leaves Attributes unassigned when no Attribute child exists, so
                // whatever default Server gives that property is kept instead of an empty list.
                if (element.Elements("Attribute").Any())
                    result.Attributes = element.Elements("Attribute").Select(e => _AttributeParser.Parse(e)).ToList();

                // Same rule for AllowedSize: the list is set only when at least one such child is
                // present.
                if (element.Elements("AllowedSize").Any())
                    result.AllowedSizes = element.Elements("AllowedSize").Select(e => _AllowedSizeParser.Parse(e)).ToList();

                // Children are read in document order; if GroupList, HWList or BrokerList appears
                // twice, the later one replaces the earlier.
                foreach (var child in element.Elements())
                {
                    switch (child.Name.ToString())
                    {
                        case "GroupList":
                            result.GroupList = _GroupListParser.Parse(child);
                            break;
                        case "HWList":
                            result.HwList = _HwListParser.Parse(child);
                            break;
                        case "BrokerList":
                            result.BrokerList = _BrokerListParser.Parse(child);
                            break;
                    }
                }
                foreach (var at in element.Attributes())
                {
                    switch (at.Name.ToString())
                    {
                        case "Name":
                            result.Name = at.Value;
                            break;
                        case "Address":
                            result.Address = at.Value;
                            break;
                        case "Type":
                            result.Type = at.Value;
                            break;
                        case "LocationID":
                            // LocationID is the only attribute converted; the other three are
                            // stored as raw strings.
                            result.LocationId = new T_ID(at.Value);
                            break;
                    }
                }
            }

            return result;
        }
    }
}
