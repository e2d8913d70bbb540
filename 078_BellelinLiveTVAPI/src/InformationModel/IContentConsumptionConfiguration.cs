/*
 * Groups the DRM configuration and the delivery mechanism used to consume content.
 */
namespace Bellelin.LiveTV.API.InformationModel
{
	public interface IContentConsumptionConfiguration
	{
		IDrmConfiguration ContentDrmConfiguration { get; }
		IContentDeliveryMechanism ContentDeliveryMechanism { get; }
	}
}
