/*
 * Builds a T_Device_ref that holds only the ref attribute of a device element.
 */
using Bellelin.BTA.Model;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    internal class DeviceRefParser : ParserBase<XElement, T_Device_ref>
    {
        protected override T_Device_ref Parse(XElement element)
        {
            T_Device_ref value = null;

            if (element != null)
            {
                // The ref attribute is required: if it is absent, Attribute returns null and
                // reading Value throws NullReferenceException.
                value = new T_Device_ref
                {
                    Ref = element.Attribute(XName.Get("ref")).Value,
                };
            }

            return value;
        }
    }
}
