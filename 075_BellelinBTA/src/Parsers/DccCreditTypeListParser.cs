/*
 * Builds a T_DccCreditTypeList from a credit type list element. Each DccCreditType child is
 * handed, in document order, to the injected item parser, and the results become the list. The
 * count attribute is then copied onto CountByServer. This class handles only the collection level
 * and leaves the fields of each entry to the item parser. A null element yields null rather than
 * an empty list.
 */
namespace Bellelin.BTA.Parsers
{
    using Model;
    using System;
    using System.Linq;
    using System.Xml.Linq;

    #region Input format
    /*
     * <ns0:DccCreditTypeList count="4">
         *   <ns0:DccCreditType>
         *     <ns0:DccTypeID>0</ns0:DccTypeID>
         *     <ns0:DccName>Default</ns0:DccName>
         *     <ns0:MaxMoviePrice>12</ns0:MaxMoviePrice>
         *     <ns0:DisplayNames>
         *       <ns0:DisplayName language="eng">Default</ns0:DisplayName>
         *       <ns0:DisplayName language="nld">Standaard</ns0:DisplayName>
         *       <ns0:DisplayName language="fra">Standaard</ns0:DisplayName>
         *     </ns0:DisplayNames>
         *     <ns0:RootCatExtID>bellelin</ns0:RootCatExtID>
         *   </ns0:DccCreditType>
    */
    #endregion
    internal class DccCreditTypeListParser : ParserBase<XElement, T_DccCreditTypeList>
    {
        #region Fields
        /// <summary>
        /// Item parser called once per DccCreditType child; it is set at construction and never
        /// replaced.
        /// </summary>
        private readonly IParser<XElement, T_DccCreditType> _DccCreditTypeParser;
        #endregion

        #region Public Constructors
        public DccCreditTypeListParser(IParser<XElement, T_DccCreditType> dccCreditTypeParser)
        {
            // Rejecting null here means Parse can call the item parser without a check.
            _DccCreditTypeParser = dccCreditTypeParser ?? throw new ArgumentNullException(nameof(dccCreditTypeParser));
        }
        #endregion
        #region Protected Methods
        protected override T_DccCreditTypeList Parse(XElement element)
        {
            T_DccCreditTypeList output = null;

            if (element != null)
            {
                // Elements(string) turns the name into an XName with no namespace, so only
                // un-namespaced DccCreditType children are picked. An element with no such
                // children gives an empty list, not null.
                output = new T_DccCreditTypeList(element.Elements("DccCreditType").Select(e => _DccCreditTypeParser.Parse(e)).ToList());

                foreach (var elem in element.Elements())
                {
                    switch (elem.Name.ToString())
                    {
                        case "DccCreditType":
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
                        case "count":
                            // The server's count is stored as given and is never compared with the
                            // parsed list, so count="4" with three children keeps 4 here alongside
                            // three entries. A non-integer value throws FormatException, and one
                            // beyond Int32 range throws OverflowException.
                            output.CountByServer = int.Parse(attr.Value);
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
