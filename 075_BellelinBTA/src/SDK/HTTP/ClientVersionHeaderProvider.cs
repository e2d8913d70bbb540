/*
 * Builds a ClientVersionHeader by asking five separate value providers for the product, client
 * version, platform, OS version and device type, then handing their results to the header
 * constructor, which joins them into one slash-separated value such as WEB/1.0.0/IOS/PHO/17.1. All
 * five providers are fixed at construction and each must be non-null.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.SDK.HTTP
{
	/// <summary>
	/// A ClientVersion header builder that uses the provided definitions to build a <see cref="ClientVersionHeader"/>
	/// </summary>
	internal class ClientVersionHeaderProvider : BaseValueProvider<ClientVersionHeader>
	{
		internal ClientVersionHeaderProvider(IValueProvider<ClientProduct> clientProductProvider, IValueProvider<ClientVersion> clientVersionProvider, IValueProvider<PlatformOS> platformOSProvider, IValueProvider<OSVersion> osVersionProvider, IValueProvider<DeviceType> deviceTypeProvider)
		{
			this.ClientProductProvider = clientProductProvider ?? throw new ArgumentNullException(nameof(clientProductProvider));
			this.ClientVersionProvider = clientVersionProvider ?? throw new ArgumentNullException(nameof(clientVersionProvider));
			this.PlatformOSProvider    = platformOSProvider    ?? throw new ArgumentNullException(nameof(platformOSProvider));
			this.OSVersionProvider     = osVersionProvider     ?? throw new ArgumentNullException(nameof(osVersionProvider));
			this.DeviceTypeProvider    = deviceTypeProvider    ?? throw new ArgumentNullException(nameof(deviceTypeProvider));
		}

		protected IValueProvider<ClientProduct> ClientProductProvider { get; }

		protected IValueProvider<ClientVersion> ClientVersionProvider { get; }

		protected IValueProvider<PlatformOS> PlatformOSProvider { get; }

		protected IValueProvider<OSVersion> OSVersionProvider { get; }

		protected IValueProvider<DeviceType> DeviceTypeProvider { get; }

		/// <summary>
		/// Starts all five provider calls before awaiting any of them, so they run concurrently; if
		/// any task faults or is cancelled, the await rethrows and no header is built.
		/// </summary>
		protected override async Task<ClientVersionHeader> GetValue(CancellationToken? cancellationToken)
		{
			var clientProductTask = ClientProductProvider.GetValue(cancellationToken);
			var clientVersionTask = ClientVersionProvider.GetValue(cancellationToken);
			var platformOSTask    = PlatformOSProvider.GetValue(cancellationToken);
			var osVersionTask     = OSVersionProvider.GetValue(cancellationToken);
			var deviceTypeTask    = DeviceTypeProvider.GetValue(cancellationToken);
			await Task.WhenAll(clientProductTask, clientVersionTask, platformOSTask, osVersionTask, deviceTypeTask).ConfigureAwait(false);
			// Reading Result does not block here because WhenAll has completed every task. The
			// arguments follow the header constructor's order, with device type before OS version,
			// unlike this class's constructor, and a null result from any provider makes that
			// constructor throw ArgumentNullException.
			return new ClientVersionHeader(clientProductTask.Result, clientVersionTask.Result, platformOSTask.Result, deviceTypeTask.Result, osVersionTask.Result);
		}
	}
}
