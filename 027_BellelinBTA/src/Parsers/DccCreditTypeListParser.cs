/*
 * Parses a list of DCC credit types. Each DccCreditType child goes to the overridable item parser
 * and is appended in order, and the count attribute becomes CountByServer. A null element returns
 * null.
 */
using Bellelin.BTA.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class DccCreditTypeListParser : BTAParserBase, IParser<XElement, T_DccCreditTypeList>
    {
        public DccCreditTypeListParser(IParser<XElement, T_DccCreditType> dccCreditTypeParser)
        {
            if (dccCreditTypeParser == null) throw new ArgumentNullException("dccCreditTypeParser");

            DccCreditTypeParser = dccCreditTypeParser;
        }


        /// <summary>
        /// Virtual so a subclass may substitute the item parser; the constructor has already
        /// rejected a null one.
        /// </summary>
        protected virtual IParser<XElement, T_DccCreditType> DccCreditTypeParser { get; }

        /// <summary>
        /// Explicit interface implementation, callable only via IParser&lt;XElement,
        /// T_DccCreditTypeList&gt;.
        /// </summary>
        T_DccCreditTypeList IParser<XElement, T_DccCreditTypeList>.Parse(XElement element)
        {
            T_DccCreditTypeList t_DccCreditTypeList = null;
            if (element != null)
            {
                t_DccCreditTypeList = new T_DccCreditTypeList();
                t_DccCreditTypeList.AddRange(from e in element.Elements("DccCreditType")
                                             select DccCreditTypeParser.Parse(e));
                foreach (XElement e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {
                        case "DccCreditType":

                            break;
                    }
                }
                foreach (XAttribute current in element.Attributes())
                {
                    switch (current.Name.ToString())
                    {
                        case "count":
                            // The server count is stored as given and is not compared with the
                            // number of parsed items. A non-numeric value throws.
                            t_DccCreditTypeList.CountByServer = int.Parse(current.Value);
                            break;
                    }
                }
            }
            return t_DccCreditTypeList;
        }
    }
}
