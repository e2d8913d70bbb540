/*
 * Parses one Similar entry. Its SimilarItem children become the entry's item list through the
 * injected T_Similar parser, a reference child becomes its RecoTitle through the G_RecoTitle
 * parser, and a count attribute is recorded. Both parsers are supplied at construction and checked
 * for null there.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core;
using SELTEREL.JSON;

namespace Bellelin.BTA.Parsers
{
    internal class SimilarParser : ParserBase<XElement, T_SimilarList.Similar>
    {
        #region MEMBERS       
        private readonly IParser<XElement, G_RecoTitle> _G_RecoTitleParser;

        private readonly IParser<XElement, T_Similar> _T_SimilarParser;
        #endregion

        #region CONSTRUCTOR
        public SimilarParser(
            IParser<XElement, G_RecoTitle> g_RecoTitleParser,
            IParser<XElement, T_Similar> t_SimilarParser
        )
        {
            this._G_RecoTitleParser = g_RecoTitleParser ?? throw new ArgumentNullException(nameof(g_RecoTitleParser));
            this._T_SimilarParser = t_SimilarParser ?? throw new ArgumentNullException(nameof(t_SimilarParser));
        }
        #endregion        

        #region Methods
        protected override T_SimilarList.Similar Parse(XElement element)
        {
            T_SimilarList.Similar result = null;

            if (element != null)
            {
                // The item list is built before the child loop, so it exists, possibly empty, even
                // when the entry has no SimilarItem children.
                result = new T_SimilarList.Similar(element.Elements("SimilarItem").Select(e => this._T_SimilarParser.Parse(e)).ToList());

                foreach (XElement item in element.Elements())
                {
                    switch (item.Name.ToString())
                    {

                        case "SimilarItem":
                            break;
                        // All four reference kinds go to the same parser and the same property, so
                        // when several are present the last in document order wins. For example,
                        // children MovieRef then ProgramRef leave RecoTitle set from the
                        // ProgramRef element.
                        case "AppRef":
                        case "PVRRef":
                        case "MovieRef":
                        case "ProgramRef":
                            result.RecoTitle = this._G_RecoTitleParser.Parse(item);
                            break;
                    }
                }

                foreach (XAttribute attribute in element.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                        case "count":
                            // The count is stored as given and not checked against the number of
                            // SimilarItem children. Non-numeric text throws.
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
