/*
 * Builds a T_TitleGenesList from a list element, parsing each TitleGene child through the injected
 * parser and storing the count attribute. A null element gives null.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core;
using SELTEREL.JSON;

namespace Bellelin.BTA.Parsers
{
    internal class TitleGenesListParser : ParserBase<XElement, T_TitleGenesList>
    {
        #region MEMBERS       
        private readonly IParser<XElement, TitleGene> _TitleGeneParser;
        #endregion

        #region CONSTRUCTOR
        public TitleGenesListParser(IParser<XElement, TitleGene> titleGeneParser)
        {
            this._TitleGeneParser = titleGeneParser ?? throw new ArgumentNullException(nameof(titleGeneParser));
        }
        #endregion 

        #region Methods
        protected override T_TitleGenesList Parse(XElement element)
        {
            T_TitleGenesList result = null;

            if (element != null)
            {
                // Only direct children named exactly TitleGene, with no namespace, are selected.
                // ToList evaluates them at once in document order, so an empty element gives an
                // empty list and a bad entry throws here.
                result = new T_TitleGenesList(element.Elements("TitleGene").Select(e => this._TitleGeneParser.Parse(e)).ToList());

                foreach (XElement item in element.Elements())
                {
                    switch (item.Name.ToString())
                    {
                        case "TitleGene":
                            break;
                    }
                }

                foreach (XAttribute attribute in element.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                        case "count":
                            // The count is recorded independently of the list size. int.Parse
                            // throws on non-numeric text.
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
