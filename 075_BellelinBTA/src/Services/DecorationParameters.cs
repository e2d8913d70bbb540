/*
 * Holds ten optional on/off flags and writes them into a query string under fixed keys. Each flag
 * is a nullable bool, so null, true and false stay three separate states, and all three are handed
 * on to InternalExtensions.AddValueToQueryString. The struct itself does not decide how a null
 * flag is written.
 */
namespace Bellelin.BTA.Services {

    /// <summary>
    /// As a value type, an assignment or a parameter pass copies all ten flags, and a default
    /// instance has every flag null.
    /// </summary>
    public struct DecorationParameters {

        internal const string PropertyGroupedVariants = "ac_Groupvar";
        internal const string PropertyTitleGenes = "ac_TitleGenes";
        internal const string PropertyYourMatch = "ac_YourMatch";
        internal const string PropertyAverageRatings = "ac_AverageRatings";
        internal const string PropertyRatings = "ac_Ratings";
        internal const string PropertyWishList = "ac_WishList";
        internal const string PropertyRented = "ac_Rented";
        internal const string PropertyInvoicePrices = "ac_InvoicePrices";
        internal const string PropertySocial = "ac_Social";
        /// <summary>
        /// The property OnTopFavourites maps to a key spelled Favorites, without the u, so search
        /// for the constant rather than the text.
        /// </summary>
        internal const string PropertyOnTopFavourites = "ac_OnTopFavorites";

        public bool? GroupedVariants { get; set; }
        public bool? TitleGenes { get; set; }
        public bool? YourMatch { get; set; }
        public bool? AverageRatings { get; set; }
        public bool? Ratings { get; set; }
        public bool? WishList { get; set; }
        public bool? Rented { get; set; }
        public bool? InvoicePrices { get; set; }
        public bool? Social { get; set; }
        public bool? OnTopFavourites { get; set; }

        /// <summary>
        /// Threads the string through ten calls, each taking the previous result. The calls run in
        /// a fixed order that differs from the declaration order: TitleGenes first, GroupedVariants
        /// last. The struct is not changed; only the returned string carries the flags.
        /// </summary>
        public string AddToQueryString (string queryString){
            queryString = InternalExtensions.AddValueToQueryString(queryString, PropertyTitleGenes, this.TitleGenes);
            queryString = InternalExtensions.AddValueToQueryString(queryString, PropertyYourMatch, this.YourMatch);
            queryString = InternalExtensions.AddValueToQueryString(queryString, PropertyRatings, this.Ratings);
            queryString = InternalExtensions.AddValueToQueryString(queryString, PropertyAverageRatings, this.AverageRatings);
            queryString = InternalExtensions.AddValueToQueryString(queryString, PropertyWishList, this.WishList);
            queryString = InternalExtensions.AddValueToQueryString(queryString, PropertyRented, this.Rented);
            queryString = InternalExtensions.AddValueToQueryString(queryString, PropertyInvoicePrices, this.InvoicePrices);
            queryString = InternalExtensions.AddValueToQueryString(queryString, PropertyOnTopFavourites, this.OnTopFavourites);
            queryString = InternalExtensions.AddValueToQueryString(queryString, PropertySocial, this.Social);
            queryString = InternalExtensions.AddValueToQueryString(queryString, PropertyGroupedVariants, this.GroupedVariants);
            return queryString;
        }
    }

}
