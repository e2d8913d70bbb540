/*
 * Wraps a client id string as a non-null identifier compared by value.
 */
namespace Bellelin.LiveTV.API.InformationModel
{
	public class ClientIdentifier : ValueObject<string>
	{
		public ClientIdentifier(string id)
			: base(id) { }
	}
}
