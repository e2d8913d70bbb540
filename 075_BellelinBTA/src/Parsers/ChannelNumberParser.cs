/*
 * Reads one channel-number entry from the element's attributes. extref and ref are copied as text,
 * and nr is parsed as the display number. A null element gives null.
 */
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    class ChannelNumberParser : ParserBase<XElement, Model.T_ChannelNumber>
    {
        protected override Model.T_ChannelNumber Parse(XElement element)
        {
            Model.T_ChannelNumber instance = null;
            if (element != null)
            {
                instance = new Model.T_ChannelNumber();
                foreach (XElement e in element.Elements())
                {
                    string name = e.Name.ToString();
                    switch (name)
                    {
                    }
                }
                // Unknown attributes are skipped, and absent ones leave the matching property at
                // its default.
                foreach (XAttribute a in element.Attributes())
                {
                    string name = a.Name.ToString();
                    switch (name)
                    {
                        case "extref":
                            instance.ChannelExternalReference = a.Value;
                            break;
                        case "ref":
                            instance.ChannelReference = a.Value;
                            break;
                        case "nr":
                            // nr must be integer text such as "101"; "abc" or an empty value makes
                            // int.Parse throw.
                            instance.ChannelDisplayNumber = int.Parse(a.Value);
                            break;
                    }
                }
            }
            return instance;
        }
    }
}
