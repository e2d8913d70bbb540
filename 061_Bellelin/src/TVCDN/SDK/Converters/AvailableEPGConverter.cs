/*
 * Reads an AvailableEPG element into a model, taking the checksum and the date from its
 * attributes. Input that is null or has any other element name gives null. A date that fails to
 * parse is dropped silently, so a caller must allow for a model whose Date is unset.
 */
using Model = Bellelin.TVCDN.SDK.Model;
using Converters = Bellelin.TVCDN.SDK.Converters;
using Bellelin.Core.Conversion;
using System;
using System.Text;
using System.Xml.Linq;
using System.Globalization;

namespace Bellelin.TVCDN.SDK.Converters
{
    public class AvailableEPGConverter : ConverterBase, IConverter<XElement, Model.AvailableEPG>
    {
        public const String ELEMENT_AVAILABLEEPG = "AvailableEPG";
        public const String ATTRIBUTE_CHECKSUM = "checksum";
        public const String ATTRIBUTE_DATE = "date";

        Model.AvailableEPG IConverter<XElement, Model.AvailableEPG>.Convert(XElement input)
        {
            Model.AvailableEPG result = null;
            // The name comparison uses an XName with no namespace, so an AvailableEPG element in a
            // namespace is rejected and null is returned.
            if ((input != null)
                && (input.Name == ELEMENT_AVAILABLEEPG))
            {
                result = new Model.AvailableEPG();
                foreach (XElement childElement in input.Elements())
                {
                    var element = childElement.Name;
                }
                foreach (XAttribute attribute in input.Attributes())
                {
                    // Attributes other than checksum and date fall out of the switch without
                    // effect; a repeated attribute would overwrite the earlier value.
                    switch (attribute.Name.ToString())
                    {
                        case (ATTRIBUTE_CHECKSUM):
                            result.CheckSum = attribute.Value;
                            break;

                        // The empty catch means a malformed date, for example one with a time
                        // part, leaves Date at whatever value the new model starts with.
                        case (ATTRIBUTE_DATE):
                            try
                            {
                                // Exact yyyy-MM-dd is required; it is read as UTC midnight and
                                // kept as UTC.
                                result.Date = (DateTime?)DateTime.ParseExact(attribute.Value, "yyyy-MM-dd", null, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal);
                            }
                            catch { }

                            break;
                    }
                }
            }
            return result;
        }
    }
}
