/*
 * Reads an RTSP address from the RtspURL child and the location and order attributes of the given
 * element; null input returns null.
 */
using System;
using System.Xml.Linq;
using Bellelin.SELTANEX.Model;

namespace Bellelin.SELTANEX.Parsers
{
    public class RtspURLParser : SELTANEXParserBase, IParser<XElement,RtspURL>
    {
        #region Public Methods
        public RtspURL Parse(XElement input)
        {
            RtspURL stuff = null;

            if (input != null)
            {
                stuff = new RtspURL();

                // do a first parse, this will copy the childelements
                foreach (var node in input.Elements())
                {
                    // Uri construction throws on text that is not an absolute URI, and with
                    // several RtspURL children the last one wins.
                    if (node.Name.ToString() == "RtspURL")
                        stuff.Value = new Uri(node.Value);
                }

                // analyse all the attributes
                foreach (var attr in input.Attributes())
                {
                    switch (attr.Name.ToString())
                    {
                        case "location":
                            // Int32.Parse throws on non-numeric or out-of-range text, while an
                            // absent attribute leaves the field at its default.
                            stuff.location = Int32.Parse(attr.Value);
                            break;

                        case "order":
                            stuff.order = Int32.Parse(attr.Value);
                            break;
                    }
                }
            }

            return stuff;
        }

        #endregion
    }
}
