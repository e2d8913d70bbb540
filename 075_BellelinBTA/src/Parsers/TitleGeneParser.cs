/*
 * Builds a TitleGene from an element. It fills the title when a reference child is present, the
 * gene list from the Genes child through the injected gene-reference list parser, and the count
 * from an attribute. Children with other names are ignored, and a null element returns null.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core;
using SELTEREL.JSON;

namespace Bellelin.BTA.Parsers
{
    internal class TitleGeneParser : ParserBase<XElement, TitleGene>
    {
        #region MEMBERS       
        private readonly IParser<XElement, G_RecoTitle> _RecoTitleParser;

        private readonly IParser<XElement, T_GeneRefList> _GeneRefListParser;
        #endregion

        #region CONSTRUCTOR
        /// <summary>
        /// Both parsers are required; a null argument throws ArgumentNullException immediately.
        /// </summary>
        public TitleGeneParser(
            IParser<XElement, G_RecoTitle> recoTitleParser,
            IParser<XElement, T_GeneRefList> geneRefListParser
        )
        {
            this._RecoTitleParser = recoTitleParser ?? throw new ArgumentNullException(nameof(recoTitleParser));
            this._GeneRefListParser = geneRefListParser ?? throw new ArgumentNullException(nameof(geneRefListParser));
        }
        #endregion 

        #region methods
        protected override TitleGene Parse(XElement element)
        {
            TitleGene result = null;

            if (element != null)
            {
                result = new TitleGene();

                foreach (XElement item in element.Elements())
                {
                    switch (item.Name.ToString())
                    {
                        case "AppRef":
                        case "MovieRef":
                        case "ProgramRef":
                        case "PVRRef":
                            result.RecoTitle = this._RecoTitleParser.Parse(element);
                            break;
                        // The Genes element itself is passed so the list parser reads its
                        // children. A repeated Genes child leaves only the last parsed list.
                        case "Genes":
                            result.Genes = this._GeneRefListParser.Parse(item);
                            break;
                    }
                }

                foreach (XAttribute attribute in element.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                        case "count":
                            // The count is kept as sent, without checking it against the parsed
                            // genes. int.Parse throws on non-numeric text, and a missing attribute
                            // leaves CountByServer unset.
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
