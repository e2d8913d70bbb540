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
		// The network types the implementation (079) pairs with its client types: a set-top box
		// over IPTV and a mobile client over OTT.
		Iptv,
		Ott,
	}

	public enum ClientType
	{
		Managed,
		Unmanaged,
		// The client types the implementation (079) supports: the live TV set-top box and mobile.
		LiveTvStb,
		Mobile,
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
		// The errors the implementation (079) reports: from the backend codes (forbidden account,
		// missing SDP/MDP profile), a missing login or channel, an account that is not the device's
		// own, and any other failure.
		PermissionDenied,
		Unknown,
		LiveTvForbidden,
		LiveTvContent,
		SubscriberNotLoggedIn,
		ChannelNotFound,
	}
}
