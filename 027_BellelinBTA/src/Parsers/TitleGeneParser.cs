/*
 * Builds a TitleGene from an element that holds one title reference plus a Genes list. When any
 * AppRef, MovieRef, ProgramRef or PVRRef child is present, the whole element goes to the injected
 * reco-title parser. Genes goes to the gene-list parser, and count becomes CountByServer. Null
 * input gives null.
 */
using Bellelin.BTA.Interfaces.Parsers;
using Bellelin.BTA.Model;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class TitleGeneParser : BTAParserBase, IParser<XElement, TitleGene>
    {
        private IParser<XElement, G_RecoTitle> _RecoTitleParser;
        private IParser<XElement, T_GeneRefList> _GeneRefListParser;

        public TitleGeneParser(
            IParser<XElement, G_RecoTitle> recoTitleParser,
            IParser<XElement, T_GeneRefList> geneRefListParser)
        {
            _RecoTitleParser = recoTitleParser ?? throw new ArgumentNullException(nameof(recoTitleParser));
            _GeneRefListParser = geneRefListParser ?? throw new ArgumentNullException(nameof(geneRefListParser));
        }

        public TitleGene Parse(XElement element)
        {
            TitleGene returnValue = null;

            if (element != null)
            {
                returnValue = new TitleGene();

                // The check avoids calling the reco-title parser for an element that has only
                // Genes, in which case RecoTitle stays at its default.
                if (element.Elements().Any(e => { return e.Name == "AppRef" || e.Name == "MovieRef" || e.Name == "ProgramRef" || e.Name == "PVRRef"; }))
                {
                    returnValue.RecoTitle = _RecoTitleParser.Parse(element);
                }

                foreach (XElement ae in element.Elements())
                {
                    switch (ae.Name.ToString())
                    {
                        // These children are skipped in the loop because the reco-title parser has
                        // already read them from the whole element.
                        case "AppRef":
                        case "MovieRef":
                        case "ProgramRef":
                        case "PVRRef":

                            break;

                        case "Genes":

                            returnValue.Genes = _GeneRefListParser.Parse(ae);

                            break;
                    }
                }

                foreach (XAttribute attribute in element.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                        case "count":

                            // int.Parse throws if count is not a whole number in range.
                            returnValue.CountByServer = int.Parse(attribute.Value);
                            break;
                    }
                }
            }

            return returnValue;
        }
    }
}
