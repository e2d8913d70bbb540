/*
 * Names a channel type that also carries base model identity.
 */
using Bellelin.Core.Identification;

namespace Bellelin.TV.DataModel
{
	public interface IChannelType : IBaseDataModel
	{
		string Name { get; }
	}
}
