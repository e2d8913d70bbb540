/*
 * Builds a T_DccCreditType from one credit type element. The maximum movie price, root category
 * external id and display names come from child elements, the last through the overridable
 * display-names parser, while DccTypeID and DccName come from attributes. Returns null for a null
 * element.
 */
using Bellelin.BTA.Model;
using System;
using System.Xml.Linq;
using System.Globalization;

namespace Bellelin.BTA.Parsers
{
    public class DccCreditTypeParser : BTAParserBase, IParser<XElement, T_DccCreditType>
    {
        public DccCreditTypeParser(IParser<XElement, T_DisplayNames> displayNamesParser)
        {
            if (displayNamesParser == null) throw new ArgumentNullException("displayNamesParser");

            DisplayNamesParser = displayNamesParser;
        }

        /// <summary>
        /// Virtual so derived parsers can change how display names are read.
        /// </summary>
        protected virtual IParser<XElement, T_DisplayNames> DisplayNamesParser { get; }

        T_DccCreditType IParser<XElement, T_DccCreditType>.Parse(XElement element)
        {
            T_DccCreditType t_DccCreditType = null;
            if (element != null)
            {
                t_DccCreditType = new T_DccCreditType();
                foreach (XElement e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {
                        case "MaxMoviePrice":
                            // The invariant culture fixes the decimal point, so 4.99 reads as 4.99
                            // regardless of the machine's locale.
                            t_DccCreditType.MaximumMoviePrice = double.Parse(e.Value, CultureInfo.InvariantCulture);
                            break;
                        case "DisplayNames":
                            // The whole DisplayNames element is passed, leaving its children to
                            // the display-names parser.
                            t_DccCreditType.DisplayNames = DisplayNamesParser.Parse(e);
                            break;
                        case "RootCatExtID":
                            t_DccCreditType.RootCategoryExternalId = e.Value;
                            break;
                    }
                }
                foreach (XAttribute current in element.Attributes())
                {
                    switch (current.Name.ToString())
                    {
                        case "DccTypeID":
                            // Unlike the price, this int.Parse uses the current culture, and
                            // non-numeric text throws.
                            t_DccCreditType.DccTypeId = int.Parse(current.Value);
                            break;
                        case "DccName":
                            t_DccCreditType.DccName = current.Value;
                            break;
                    }
                }
            }
            return t_DccCreditType;
        }
    }
}
