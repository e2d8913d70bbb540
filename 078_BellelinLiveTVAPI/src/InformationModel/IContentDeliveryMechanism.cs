/*
 * Tells whether content is delivered by unicast or by multicast packet transmission.
 */
namespace Bellelin.LiveTV.API.InformationModel
{
	public interface IContentDeliveryMechanism
	{
		PacketTransmissionType DeliveryPacketTransmissionType { get; }
	}
}
