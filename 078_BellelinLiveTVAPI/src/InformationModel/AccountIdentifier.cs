/*
 * Wraps an account id string as a non-null identifier compared by value.
 */
namespace Bellelin.LiveTV.API.InformationModel
{
	public class AccountIdentifier : ValueObject<string>
	{
		public AccountIdentifier(string id)
			: base(id) { }
	}
}
