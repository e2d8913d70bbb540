/*
 * Fills a T_DccCreditType from one credit type element by matching each child's name to a field.
 * Integer and text fields are read directly, MaxMoviePrice is read as a double, and DisplayNames
 * is delegated to the injected parser. Attributes named DccTypeID and DccName are read after the
 * children, so when both forms are present the attribute value wins. A null element yields null,
 * and children or attributes with other names are ignored.
 */
namespace Bellelin.BTA.Parsers
{
    using Model;
    using System;
    using System.Globalization;
    using System.Xml.Linq;

    #region Input format
    /*
    <ns0:DccName>Default</ns0:DccName>
    <ns0:MaxMoviePrice>12</ns0:MaxMoviePrice>
    <ns0:DisplayNames>
      <ns0:DisplayName language="eng">Default</ns0:DisplayName>
      <ns0:DisplayName language="nld">Standaard</ns0:DisplayName>
      <ns0:DisplayName language="fra">Standaard</ns0:DisplayName>
    </ns0:DisplayNames>
    <ns0:RootCatExtID>bellelin</ns0:RootCatExtID>
    */
    #endregion
    internal class DccCreditTypeParser : ParserBase<XElement, T_DccCreditType>
    {
        #region Fields
        /// <summary>
        /// Parser for the nested DisplayNames block, required at construction.
        /// </summary>
        private readonly IParser<XElement, T_DisplayNames> _DisplayNamesParser;
        #endregion
        #region Public Constructors
        public DccCreditTypeParser(IParser<XElement, T_DisplayNames> displayNamesParser)
        {
            _DisplayNamesParser = displayNamesParser ?? throw new ArgumentNullException(nameof(displayNamesParser));
        }
        #endregion
        #region Protected Methods
        protected override T_DccCreditType Parse(XElement element)
        {
            T_DccCreditType output = null;

            if (element != null)
            {
                output = new T_DccCreditType();

                foreach (var elem in element.Elements())
                {

                    // Names are compared as XName.ToString(), which puts a namespace in braces
                    // before the name when there is one, so these cases match only children
                    // without a namespace. A repeated child overwrites the value set by an earlier
                    // one.
                    switch (elem.Name.ToString())
                    {
                        case "DccTypeID":
                            // Parsed with the current culture; empty or non-numeric text throws
                            // FormatException.
                            output.DccTypeId = int.Parse(elem.Value);
                            break;
                        case "DccName":
                            output.DccName = elem.Value;
                            break;
                        case "MaxMoviePrice":
                            // InvariantCulture fixes the decimal separator to a dot, so "12.5"
                            // reads as 12.5 whatever the machine's locale, while "12,5" throws
                            // FormatException.
                            output.MaximumMoviePrice = double.Parse(elem.Value, CultureInfo.InvariantCulture);
                            break;
                        case "DisplayNames":
                            output.DisplayNames = _DisplayNamesParser.Parse(elem);
                            break;
                        case "RootCatExtID":
                            output.RootCategoryExternalId = elem.Value;
                            break;
                        default:
                            break;
                    }
                }

                // Process Attributes
                foreach (var attr in element.Attributes())
                {
                    switch (attr.Name.ToString())
                    {
                        case "DccTypeID":
                            // This runs after the child loop, so <DccCreditType DccTypeID="5">
                            // holding <DccTypeID>0</DccTypeID> ends with DccTypeId 5.
                            output.DccTypeId = int.Parse(attr.Value);
                            break;
                        case "DccName":
                            output.DccName = attr.Value;
                            break;
                        default:
                            break;
                    }
                }
            }
            return output;
        }
        #endregion
    }
}
