using System;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class MovieDetailMdSParser : BTAParserBase, IParser<XElement, G_Movie_DetailLevelMdS>
    {
        protected readonly MovieDetailLevel100Parser MovieDetailLevel100Parser;
        protected readonly MovieEnrichmentParser MovieEnrichmentParser;

        public MovieDetailMdSParser(MovieDetailLevel100Parser movieDetailLevel100Parser, MovieEnrichmentParser movieEnrichmentParser)
        {
            this.MovieDetailLevel100Parser = movieDetailLevel100Parser ?? throw new ArgumentNullException(nameof(movieDetailLevel100Parser));
            this.MovieEnrichmentParser = movieEnrichmentParser ?? throw new ArgumentNullException(nameof(movieEnrichmentParser));
        }

        /// <inheritdoc />
        public G_Movie_DetailLevelMdS Parse(XElement input)
        {
            G_Movie_DetailLevelMdS entry = null;

            if (input != null)
            {
                entry = new G_Movie_DetailLevelMdS();

                foreach (XElement elt in input.Elements())
                {
                    switch (elt.Name.ToString())
                    {
                        case "G_Movie_DetailLevel100":
                            entry.MovieDetailLevel100 = MovieDetailLevel100Parser.Parse(elt);
                            break;
                        case "G_Movie_Enrichment":
                            entry.MovieEnrichment = MovieEnrichmentParser.Parse(elt);
                            break;
                    }
                }

                foreach (XAttribute att in input.Attributes())
                {
                    switch (att.Name.ToString())
                    {

                    }
                }
            }

            return entry;
        }
    }
}
