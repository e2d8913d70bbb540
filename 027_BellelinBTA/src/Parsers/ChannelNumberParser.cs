/*
 * Reads a T_ChannelNumber entirely from attributes: extref and ref are kept as strings, and nr is
 * parsed as the display number. Child elements are ignored, and a null element returns null.
 */
using System.Xml.Linq;

using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class ChannelNumberParser : BTAParserBase, IParser<XElement, T_ChannelNumber>
    {
        public T_ChannelNumber Parse(XElement element)
        {
            T_ChannelNumber t_ChannelNumber = null;

            if (element != null)
            {
                t_ChannelNumber = new T_ChannelNumber();

                foreach (var e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {

                    }
                }

                foreach (var a in element.Attributes())
                {
                    switch (a.Name.ToString())
                    {
                        case "extref":
                            t_ChannelNumber.ChannelExternalReference = a.Value;
                            break;

                        case "ref":
                            t_ChannelNumber.ChannelReference = a.Value;
                            break;

                        case "nr":
                            // nr must be a whole number within Int32 range. For example, nr="101"
                            // gives 101, nr="1a" throws FormatException, and a missing nr leaves
                            // the display number at its default.
                            t_ChannelNumber.ChannelDisplayNumber = int.Parse(a.Value);
                            break;
                    }
                }
            }

            return t_ChannelNumber;
        }
    }
}
