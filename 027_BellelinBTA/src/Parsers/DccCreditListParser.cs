/*
 * Parses a DCC credit list element by handing each DccCredit child to the item parser and storing
 * the count attribute as CountByServer. A null element gives null.
 */
using Bellelin.BTA.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class DccCreditListParser : BTAParserBase, IParser<XElement, T_DccCreditList>
    {
        public DccCreditListParser(IParser<XElement, T_DccCredit> dccCreditParser)
        {
            if (dccCreditParser == null) throw new ArgumentNullException("dccCreditParser");

            DccCreditParser = dccCreditParser;
        }


        /// <summary>
        /// Protected and virtual so a subclass can supply a different item parser; the base getter
        /// returns the one given to the constructor.
        /// </summary>
        protected virtual IParser<XElement, T_DccCredit> DccCreditParser { get; }

        /// <summary>
        /// Implemented explicitly, so this Parse is reachable only through an IParser&lt;XElement,
        /// T_DccCreditList&gt; reference.
        /// </summary>
        T_DccCreditList IParser<XElement, T_DccCreditList>.Parse(XElement element)
        {
            T_DccCreditList t_DccCreditList = null;
            if (element != null)
            {
                t_DccCreditList = new T_DccCreditList();
                // An item parser that returns null, as DccCreditParser does for a malformed
                // credit, still adds a null entry here.
                t_DccCreditList.AddRange(from e in element.Elements("DccCredit")
                                         select DccCreditParser.Parse(e));
                foreach (XElement e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {
                        case "DccCredit":

                            break;
                    }
                }
                foreach (XAttribute current in element.Attributes())
                {
                    switch (current.Name.ToString())
                    {
                        case "count":
                            t_DccCreditList.CountByServer = int.Parse(current.Value);
                            break;
                    }
                }
            }
            return t_DccCreditList;
        }
    }

}
