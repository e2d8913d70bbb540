/*
 * Builds a T_TasteTitlesList from a list element, parsing each TasteTitle child through the
 * injected parser and recording the totalTastes and count attributes. A null element gives null.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core;
using SELTEREL.JSON;

namespace Bellelin.BTA.Parsers
{
    internal class TasteTitlesListParser : ParserBase<XElement, T_TasteTitlesList>
    {
        #region MEMBERS       
        private readonly IParser<XElement, TasteTitle> _TasteTitleParser;
        #endregion

        #region CONSTRUCTOR
        public TasteTitlesListParser(IParser<XElement, TasteTitle> tasteTitleParser)
        {
            this._TasteTitleParser = tasteTitleParser ?? throw new ArgumentNullException(nameof(tasteTitleParser));
        }
        #endregion 

        #region methods
        protected override T_TasteTitlesList Parse(XElement element)
        {
            T_TasteTitlesList result = null;

            if (element != null)
            {
                // Only direct children named exactly TasteTitle are parsed, in document order.
                // ToList forces all of them here, so a failure in one TasteTitle stops the whole
                // list before any attribute is read.
                result = new T_TasteTitlesList(element.Elements("TasteTitle").Select(e => this._TasteTitleParser.Parse(e)).ToList());

                foreach (XElement item in element.Elements())
                {
                    switch (item.Name.ToString())
                    {
                        case "TasteTitle":
                            break;
                    }
                }

                foreach (XAttribute attribute in element.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                        case "totalTastes":
                            // Both attributes are taken as reported and kept separate from the
                            // list length. int.Parse throws on non-numeric text, and an absent
                            // attribute leaves its property unset.
                            result.TotalTastes = int.Parse(attribute.Value);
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
