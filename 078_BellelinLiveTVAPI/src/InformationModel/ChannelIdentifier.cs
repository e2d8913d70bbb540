/*
 * Wraps a channel id string as a non-null identifier compared by value.
 */
namespace Bellelin.LiveTV.API.InformationModel
{
	public class ChannelIdentifier : ValueObject<string>
	{
		public ChannelIdentifier(string id)
			: base(id) { }
	}
}
