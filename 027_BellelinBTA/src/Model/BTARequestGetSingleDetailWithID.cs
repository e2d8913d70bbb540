using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Plain data holder for airing details; the constants name the DataMember entries and are not
    /// read from XML here.
    /// </summary>
    public class G_Airings
    {
        #region Fields

        public const string PropertyAiringList = "AiringList";
        public const string PropertyRented = "Rented";
        public const string PropertyRatings = "Ratings";
        public const string PropertyAverageRatings = "AverageRatings";
        public const string PropertyYourMatch = "YourMatch";
        public const string PropertySocial = "Social";
        public const string PropertyTitleGenes = "TitleGenes";
        public const string PropertyGeneDefinition = "GeneDefinition";

        #endregion

        #region Properties

        [DataMember( Name = PropertyAiringList )]
        public T_AiringList AiringList { get; set; }

        [DataMember( Name = PropertyRented )]
        public T_Rented Rented { get; set; }

        [DataMember( Name = PropertyRatings )]
        public T_Ratings Ratings { get; set; }

        [DataMember( Name = PropertyAverageRatings )]
        public T_AverageRatings AverageRatings { get; set; }
        
        [DataMember( Name = PropertyYourMatch )]
        public T_Matches YourMatch { get; set; }

        [DataMember( Name = PropertySocial )]
        public T_Social Social { get; set; }

        [DataMember( Name = PropertyTitleGenes )]
        public T_TitleGenesList TitleGenes { get; set; }

        [DataMember( Name = PropertyGeneDefinition )]
        public T_GeneDefinitionList GeneDefinition { get; set; }

        #endregion
    }

#if BTA_027_REPEATS // 075 builds G_Airings2 in Model/BTAResponseGetDetail_v4_2.cs (same members); this repeat stays out.
    /// <summary>
    /// Same shape as G_Airings except for the airing list, which uses the v2 type and serializes
    /// under "AiringList2". The other names match G_Airings, so both shapes share member names
    /// apart from that one.
    /// </summary>
    public class G_Airings2
    {
        #region Fields

        /// <summary>
        /// Differs from G_Airings.PropertyAiringList; code that reads either shape by name has to
        /// allow for this.
        /// </summary>
        public const string PropertyAiringList = "AiringList2";
        public const string PropertyRented = "Rented";
        public const string PropertyRatings = "Ratings";
        public const string PropertyAverageRatings = "AverageRatings";
        public const string PropertyYourMatch = "YourMatch";
        public const string PropertySocial = "Social";
        public const string PropertyTitleGenes = "TitleGenes";
        public const string PropertyGeneDefinition = "GeneDefinition";

        #endregion

        #region Properties

        [DataMember( Name = PropertyAiringList )]
        public T_AiringListv2 AiringList { get; set; }

        [DataMember( Name = PropertyRented )]
        public T_Rented Rented { get; set; }

        [DataMember( Name = PropertyRatings )]
        public T_Ratings Ratings { get; set; }

        [DataMember( Name = PropertyAverageRatings )]
        public T_AverageRatings AverageRatings { get; set; }

        [DataMember( Name = PropertyYourMatch )]
        public T_Matches YourMatch { get; set; }

        [DataMember( Name = PropertySocial )]
        public T_Social Social { get; set; }

        [DataMember( Name = PropertyTitleGenes )]
        public T_TitleGenesList TitleGenes { get; set; }

        [DataMember( Name = PropertyGeneDefinition )]
        public T_GeneDefinitionList GeneDefinition { get; set; }

        #endregion

    }
