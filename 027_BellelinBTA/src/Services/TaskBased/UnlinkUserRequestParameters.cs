/*
 * Builds the query string and body for the UnlinkUser request. The query is the base query string
 * passed through AddAuthParameters, and the body is DocumentUnlinkUser serialized to text when
 * that property is set.
 */
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services.TaskBased
{
	/// <summary>
	/// Represents the request parameters for the "UnlinkUser" request.
	/// </summary>
	public class UnlinkUserRequestParameters : NetworkTypeAwareBTARequestParameters
	{
		public UnlinkUserRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
		{ }

		public BTADocUnlinkUser DocumentUnlinkUser { get; set; }

		#region ToQueryString

		public override string ToQueryString()
		{
			var queryString = base.ToQueryString();
			queryString = AddAuthParameters(queryString);

			return queryString;
		}

		#endregion

		#region ToBodyString

		public override string ToBodyString()
		{
			// When DocumentUnlinkUser is null, the body falls back to the base class's
			// ToBodyString result.
			return DocumentUnlinkUser != null ? DocumentUnlinkUser.Serialize(DocumentUnlinkUser).ToString() : base.ToBodyString();
		}

		#endregion
	}
}
