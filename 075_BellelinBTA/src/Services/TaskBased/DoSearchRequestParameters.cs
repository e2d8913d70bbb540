/*
 * Builds the query string for the DoSearch request. Six nullable boolean flags are declared here;
 * each takes its DataMember name and its query key from one shared constant. Each flag also has a
 * virtual helper that appends it only when it has a value. ToQueryString starts from the base
 * query string and passes it through a fixed chain of helpers, most of them inherited. Every
 * helper returns the string it received, extended or unchanged, and the order of the chain sets
 * the order of the parameters.
 */
using System;
using System.Runtime.Serialization;
using Selberio.Core;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    /// <summary>
    /// Represents the Business Tier API Task Based (new) request - DoSearch
    /// Contains all the parameters.
    /// </summary>
    [Obsolete("2018/11/13: Deprecated in BTA 5.2.4 - DoSearch is replaced by Search")]
    public class DoSearchRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        /// <summary>
        /// Each constant is both the serialized DataMember name and the query-string key, so
        /// renaming one changes the wire field and the URL parameter together.
        /// </summary>
        protected const string PropertyTitleGenes = "ac_TitleGenes";
        protected const string PropertyYourMatch = "ac_YourMatch";
        protected const string PropertyRatings = "ac_AverageRatings";
        protected const string PropertyWishList = "ac_WishList";
        protected const string PropertyRented = "ac_Rented";
        protected const string PropertyInvoicePrices = "ac_InvoicePrices";

        #region TitleGenes
        /// <summary>
        /// A null value leaves the flag out of the query string; only a value of true or false is
        /// sent.
        /// </summary>
        [DataMember(Name = DoSearchRequestParameters.PropertyTitleGenes)]
        public bool? TitleGenes
        {
            get;
            set;
        }

        /// <summary>
        /// Appends the flag only when it is set. bool.ToString yields "True" or "False", and
        /// ToLower turns that into "true" or "false", so TitleGenes = true adds ac_TitleGenes with
        /// the value "true". A null value returns the input string unchanged.
        /// </summary>
        protected virtual string AddTitleGenesToQueryString(string queryString)
        {
            if (this.TitleGenes.HasValue)
                queryString = NetExtensionMethods.AddToQueryString(queryString, DoSearchRequestParameters.PropertyTitleGenes, this.TitleGenes.Value.ToString().ToLower(), true);

            return queryString;
        }
        #endregion TitleGenes

        #region YourMatch
        [DataMember(Name = DoSearchRequestParameters.PropertyYourMatch)]
        public bool? YourMatch
        {
            get;
            set;
        }

        protected virtual string AddYourMatchToQueryString(string queryString)
        {
            if (this.YourMatch.HasValue)
                queryString = NetExtensionMethods.AddToQueryString(queryString, DoSearchRequestParameters.PropertyYourMatch, this.YourMatch.Value.ToString().ToLower(), true);

            return queryString;
        }
        #endregion YourMatch

        #region Ratings
        [DataMember(Name = DoSearchRequestParameters.PropertyRatings)]
        public bool? Ratings
        {
            get;
            set;
        }

        /// <summary>
        /// The key literal is the same text as PropertyRatings, so the query key and the DataMember
        /// name match even though the property is called Ratings.
        /// </summary>
        protected virtual string AddRatingsToQueryString(string queryString)
        {
            if (this.Ratings.HasValue)
                queryString = NetExtensionMethods.AddToQueryString(queryString, "ac_AverageRatings", this.Ratings.Value.ToString().ToLower(), true);

            return queryString;
        }
        #endregion Ratings

        #region WishList
        [DataMember(Name = DoSearchRequestParameters.PropertyWishList)]
        public bool? WishList
        {
            get;
            set;
        }

        protected virtual string AddWishListToQueryString(string queryString)
        {
            if (this.WishList.HasValue)
                queryString = NetExtensionMethods.AddToQueryString(queryString, PropertyWishList, this.WishList.Value.ToString().ToLower(), true);

            return queryString;
        }
        #endregion WishList

        #region Rented
        [DataMember(Name = DoSearchRequestParameters.PropertyRented)]
        public bool? Rented
        {
            get;
            set;
        }

        protected virtual string AddRentedToQueryString(string queryString)
        {
            if (this.Rented.HasValue)
                queryString = NetExtensionMethods.AddToQueryString(queryString, PropertyRented, this.Rented.Value.ToString().ToLower(), true);

            return queryString;
        }
        #endregion Rented

        #region InvoicePrices
        [DataMember(Name = DoSearchRequestParameters.PropertyInvoicePrices)]
        public bool? InvoicePrices
        {
            get;
            set;
        }

        /// <summary>
        /// Follows the same pattern as the other flags: InvoicePrices = false still adds
        /// ac_InvoicePrices with the value "false", because only a null value skips the append.
        /// </summary>
        protected virtual string AddInvoicePricesToQueryString(string queryString)
        {
            if (this.InvoicePrices.HasValue)
                queryString = NetExtensionMethods.AddToQueryString(queryString, PropertyInvoicePrices, this.InvoicePrices.Value.ToString().ToLower(), true);

            return queryString;
        }
        #endregion Rented

        #region QueryString

        /// <summary>
        /// Converts the current instance to its equivalent value representation for the query string.
        /// </summary>
        /// <returns>A String value representation of the current instance, which represents the HTTP query string.</returns>
        public override string ToQueryString()
        {
            // Starts from whatever the base class produces. Each helper then receives the
            // accumulated string and returns it, extended or unchanged; dropping the assignment on
            // any step would discard that step's parameter.
            var queryString = base.ToQueryString();

            // The order of the chain fixes the order of the parameters in the resulting string.
            // The helpers before AddTitleGenesToQueryString are inherited rather than declared in
            // this class.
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
            // The six flag helpers declared in this class run after the inherited ones and before
            // AddSocialToQueryString. Because they are virtual, a subclass override is the one
            // called here.
            queryString = AddTitleGenesToQueryString(queryString);
            queryString = AddYourMatchToQueryString(queryString);
            queryString = AddRatingsToQueryString(queryString);
            queryString = AddWishListToQueryString(queryString);
            queryString = AddRentedToQueryString(queryString);
            queryString = AddInvoicePricesToQueryString(queryString);
            queryString = AddSocialToQueryString(queryString);

            return queryString;
        }

        #endregion QueryString

        #region Constructors

        /// <summary>
        /// Create new DoSearchRequestParameters instance.
        /// </summary>
        /// <param name="networkTypeSpecificRequestParameters">Instance of the INetworkTypeSpecificRequestParameters to create NetworkTypeSpecificRequestParameters.</param>
        public DoSearchRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {
        }

        #endregion Constructors
    }
}
