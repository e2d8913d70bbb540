/*
 * Wraps a live TV session id string as a non-null identifier compared by value.
 */
namespace Bellelin.LiveTV.API.InformationModel
{
	public class LiveTvSessionIdentifier : ValueObject<string>
	{
		public LiveTvSessionIdentifier(string id)
			: base(id) { }
	}
}
