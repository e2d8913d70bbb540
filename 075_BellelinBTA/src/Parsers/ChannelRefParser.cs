/*
 * Builds a T_Channel_ref from the ref and extref attributes of a channel reference element; it
 * reads no child content and returns null for a null element.
 */
using Bellelin.BTA.Model;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    internal class ChannelRefParser : ParserBase<XElement, T_Channel_ref>
    {
        protected override T_Channel_ref Parse(XElement element)
        {
            T_Channel_ref value = null;

            if (element != null)
            {
                value = new T_Channel_ref();

                foreach (var subElement in element.Elements())
                {
                    switch (subElement.Name.ToString())
                    {

                    }
                }

                foreach (var attr in element.Attributes())
                {
                    switch (attr.Name.ToString())
                    {
                        // Both attributes are optional: an absent one leaves its property unset,
                        // and the values are copied as text without validation.
                        case "ref":
                            value.Ref = attr.Value;
                            break;

                        case "extref":
                            value.ExtRef = attr.Value;
                            break;
                    }
                }
            }

            return value;
        }
    }
}
