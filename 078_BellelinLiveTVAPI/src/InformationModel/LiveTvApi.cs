namespace Bellelin.LiveTV.API.InformationModel
{
	/// <summary>
	/// Kind of network the media is consumed over, matched against channel policies and
	/// entitlements.
	/// </summary>
	public enum NetworkType
	{
		Managed,
		Unmanaged,
	}

	public enum ClientType
	{
		Managed,
		Unmanaged,
	}

	public enum PacketTransmissionType
	{
		Unicast,
		Multicast,
	}

	/// <summary>
	/// Failure reasons carried by the error response models of the service operations.
	/// </summary>
	public enum Error
	{
		AccountIsNotFound,
		ChannelIsNotFound,
		AccountIsNotEntitledToLiveTV,
		AccountIsNotEntitledToChannel,
		MediaConsumptionIsForbidden,
		AccountNotOwned,
	}
}
