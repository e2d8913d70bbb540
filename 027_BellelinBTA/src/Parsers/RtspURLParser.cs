/*
 * Builds an RtspURL from an XML element: the text of a child element named RtspURL becomes an
 * absolute Uri, and the location and order attributes become integers. A null element yields null
 * rather than an exception.
 */
using Bellelin.BTA.Model;
using System.Xml.Linq;
using System;

namespace Bellelin.BTA.Parsers
{
    public class RtspURLParser : BTAParserBase, IParser<XElement, RtspURL>
    {
        #region IParser

        public RtspURL Parse(XElement input)
        {
            RtspURL result = null;

            if (input != null)
            {
                result = new RtspURL();
                // Only direct children are scanned, and if RtspURL appears more than once, the
                // last one wins. The Uri constructor throws UriFormatException for text that is
                // not a valid absolute URI, such as a bare path.
                foreach (XElement el in input.Elements())
                {
                    switch (el.Name.ToString())
                    {
                        case "RtspURL":
                            {
                                result.Value = new Uri(el.Value);
                            }
                            break;
                        default:
                            break;
                    }
                }

                foreach (XAttribute attr in input.Attributes())
                {
                    switch (attr.Name.ToString())
                    {
                        case "location":
                            {
                                result.location = Int32.Parse(attr.Value);
                            }
                            break;
                        case "order":
                            {
                                result.order = Int32.Parse(attr.Value);
                            }
                            break;
                        default:
                            break;
                    }
                }
            }


            return result;
        }

        #endregion
    }
}
