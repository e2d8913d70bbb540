/*
 * Reads the ref attribute of a device-reference element into T_Device_ref. A null element, or one
 * without a ref attribute, returns null, because the failed access is caught before the result is
 * assigned.
 */
using Bellelin.BTA.Model;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class DeviceReferenceParser : BTAParserBase, IParser<XElement, T_Device_ref>
    {
        public T_Device_ref Parse(XElement element)
        {
            T_Device_ref t_Device_ref = null;

            try
            {
                if (element != null)
                {
                    t_Device_ref = new T_Device_ref()
                    {
                        Ref = element.Attribute(XName.Get("ref")).Value
                    };
                }
            }
            catch
            {
            }

            return t_Device_ref;
        }
    }
}
