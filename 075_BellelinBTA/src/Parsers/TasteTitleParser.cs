/*
 * Builds a TasteTitle from an element whose children are a taste reference and any number of title
 * references. Title references are collected into a list through the injected G_RecoTitle parser,
 * the taste reference goes through the injected T_Taste_ref parser, and a count attribute is
 * stored. A null element yields null.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core;
using SELTEREL.JSON;

namespace Bellelin.BTA.Parsers
{
    internal class TasteTitleParser : ParserBase<XElement, TasteTitle>
    {
        #region MEMBERS       
        private readonly IParser<XElement, T_Taste_ref> _TasteRefParser;

        private readonly IParser<XElement, G_RecoTitle> _G_RecoTitleParser;
        #endregion

        #region CONSTRUCTOR
        public TasteTitleParser(
            IParser<XElement, T_Taste_ref> tasteRefParser,
            IParser<XElement, G_RecoTitle> g_RecoTitleParser
        )
        {
            this._TasteRefParser = tasteRefParser ?? throw new ArgumentNullException(nameof(tasteRefParser));
            this._G_RecoTitleParser = g_RecoTitleParser ?? throw new ArgumentNullException(nameof(g_RecoTitleParser));
        }
        #endregion 

        #region methods
        protected override TasteTitle Parse(XElement element)
        {
            TasteTitle result = null;

            if (element != null)
            {
                result = new TasteTitle();
                // The list is created up front, so callers get an empty list, not null, when no
                // reference children exist.
                result.G_RecoTitleList = new System.Collections.Generic.List<G_RecoTitle>();

                foreach (XElement item in element.Elements())
                {
                    switch (item.Name.ToString())
                    {
                        // Each reference child adds its own entry rather than replacing a single
                        // title. Three MovieRef children and one AppRef child therefore produce
                        // four entries, in document order.
                        case "AppRef":
                        case "PVRRef":
                        case "MovieRef":
                        case "ProgramRef":
                            result.G_RecoTitleList.Add(this._G_RecoTitleParser.Parse(item));
                            break;
                        case "TasteRef":
                            // Only one taste reference is kept; a second TasteRef replaces the
                            // first.
                            result.TasteRef = this._TasteRefParser.Parse(item);
                            break;
                    }
                }

                foreach (XAttribute attribute in element.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                        case "count":
                            // The count is stored as given and not compared with the list length.
                            // Non-numeric text throws.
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
