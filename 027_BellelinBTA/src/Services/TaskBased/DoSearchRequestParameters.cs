/*
 * Query parameters for the search call that is marked obsolete in favor of Search. Each optional
 * flag has a query key constant, a DataMember name and a virtual helper that appends it only when
 * set. ToQueryString starts from the base query and threads the string through a fixed chain of
 * helpers; the last six are defined here and the rest come from the base class. Subclasses can
 * override any single helper to change how one parameter is written.
 */
using Selberio.Core;
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    [Obsolete("2018/11/13: Deprecated in BTA 5.2.4 - DoSearch is replaced by Search")]
    public class DoSearchRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        #region query parameters

        /// <summary>
        /// Query key for TitleGenes; the same constant names the member for data-contract
        /// serialization, so the two stay in step.
        /// </summary>
        protected const string PropertyTitleGenes = "ac_TitleGenes";

        [DataMember(Name = PropertyTitleGenes)]
        public bool? TitleGenes { get; set; }

        protected virtual string AddTitleGenesToQueryString(string queryString)
        {
            // A null flag leaves the string untouched; a set one is written lowercased, so true
            // becomes "true" rather than the "True" that bool.ToString gives.
            if (TitleGenes != null)
                queryString = queryString.AddToQueryString(PropertyTitleGenes.ToString(), TitleGenes.Value.ToString().ToLower(), true);

            return queryString;
        }

        protected const string PropertyYourMatch = "ac_YourMatch";

        [DataMember(Name = PropertyYourMatch)]
        public bool? YourMatch { get; set; }

        protected virtual string AddYourMatchToQueryString(string queryString)
        {
            if (YourMatch != null)
                queryString = queryString.AddToQueryString(PropertyYourMatch.ToString(), YourMatch.Value.ToString().ToLower(), true);

            return queryString;
        }

        /// <summary>
        /// The key ac_AverageRatings differs from the property name Ratings, so setting Ratings
        /// puts ac_AverageRatings in the query.
        /// </summary>
        protected const string PropertyRatings = "ac_AverageRatings";

        [DataMember(Name = PropertyRatings)]
        public bool? Ratings { get; set; }

        protected virtual string AddRatingsToQueryString(string queryString)
        {
            if (Ratings != null)
                queryString = queryString.AddToQueryString(PropertyRatings.ToString(), Ratings.Value.ToString().ToLower(), true);

            return queryString;
        }

        protected const string PropertyWishList = "ac_WishList";

        [DataMember(Name = PropertyWishList)]
        public bool? WishList { get; set; }

        protected virtual string AddWishListToQueryString(string queryString)
        {
            // Same rule as the other flags: WishList = false still writes the ac_WishList key with
            // value "false", while null omits it.
            if (WishList != null)
                queryString = queryString.AddToQueryString(PropertyWishList.ToString(), WishList.Value.ToString().ToLower(), true);
            return queryString;
        }

        protected const string PropertyRented = "ac_Rented";

        [DataMember(Name = PropertyRented)]
        public bool? Rented { get; set; }

        protected virtual string AddRentedToQueryString(string queryString)
        {
            if (Rented != null)
                queryString = queryString.AddToQueryString(PropertyRented.ToString(), Rented.Value.ToString().ToLower(), true);
            return queryString;
        }

        protected const string PropertyInvoicePrices = "ac_InvoicePrices";

        [DataMember(Name = PropertyInvoicePrices)]
        public bool? InvoicePrices { get; set; }

        protected virtual string AddInvoicePricesToQueryString(string queryString)
        {
            if (InvoicePrices != null)
                queryString = queryString.AddToQueryString(PropertyInvoicePrices.ToString(), InvoicePrices.Value.ToString().ToLower(), true);
            return queryString;
        }

        #endregion query parameters

        /// <summary>
        /// Each helper receives the previous helper's output and returns the extended string, so
        /// removing a line drops that parameter; the flag helpers defined above return the string
        /// unchanged when their value is null.
        /// </summary>
        public override string ToQueryString()
        {
            string qs = base.ToQueryString();
            qs = AddContentTypesToQueryString(qs);
            qs = AddSearchToQueryString(qs);
            qs = AddLanguageToQueryString(qs);
            qs = AddHowManyToQueryString(qs);
            qs = AddLimitToQueryString(qs);
            qs = AddStartIndexToQueryString(qs);
            qs = AddScopeToQueryString(qs);
            qs = AddPassParametersToQueryString(qs);
            qs = AddHDCapableToQueryString(qs);
            qs = AddUnlockedPackagesToQueryString(qs);
            qs = AddUnlockedPackagesOnlyToQueryString(qs);
            qs = AddRootCategoryIdToQueryString(qs);
            qs = AddRecordersToQueryString(qs);
            qs = AddIncludeAllRecordingsToQueryString(qs);
            qs = AddMovieRatingToQueryString(qs);
            qs = AddTVRatingToQueryString(qs);
            qs = AddStartDateToQueryString(qs);
            qs = AddEndDateToQueryString(qs);
            qs = AddDetailLevelEpgPToQueryString(qs);
            // The six flags defined in this class are added after all inherited parameters and
            // before AddSocialToQueryString.
            qs = AddTitleGenesToQueryString(qs);
            qs = AddYourMatchToQueryString(qs);
            qs = AddRatingsToQueryString(qs);
            qs = AddWishListToQueryString(qs);
            qs = AddRentedToQueryString(qs);
            qs = AddInvoicePricesToQueryString(qs);
            qs = AddSocialToQueryString(qs);

            return qs;
        }

        /// <summary>
        /// The network-type specific parameters are only handed to the base class; this class keeps
        /// no field of its own for them.
        /// </summary>
        public DoSearchRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {
        }
    }
}
