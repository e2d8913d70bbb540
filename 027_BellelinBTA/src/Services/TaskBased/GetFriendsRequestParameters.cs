/*
 * Builds the query string for the getFriends request. It starts from the base query string and
 * passes it through the limit, how-many and start-index helpers in turn.
 */
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services.TaskBased
{
	/// <summary>
	/// Represents the request parameters for the "getFriends" request.
	/// </summary>
	public class GetFriendsRequestParameters : NetworkTypeAwareBTARequestParameters
	{
		public GetFriendsRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
		{ }

		#region ToQueryString

		public override string ToQueryString()
		{
			var queryString = base.ToQueryString();

			// Each helper takes the previous step's string and returns the extended one, so every
			// result must be reassigned.
			queryString = AddLimitToQueryString(queryString);
			queryString = AddHowManyToQueryString(queryString);
			queryString = AddStartIndexToQueryString(queryString);

			return queryString;
		}

		#endregion
	}
}
