/*
 * Carries the calling client's identifier, plus the client type and network type in use.
 */
using Bellelin.LiveTV.API.InformationModel;

namespace Bellelin.LiveTV.API.Service
{
	public interface IExecutionContext
	{
		ClientIdentifier ClientId { get; }
		ClientType TypeOfServiceConsumer { get; }
		NetworkType TypeOfNetworkUsed { get; }
	}
}
