using System;
using System.Threading;
using Bellelin.TV.NetworkInformation;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.BEP.Capabilities
{
	// The helper struct and the network event handler of BEPBaseDownloadRequestManagement.2.cs (left out: written against a
	// repository layer), which the main file also uses; the handler drains the retry queue through the main file's
	// RetrieveDownloadsForDownloadRequestsIfOnline (the .2.cs form calls its own DequeueDownloadRequests... helper).
	public abstract partial class BEPBaseDownloadRequestManagement<TAssetIdentifier, TDownloadRequestIdentifier, TDownloadRequest>
	{
		/// <summary>
		/// Helper struct holding the house hold id and the device id.
		/// </summary>
		private struct HouseHoldAndDeviceId
		{
			#region Constructors

			/// <summary>
			/// Initializes a new instance of the <see cref="HouseHoldAndDeviceId" /> struct.
			/// </summary>
			/// <param name="housheHoldId">The house hold id.</param>
			/// <param name="deviceId">The device id.</param>
			/// <exception cref="ArgumentNullException">
			/// housheHoldId
			/// or
			/// deviceId.
			/// </exception>
			public HouseHoldAndDeviceId(String housheHoldId, String deviceId)
			{
				// Both ids are required; a null for either throws at construction.
				HousheHoldId = housheHoldId ?? throw new ArgumentNullException(nameof(housheHoldId));
				DeviceId = deviceId ?? throw new ArgumentNullException(nameof(deviceId));
			}
			#endregion

			#region Properties
			/// <summary>
			/// Gets the house hold id of this <see cref="HouseHoldAndDeviceId" />.
			/// </summary>
			/// <returns>The house hold id.</returns>
			public String HousheHoldId { get; }
			/// <summary>
			/// Gets the device id of this <see cref="HouseHoldAndDeviceId" />.
			/// </summary>
			/// <returns>The device id.</returns>
			public String DeviceId { get; }
			#endregion
		}

		/// <summary>
		/// Handles the NetworkInformationChanged event of the NetworkInformationReadOnlyProvider.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="NetworkInformationChangedEventArgs" /> instance containing the event data.</param>
		private void NetworkInformationReadOnlyProvider_NetworkInformationChanged(object sender, NetworkInformationChangedEventArgs e)
		{
			// Only a change to a connected state triggers the retry; losing the connection leaves
			// the queue as it is.
			if (e.NewValue.IsConnectedToInternet)
			{
				// The call is not awaited and runs without a cancellation token, so retries
				// started from a network event cannot be cancelled.
				_ = RetrieveDownloadsForDownloadRequestsIfOnline(this._DownloadRequestsRetryQueue, CancellationToken.None);
			}
		}
	}
}
