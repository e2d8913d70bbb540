/*
 * Collects the many optional filters of the DoSearch call, which is marked obsolete in favour of
 * Search, and flattens them into a query string. ToQueryString starts from the base parameters and
 * threads the string through a fixed chain of appenders. Most appenders are inherited, and six are
 * defined here for the ac_ flags. Each appender takes the string built so far and returns the
 * extended one, so the call order fixes the order of keys in the result.
 */
using Bellelin.Core.HTTP1_1;
using System;

namespace Bellelin.BTA.Services
{
    [Obsolete("2018/11/13: Deprecated in BTA 5.2.4 - DoSearch is replaced by Search")]
    public class DoSearchRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        /// <summary>
        /// Query keys for the six nullable flags, kept internal so other code in the assembly can
        /// match these exact names.
        /// </summary>
        internal const string PropertyTitleGenes = "ac_TitleGenes";

        internal const string PropertyYourMatch = "ac_YourMatch";

        internal const string PropertyRatings = "ac_AverageRatings";

        internal const string PropertyWishList = "ac_WishList";

        internal const string PropertyRented = "ac_Rented";

        internal const string PropertyInvoicePrices = "ac_InvoicePrices";

        public DoSearchRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters
            )
            : base(networkTypeSpecificRequestParameters)
        {
        }

        /// <summary>
        /// Nullable so a flag can be left unset. Each value goes to AddValueToQueryString
        /// unchanged, and that extension decides what an unset flag produces.
        /// </summary>
        public bool? TitleGenes { get; set; }

        public bool? YourMatch { get; set; }

        public bool? Ratings { get; set; }

        public bool? WishList { get; set; }

        public bool? Rented { get; set; }

        public bool? InvoicePrices { get; set; }

        /// <summary>
        /// Each flag appender is virtual, so a subclass can change how one key is written without
        /// rewriting ToQueryString.
        /// </summary>
        protected virtual string AddTitleGenesToQueryString(string queryString)
        {
            return queryString.AddValueToQueryString(PropertyTitleGenes, TitleGenes);
        }

        protected virtual string AddYourMatchToQueryString(string queryString)
        {
            return queryString.AddValueToQueryString(PropertyYourMatch, YourMatch);
        }

        protected virtual string AddRatingsToQueryString(string queryString)
        {
            return queryString.AddValueToQueryString(PropertyRatings, Ratings);
        }

        protected virtual string AddWishListToQueryString(string queryString)
        {
            return queryString.AddValueToQueryString(PropertyWishList, WishList);
        }

        protected virtual string AddRentedToQueryString(string queryString)
        {
            return queryString.AddValueToQueryString(PropertyRented, Rented);
        }

        protected virtual string AddInvoicePricesToQueryString(string queryString)
        {
            return queryString.AddValueToQueryString(PropertyInvoicePrices, InvoicePrices);
        }
        /// <summary>
        /// Twenty-six appenders run after the base parameters. Dropping or reordering a call
        /// changes which keys are sent or where they appear.
        /// </summary>
        public override string ToQueryString()
        {
            var queryString = base.ToQueryString();

            queryString = AddContentTypesToQueryString(queryString);
            queryString = AddSearchToQueryString(queryString);
            queryString = AddLanguageToQueryString(queryString);
            queryString = AddHowManyToQueryString(queryString);
            queryString = AddLimitToQueryString(queryString);
            queryString = AddStartIndexToQueryString(queryString);
            queryString = AddScopeToQueryString(queryString);
            queryString = AddPassParametersToQueryString(queryString);
            queryString = AddHDCapableToQueryString(queryString);
            queryString = AddUnlockedPackagesToQueryString(queryString);
            queryString = AddUnlockedPackagesOnlyToQueryString(queryString);
            queryString = AddRootCategoryIdToQueryString(queryString);
            queryString = AddRecordersToQueryString(queryString);
            queryString = AddIncludeAllRecordingsToQueryString(queryString);
            queryString = AddMovieRatingToQueryString(queryString);
            queryString = AddTVRatingToQueryString(queryString);
            queryString = AddStartDateToQueryString(queryString);
            queryString = AddEndDateToQueryString(queryString);
            queryString = AddDetailLevelEpgPToQueryString(queryString);
            // The six flags defined in this class go after the EPG detail level and before the
            // social parameters.
            queryString = AddTitleGenesToQueryString(queryString);
            queryString = AddYourMatchToQueryString(queryString);
            queryString = AddRatingsToQueryString(queryString);
            queryString = AddWishListToQueryString(queryString);
            queryString = AddRentedToQueryString(queryString);
            queryString = AddInvoicePricesToQueryString(queryString);
            queryString = AddSocialToQueryString(queryString);

            return queryString;
        }
    }
}
