/*
 * Builds the query string for the getTask request by applying AddTaskIdToQueryString to the base
 * query string.
 */
using Selberio.Core;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services.TaskBased
{
	/// <summary>
	/// Represents the request parameters for the "getTask" request.
	/// </summary>
	public class GetTaskRequestParameters : NetworkTypeAwareBTARequestParameters
	{
		public GetTaskRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
		{ }

		#region ToQueryString

		public override string ToQueryString()
		{
			var queryString = base.ToQueryString();

			// The result has to be reassigned because C# strings are immutable, so the helper
			// returns a new string instead of changing its argument.
			queryString = AddTaskIdToQueryString(queryString);

			return queryString;
		}

		#endregion
	}
}