#endif

    /// <summary>
    /// Title details. G_Titles2 has the same members plus Meta.
    /// </summary>
    public class G_Titles
    {
        #region Fields

        public const string PropertyDisplayList = "DisplayList";
        public const string PropertyPricing = "Pricing";
        public const string PropertyRented = "Rented";
        public const string PropertyWishList = "WishList";
        public const string PropertyRatings = "Ratings";
        public const string PropertyAverageRatings = "AverageRatings";
        public const string PropertyMovies = "Movies";
        public const string PropertyProgramList = "ProgramList";
        public const string PropertyYourMatch = "YourMatch";
        public const string PropertySocial = "Social";
        public const string PropertyTitleGenes = "TitleGenes";
        public const string PropertyGeneDefinition = "GeneDefinition";

        #endregion

        #region Properites

        [DataMember( Name = PropertyDisplayList )]
        public T_DisplayList DisplayList { get; set; }

        [DataMember( Name = PropertyPricing )]
        public T_Pricing Pricing { get; set; }

        [DataMember( Name = PropertyRented )]
        public T_Rented Rented { get; set; }

        [DataMember( Name = PropertyWishList )]
        public T_WishList WishList { get; set; }

        [DataMember( Name = PropertyRatings )]
        public T_Ratings Ratings { get; set; }

        [DataMember( Name = PropertyAverageRatings )]
        public T_AverageRatings AverageRatings { get; set; }

        [DataMember( Name = PropertyMovies )]
        public T_MovieList Movies { get; set; }

        [DataMember( Name = PropertyProgramList )]
        public T_ProgramList ProgramList { get; set; }

        [DataMember( Name = PropertyYourMatch )]
        public T_Matches YourMatch { get; set; }

        [DataMember( Name = PropertySocial )]
        public T_Social Social { get; set; }

        [DataMember( Name = PropertyTitleGenes )]
        public T_TitleGenesList TitleGenes { get; set; }

        [DataMember( Name = PropertyGeneDefinition )]
        public T_GeneDefinitionList GeneDefinition { get; set; }

        #endregion
    }

#if BTA_027_REPEATS // 075 builds G_Titles2 in Model/BTAResponseGetDetail_v4_2.cs (same members); this repeat stays out.
    /// <summary>
    /// Adds the Meta member, of type T_EPGMeta; every other name matches G_Titles.
    /// </summary>
    public class G_Titles2
    {
        #region Fields

        public const string PropertyDisplayList = "DisplayList";
        public const string PropertyPricing = "Pricing";
        public const string PropertyRented = "Rented";
        public const string PropertyWishList = "WishList";
        public const string PropertyRatings = "Ratings";
        public const string PropertyAverageRatings = "AverageRatings";
        public const string PropertyMovies = "Movies";
        public const string PropertyMeta = "Meta";
        public const string PropertyProgramList = "ProgramList";
        public const string PropertyYourMatch = "YourMatch";
        public const string PropertySocial = "Social";
        public const string PropertyTitleGenes = "TitleGenes";
        public const string PropertyGeneDefinition = "GeneDefinition";

        #endregion

        #region Properites

        [DataMember( Name = PropertyDisplayList )]
        public T_DisplayList DisplayList { get; set; }

        [DataMember( Name = PropertyPricing )]
        public T_Pricing Pricing { get; set; }

        [DataMember( Name = PropertyRented )]
        public T_Rented Rented { get; set; }

        [DataMember( Name = PropertyWishList )]
        public T_WishList WishList { get; set; }

        [DataMember( Name = PropertyRatings )]
        public T_Ratings Ratings { get; set; }

        [DataMember( Name = PropertyAverageRatings )]
        public T_AverageRatings AverageRatings { get; set; }

        [DataMember( Name = PropertyMovies )]
        public T_MovieList Movies { get; set; }

        [DataMember( Name = PropertyMeta )]
        public T_EPGMeta Meta { get; set; }

        [DataMember( Name = PropertyProgramList )]
        public T_ProgramList ProgramList { get; set; }

        [DataMember( Name = PropertyYourMatch )]
        public T_Matches YourMatch { get; set; }

        [DataMember( Name = PropertySocial )]
        public T_Social Social { get; set; }

        [DataMember( Name = PropertyTitleGenes )]
        public T_TitleGenesList TitleGenes { get; set; }

        [DataMember( Name = PropertyGeneDefinition )]
        public T_GeneDefinitionList GeneDefinition { get; set; }

        #endregion
    }
#endif
}
