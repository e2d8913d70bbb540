/*
 * Builds a T_TasteList from a list element. Each lowercase taste child becomes a Taste through the
 * injected parser, and the total and count attributes are stored alongside. A null element gives
 * null.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core;
using SELTEREL.JSON;

namespace Bellelin.BTA.Parsers
{
    internal class TasteListParser : ParserBase<XElement, T_TasteList>
    {
        #region MEMBERS       
        private readonly IParser<XElement, Taste> _TasteParser;
        #endregion

        #region CONSTRUCTOR
        public TasteListParser(IParser<XElement, Taste> tasteParser)
        {
            this._TasteParser = tasteParser ?? throw new ArgumentNullException(nameof(tasteParser));
        }
        #endregion 

        #region methods
        protected override T_TasteList Parse(XElement element)
        {
            T_TasteList result = null;

            if (element != null)
            {
                // Matching is exact and case-sensitive, so only children named taste, not Taste,
                // are included. ToList parses them all now and keeps document order.
                result = new T_TasteList(element.Elements("taste").Select(e => this._TasteParser.Parse(e)).ToList());

                foreach (XElement item in element.Elements())
                {
                    switch (item.Name.ToString())
                    {
                        case "taste":
                            break;
                    }
                }

                foreach (XAttribute attribute in element.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                        // total and count are read independently, and neither is compared with the
                        // parsed list. A missing attribute leaves its property at the default; a
                        // non-integer one makes int.Parse throw.
                        case "total":
                            result.Total = int.Parse(attribute.Value);
                            break;
                        case "count":
                            result.CountByServer = int.Parse(attribute.Value);
                            break;
                    }
                }
            }

            return result;
        }
        #endregion
    }
}
