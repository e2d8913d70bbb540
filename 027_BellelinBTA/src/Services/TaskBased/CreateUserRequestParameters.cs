/*
 * Builds the query string and body for the CreateUser request. The query is the base query string
 * passed through AddAuthParameters, and the body is DocumentCreateUser serialized to text when
 * that property is set.
 */
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services.TaskBased
{
	/// <summary>
	/// Represents the request parameters for the "CreateUser" request.
	/// </summary>
	public class CreateUserRequestParameters : NetworkTypeAwareBTARequestParameters
	{
		public CreateUserRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
		{ }

		public BTADocCreateUser DocumentCreateUser { get; set; }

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
			// When DocumentCreateUser is null, the body falls back to the base class's
			// ToBodyString result instead of being left empty.
			return DocumentCreateUser != null ? DocumentCreateUser.Serialize(DocumentCreateUser).ToString() : base.ToBodyString();
		}

		#endregion
	}
}
