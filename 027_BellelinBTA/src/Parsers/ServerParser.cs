/*
 * Assembles a Server from its element by combining four injected parsers. Repeated Attribute and
 * AllowedSize children become lists, a GroupList child and an HWList child each become a single
 * object, and the Name, Address, Type and LocationID attributes fill the scalar fields. The
 * repeated children are collected first with LINQ queries, then one loop over all children picks
 * up the single-valued ones, then a loop reads the attributes. A null element yields null.
 */
using Bellelin.BTA.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Attribute = Bellelin.BTA.Model.Attribute;

namespace Bellelin.BTA.Parsers
{
    public class ServerParser : BTAParserBase, IParser<XElement, Server>
    {
        private IParser<XElement, Attribute> _AttributeParser;
        private IParser<XElement, AllowedSize> _AllowedSizeParser;
        private IParser<XElement, GroupList> _GroupListParser;
        private IParser<XElement, T_UBDL_HWList> _HwListParser;
        /// <summary>
        /// Every parser argument is required, and the first null one throws ArgumentNullException
        /// naming that parameter.
        /// </summary>
        public ServerParser(IParser<XElement, Attribute> attributeParser
                            , IParser<XElement, AllowedSize> allowedSizeParser
                            , IParser<XElement, GroupList> groupListParser
                            , IParser<XElement, T_UBDL_HWList> hwListParser
                            )
        {
            _AttributeParser = attributeParser ?? throw new ArgumentNullException("attributeParser");
            _AllowedSizeParser = allowedSizeParser ?? throw new ArgumentNullException("allowedSizeParser");
            _GroupListParser = groupListParser ?? throw new ArgumentNullException("groupListParser");
            _HwListParser = hwListParser ?? throw new ArgumentNullException("hwListParser");
        }
        public Server Parse(XElement element)
        {
            Server result = null;

            if (element != null)
            {
                result = new Server();
                // The list is created only when at least one Attribute child exists, so with none
                // this method leaves Attributes as the Server constructor set it. The query runs
                // twice, once for Any and once for Select.
                if (element.Elements("Attribute").Any())
                {
                    result.Attributes = new List<Attribute>(element.Elements("Attribute").Select(e => _AttributeParser.Parse(e)));
                }

                if (element.Elements("AllowedSize").Any())
                {
                    result.AllowedSizes = new List<AllowedSize>(element.Elements("AllowedSize").Select(e => _AllowedSizeParser.Parse(e)));
                }

                // A second GroupList or HWList child replaces the result of the first one.
                foreach (XElement el in element.Elements())
                {
                    switch (el.Name.ToString())
                    {
                        case "GroupList":
                            {
                                result.GroupList = _GroupListParser.Parse(el);
                            }
                            break;
                        case "HWList":
                            {
                                result.HwList = _HwListParser.Parse(el);
                            }
                            break;
                        default:
                            break;
                    }
                }

                foreach (XAttribute attr in element.Attributes())
                {
                    switch (attr.Name.ToString())
                    {
                        case "Name":
                            {
                                result.Name = attr.Value;
                            }
                            break;
                        case "Address":
                            {
                                result.Address = attr.Value;
                            }
                            break;
                        case "Type":
                            {
                                result.Type = attr.Value;
                            }
                            break;
                        case "LocationID":
                            {
                                // LocationID is the only numeric attribute, and Int32.Parse throws
                                // on malformed text. Name, Address and Type are copied as raw
                                // strings.
                                result.LocationId = Int32.Parse(attr.Value);
                            }
                            break;

                        default:
                            break;
                    }
                }
            }


            return result;
        }
    }
}
