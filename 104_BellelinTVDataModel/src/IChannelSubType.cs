/*
 * Names a channel's subtype, as used by IChannelDataModel.
 */
namespace Bellelin.TV.DataModel
{
	public interface IChannelSubType
	{
		string Name { get; }
	}
}
