/*
 * Channel type described by an id and a name.
 */
namespace Bellelin.TV.DomainModel
{
	public interface IChannelType
	{
		string Id { get; }
		string Name { get; }
	}
}
