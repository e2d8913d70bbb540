/*
 * Builds the query string and body for the updateUser request. The query is the base query string
 * passed through AddAuthParameters, and the body is DocumentUpdateUser serialized to text when
 * that property is set.
 */
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services.TaskBased
{
	/// <summary>
	/// Represents the request parameters for the "updateUser" request.
	/// </summary>
	public class UpdateUserRequestParameters : NetworkTypeAwareBTARequestParameters
	{
		public UpdateUserRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
		{ }

		public BTADocUpdateUser DocumentUpdateUser { get; set; }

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
			// When DocumentUpdateUser is null, the body falls back to the base class's
			// ToBodyString result.
			return DocumentUpdateUser != null ? DocumentUpdateUser.Serialize(DocumentUpdateUser).ToString() : base.ToBodyString();
		}

		#endregion
	}
}
