/*
 * Request and response types for rental history, currently rented items and renting an item. The
 * history request adds nothing to the base request. The rented-items request adds auth,
 * content-type, rating-exclusion and two detail-level parameters. The item-rental request adds
 * auth and sends its optional document as the body. Each Result class turns the raw HTTP response
 * into its typed response through the GetBTAHttpResponse override, which the RequestResult
 * constructor calls.
 */
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services
{
	public class BTAHttpResponseGetRentalHistory : BTABaseHttpResponse<BTAResponseGetRentalHistory>
	{
		public BTAHttpResponseGetRentalHistory(Core.HTTP1_1.HttpResponse httpResponse)
			: base(httpResponse)
		{

		}
	}

    public class BTAHttpResponseGetRentedItems : BTABaseHttpResponse<BTAResponseGetRentedItems>
    {
		public BTAHttpResponseGetRentedItems(Core.HTTP1_1.HttpResponse httpResponse)
			: base(httpResponse)
		{

		}
    }

    public class BTAHttpResponseItemRental : BTABaseHttpResponse<BTAResponseItemRental>
    {
		public BTAHttpResponseItemRental(Core.HTTP1_1.HttpResponse httpResponse)
			: base(httpResponse)
		{

		}
    }

	/// <summary>
	/// Both constructors only delegate. No query or body override exists, so the history request
	/// carries only the base parameters.
	/// </summary>
	public class GetRentalHistoryRequestParameters : ApplicationAreaSpecificRequestParameters
	{
		public GetRentalHistoryRequestParameters()
			: base()
		{
		}

		public GetRentalHistoryRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
			: base(networkTypeSpecificRequestParameters)
		{
		}
    }

	public class GetRentalHistoryResult : RequestResult<BTAHttpResponseGetRentalHistory>
	{
		public GetRentalHistoryResult(Core.HTTP1_1.HttpResponse httpResponse)
			: base(httpResponse)
		{

		}

		protected override BTAHttpResponseGetRentalHistory GetBTAHttpResponse(Core.HTTP1_1.HttpResponse httpResponse)
		{
			return new BTAHttpResponseGetRentalHistory(httpResponse);
		}
	}

    public class GetRentedItemsRequestParameters : ApplicationAreaSpecificRequestParameters
    {
		public GetRentedItemsRequestParameters()
			: base()
		{
		}

		public GetRentedItemsRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
			: base(networkTypeSpecificRequestParameters)
		{
		}

		/// <summary>
		/// Auth is applied first, right after the base query, and the filters follow. Both
		/// DetailLevel and DetailLevelEpgP are applied, as separate steps.
		/// </summary>
		public override string ToQueryString()
        {
            string queryString = base.ToQueryString();

            queryString = AddAuthParameters(queryString);
            queryString = AddContentTypesToQueryString(queryString);
            queryString = AddExcludeExtendedRatingCodesToQueryString(queryString);
            queryString = AddDetailLevelToQueryString(queryString);
            queryString = AddDetailLevelEpgPToQueryString(queryString);

            return queryString;
        }
    }

    public class GetRentedItemsResult : RequestResult<BTAHttpResponseGetRentedItems>
    {
		public GetRentedItemsResult(Core.HTTP1_1.HttpResponse httpResponse)
			: base(httpResponse)
		{

		}

		/// <summary>
		/// Runs during base construction, and the wrapper it returns becomes Response.
		/// </summary>
		protected override BTAHttpResponseGetRentedItems GetBTAHttpResponse(Core.HTTP1_1.HttpResponse httpResponse)
		{
			return new BTAHttpResponseGetRentedItems(httpResponse);
		}
    }

    public class ItemRentalRequestParameters : ApplicationAreaSpecificRequestParameters
    {
		public ItemRentalRequestParameters()
			: base()
		{
		}

		public ItemRentalRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
			: base(networkTypeSpecificRequestParameters)
		{
		}

        /// <summary>
        /// Optional body document for the rental. When it is null, ToBodyString falls back to the
        /// base body.
        /// </summary>
        public BTADocItemRental DocumentItemRental { get; set; }

		public override string ToQueryString()
		{
			var queryString = base.ToQueryString();
			// The only query addition for renting an item is the auth parameters.
			queryString = AddAuthParameters(queryString);
			return queryString;
		}

		public override string ToBodyString()
		{
            if(DocumentItemRental != null)
            {
                // Serialize is called on the document with that same document as its argument, and
                // ToString on the result gives the body.
                return this.DocumentItemRental.Serialize(DocumentItemRental).ToString();
            }
			return base.ToBodyString();
		}
    }

    public class ItemRentalResult : RequestResult<BTAHttpResponseItemRental>
    {
		public ItemRentalResult(Core.HTTP1_1.HttpResponse httpResponse)
			: base(httpResponse)
		{

		}

		/// <summary>
		/// Runs inside the RequestResult constructor, before this class's constructor body, so it
		/// uses only its argument.
		/// </summary>
		protected override BTAHttpResponseItemRental GetBTAHttpResponse(Core.HTTP1_1.HttpResponse httpResponse)
		{
			return new BTAHttpResponseItemRental(httpResponse);
		}
    }

}
