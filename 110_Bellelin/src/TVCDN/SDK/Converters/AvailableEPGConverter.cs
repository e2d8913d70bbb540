/*
 * Reads an AvailableEPG element into an AvailableEPG model, taking its checksum and date
 * attributes; a null input or an element with any other name gives null.
 */
using Bellelin.Core.Conversion;
using Bellelin.TVCDN.SDK.Model;
using System;
using System.Globalization;
using System.Xml.Linq;

namespace Bellelin.TVCDN.SDK.Converters
{
    internal class AvailableEPGConverter : ConverterBase<
        XElement, 
        AvailableEPG>
    {
        /// <summary>
        /// [AvailableEPG]/Element[AvailableEPG]
        /// </summary>
        public const string ELEMENT_AVAILABLEEPG = "AvailableEPG";
        /// <summary>
        /// [AvailableEPG]/Attribute[checksum]
        /// </summary>
        public const string ATTRIBUTE_CHECKSUM = "checksum";
        /// <summary>
        /// [AvailableEPG]/Attribute[date]
        /// </summary>
        public const string ATTRIBUTE_DATE = "date";

        protected override AvailableEPG Convert(XElement input)
        {
            AvailableEPG model = null;
            // The string converts to an XName with no namespace, so an AvailableEPG element that
            // carries a namespace fails this check and also gives null.
            if ((input is not null) && (input.Name == ELEMENT_AVAILABLEEPG))
            {
                model = new AvailableEPG();
                foreach (XElement child in input.Elements())
                {
                    switch (child.Name)
                    {
                        default: break;
                    }
                }

                foreach (XAttribute attribute in input.Attributes())
                {
                    // XName.ToString puts a namespace in braces before the local name, so only
                    // unqualified checksum and date attributes match; any others fall to default.
                    switch (attribute.Name.ToString())
                    {
                        // The checksum is stored as raw text with no format check; XML allows an
                        // attribute name only once per element, so this is set at most once.
                        case ATTRIBUTE_CHECKSUM: model.CheckSum = attribute.Value; break;
                        case ATTRIBUTE_DATE:
                            // The date is read as UTC midnight, e.g. "2024-03-01" gives that day
                            // at 00:00 UTC, kept as UTC; a malformed value is
                            // swallowed and leaves Date unset.
                            try { model.Date = DateTime.ParseExact(attribute.Value, "yyyy-MM-dd", null, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal); }
                            catch { }
                            break;

                        default: break;
                    }
                }
            }
            return model;
        }
    }
}
#nullable disable
