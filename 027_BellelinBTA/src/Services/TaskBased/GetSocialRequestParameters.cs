/*
 * Builds the query string for the getSocial request. It starts from the base query string and
 * applies the social, limit, how-many and start-index helpers in that order.
 */
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services.TaskBased
{
	/// <summary>
	/// Represents the request parameters for the "getSocial" request.
	/// </summary>
	public class GetSocialRequestParameters : NetworkTypeAwareBTARequestParameters
	{
		public GetSocialRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters) 
		{ }

		#region ToQueryString

		public override string ToQueryString()
		{
			var queryString = base.ToQueryString();

			// Each step receives the string returned by the step before it, so dropping a
			// reassignment loses that step's output.
			queryString = AddSocialToQueryString(queryString);
			queryString = AddLimitToQueryString(queryString);
			queryString = AddHowManyToQueryString(queryString);
			queryString = AddStartIndexToQueryString(queryString);

			return queryString;
		}

		#endregion
	}
}
