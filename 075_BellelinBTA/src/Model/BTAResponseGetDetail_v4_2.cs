/*
 * Parses a detail response that yields either title data or airing data. After the base parsing,
 * the whole root goes to the titles parser, and only when that returns null is the root given to
 * the airings parser. G_Airings2 and G_Titles2 are plain property bags for those two shapes, each
 * with internal name constants for its parts.
 */
using Bellelin.BTA.Parsers;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetDetail_v4_2 : BaseBTAResponse
    {
        private readonly IParser<XElement, G_Airings2> _Airings2Parser;
        private readonly IParser<XElement, G_Titles2> _Titles2Parser;

        public BTAResponseGetDetail_v4_2() : this(ParserFactory.G_Airings2Parser, ParserFactory.G_Titles2Parser) { }

        protected BTAResponseGetDetail_v4_2(
            IParser<XElement, G_Airings2> airings2Parser,
            IParser<XElement, G_Titles2> titles2Parser)
        {
            _Airings2Parser = airings2Parser ?? throw new ArgumentNullException(nameof(airings2Parser));
            _Titles2Parser = titles2Parser ?? throw new ArgumentNullException(nameof(titles2Parser));
        }

        /// <summary>
        /// A Parse call assigns only one of G_Airings and G_Titles. The other keeps whatever value
        /// it had, which is null on a new instance.
        /// </summary>
        public G_Airings2 G_Airings { get; protected set; }
        public G_Titles2 G_Titles { get; protected set; }

        public override void Parse(XDocument document)
        {
            base.Parse(document);

            // Both parsers get the root itself rather than a child, so each reads its own elements
            // from it. A null result from the titles parser is what selects the airings path.
            var titles = _Titles2Parser.Parse(document.Root);

            if (titles != null)
            {
                G_Titles = titles;
                // Returning here skips the airings parser entirely, so a document that yields
                // titles never has its airings read.
                return;
            }

            G_Airings = _Airings2Parser.Parse(document.Root);
        }
    }

    public class G_Airings2
    {
        /// <summary>
        /// Each constant matches its property name except this one, which is "AiringList2" for the
        /// AiringList property.
        /// </summary>
        internal const string PropertyAiringList = "AiringList2";
        internal const string PropertyRented = nameof(Rented);
        internal const string PropertyRatings = nameof(Ratings);
        internal const string PropertyAverageRatings = nameof(AverageRatings);
        internal const string PropertyYourMatch = nameof(YourMatch);
        internal const string PropertySocial = nameof(Social);
        internal const string PropertyTitleGenes = nameof(TitleGenes);
        internal const string PropertyGeneDefinition = nameof(GeneDefinition);

        public T_AiringListv2 AiringList { get; set; }
        public T_Rented Rented { get; set; }
        public T_Ratings Ratings { get; set; }
        public T_AverageRatings AverageRatings { get; set; }
        public T_Matches YourMatch { get; set; }
        public T_Social Social { get; set; }
        public T_TitleGenesList TitleGenes { get; set; }
        public T_GeneDefinitionList GeneDefinition { get; set; }
    }

    /// <summary>
    /// G_Titles2 uses the same Rented, Ratings, AverageRatings, YourMatch, Social, TitleGenes and
    /// GeneDefinition types as G_Airings2, and adds display, pricing, wish list, movie, meta and
    /// program data.
    /// </summary>
    public class G_Titles2
    {
        internal const string PropertyDisplayList = nameof(DisplayList);
        internal const string PropertyPricing = nameof(Pricing);
        internal const string PropertyRented = nameof(Rented);
        internal const string PropertyWishList = nameof(WishList);
        internal const string PropertyRatings = nameof(Ratings);
        internal const string PropertyAverageRatings = nameof(AverageRatings);
        internal const string PropertyMovies = nameof(Movies);
        internal const string PropertyMeta = nameof(Meta);
        internal const string PropertyProgramList = nameof(ProgramList);
        internal const string PropertyYourMatch = nameof(YourMatch);
        internal const string PropertySocial = nameof(Social);
        internal const string PropertyTitleGenes = nameof(TitleGenes);
        internal const string PropertyGeneDefinition = nameof(GeneDefinition);

        public T_DisplayList DisplayList { get; set; }
        public T_Pricing Pricing { get; set; }
        public T_Rented Rented { get; set; }
        public T_WishList WishList { get; set; }
        public T_Ratings Ratings { get; set; }
        public T_AverageRatings AverageRatings { get; set; }
        public T_MovieList Movies { get; set; }
        public T_EPGMeta Meta { get; set; }
        public T_ProgramList ProgramList { get; set; }
        public T_Matches YourMatch { get; set; }
        public T_Social Social { get; set; }
        public T_TitleGenesList TitleGenes { get; set; }
        public T_GeneDefinitionList GeneDefinition { get; set; }
    }
}
