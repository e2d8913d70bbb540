/*
 * Builds the query for fetching a wish list by passing the base query string through a chain of
 * helpers.
 */
namespace Bellelin.SELTANEX.Services
{
    using Bellelin.SELTANEX.Model;

    public class GetWishListRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        public GetWishListRequestParameters(Bellelin.SELTANEX.Managers.INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {

        }


        public override string ToQueryString()
        {
            var queryString = base.ToQueryString();

            // The order differs from the rating query: how-many comes before limit, and HD
            // capability sits between language and the package filters; each helper returns the
            // string the next one extends.
            queryString = AddContentTypesToQueryString(queryString);
            queryString = AddHowManyToQueryString(queryString);
            queryString = AddLimitToQueryString(queryString);
            queryString = AddStartIndexToQueryString(queryString);
            queryString = AddLanguageToQueryString(queryString);
            queryString = AddHDCapableToQueryString(queryString);
            queryString = AddUnlockedPackagesToQueryString(queryString);
            queryString = AddUnlockedPackagesOnlyToQueryString(queryString);
            queryString = AddExcludeExtendedRatingCodesToQueryString(queryString);


            return queryString;
        }
    }
}
