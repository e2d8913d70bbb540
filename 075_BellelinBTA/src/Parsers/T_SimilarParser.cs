/*
 * Parses one similar item into a T_Similar. Its title comes from whichever reference child
 * appears, and its explanation comes from the WhySimilar child through the injected gene-reference
 * list parser. Children with other names are ignored, and a null element yields null.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core;
using SELTEREL.JSON;

namespace Bellelin.BTA.Parsers
{
    internal class T_SimilarParser : ParserBase<XElement, T_Similar>
    {
        #region MEMBERS       
        private readonly IParser<XElement, G_RecoTitle> _G_RecoTitleParser;

        private readonly IParser<XElement, T_GeneRefList> _GeneRefListParser;
        #endregion

        #region CONSTRUCTOR
        public T_SimilarParser(
            IParser<XElement, G_RecoTitle> g_RecoTitleParser,
            IParser<XElement, T_GeneRefList> geneRefListParser
        )
        {
            this._G_RecoTitleParser = g_RecoTitleParser ?? throw new ArgumentNullException(nameof(g_RecoTitleParser));
            this._GeneRefListParser = geneRefListParser ?? throw new ArgumentNullException(nameof(geneRefListParser));
        }
        #endregion

        #region Methods
        protected override T_Similar Parse(XElement element)
        {
            T_Similar result = null;

            if (element != null)
            {
                result = new T_Similar();

                foreach (XElement item in element.Elements())
                {
                    switch (item.Name.ToString())
                    {
                        // The four reference names share one branch and one property, so a second
                        // reference child replaces the first. An item with no reference child
                        // keeps RecoTitle unset.
                        case "AppRef":
                        case "PVRRef":
                        case "MovieRef":
                        case "ProgramRef":
                            result.RecoTitle = this._G_RecoTitleParser.Parse(item);
                            break;
                        // The whole WhySimilar element is passed, leaving the list parser to read
                        // its children. If WhySimilar repeats, only the last one is kept.
                        case "WhySimilar":
                            result.WhySimilar = this._GeneRefListParser.Parse(item);
                            break;
                    }
                }

                foreach (XAttribute attribute in element.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {

                    }
                }
            }

            return result;
        }
        #endregion
    }
}
