/*
 * Combines two independent parses of the same element into one G_Movie_DetailLevelMdS: the
 * level-100 detail and the enrichment data. Unlike the numbered level parsers, no marker child is
 * required.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class MovieDetailMdSParser : ParserBase<XElement, G_Movie_DetailLevelMdS>
    {
        protected readonly IParser<XElement, G_Movie_DetailLevel100> _MovieDetailLevel100Parser;
        protected readonly IParser<XElement, G_Movie_Enrichment> _MovieEnrichmentParser;


        public MovieDetailMdSParser(IParser<XElement, G_Movie_DetailLevel100> movieDetailLevel100Parser, IParser<XElement, G_Movie_Enrichment> movieEnrichmentParser)
        {
            _MovieDetailLevel100Parser = movieDetailLevel100Parser ?? throw new ArgumentNullException(nameof(movieDetailLevel100Parser));
            _MovieEnrichmentParser = movieEnrichmentParser ?? throw new ArgumentNullException(nameof(movieEnrichmentParser));
        }

        protected override G_Movie_DetailLevelMdS Parse(XElement input)
        {
            G_Movie_DetailLevelMdS res = null;
            if (input != null)
            {
                // Both child parsers receive the same input element, not children of it. Each
                // result, possibly null, is stored unchanged, so the object exists whenever input
                // is non-null.
                res = new G_Movie_DetailLevelMdS
                    {
                        MovieDetailLevel100 = _MovieDetailLevel100Parser.Parse(input),
                        MovieEnrichment = _MovieEnrichmentParser.Parse(input)
                    };
            }
            return res;
        }
    }
}
