/*
 * Collects device and app facts into an ISystemInformation and returns it as a completed task: app
 * and OS versions, device ids, device name, screen size and density, hardware and device type.
 * Screen size is always given in landscape order, with the shorter side as height and the longer
 * as width. This holds whether the sizes are passed in or read from the display metrics.
 * GetIpAddress separately returns the Wi-Fi address, or falls back to the first active network
 * interface.
 */
using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading;
using System.Threading.Tasks;
using Android.Net.Wifi;
using Android.OS;
using Android.Util;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Device;
using Bellelin.Core.Providers;
using Bellelin.DeviceManagement;
using Bellelin.TV.DataModel;
using Version = System.Version;

namespace DrabeTec.Droid.Providers
{
	public class ReadOnlySystemInformationProvider : Bellelin.Core.Providers.TaskBased.IValueProvider<ISystemInformation>, IValueProvider<Task<ISystemInformation>>, IReadOnlySystemInformationProvider
	{
		/// <summary>
		/// Used as OSVersion when the Android release string does not parse as a Version.
		/// </summary>
		private static readonly Version _DefaultOSVersion = new(99, 99, 99);

		private readonly static string _SystemName = "Android";
		private readonly IValueProvider<string> _DeviceIdProvider;
		private readonly IValueProvider<string> _DrmIdProvider;
		private readonly DeviceNameService _DeviceNameService;
		private readonly Android.Content.Context _Context;

		/// <summary>
		/// Set after the first successful parse and returned from then on.
		/// </summary>
		private Version _AppVersion;

		public ReadOnlySystemInformationProvider(IValueProvider<string> deviceIdProvider, IValueProvider<string> drmIdProvider, DeviceNameService deviceNameService, Android.Content.Context context)
		{
			this._DeviceIdProvider = deviceIdProvider ?? throw new ArgumentNullException(nameof(deviceIdProvider));
			this._DrmIdProvider = drmIdProvider ?? throw new ArgumentNullException(nameof(drmIdProvider));
			this._DeviceNameService = deviceNameService ?? throw new ArgumentNullException(nameof(deviceNameService));
			this._Context = context ?? throw new ArgumentNullException(nameof(context));
		}

		public Task<ISystemInformation> GetCurrentDeviceInformation()
		{
			var displayMetrics = this._Context.Resources.DisplayMetrics;

			var height = displayMetrics.HeightPixels;
			var width = displayMetrics.WidthPixels;

			var shortSide = height;
			var longSide = width;

			// For example, portrait metrics of 1080 wide by 1920 high give a short side of 1080
			// and a long side of 1920.
			if (height > width)
			{
				shortSide = width;
				longSide = height;
			}
			
			// The short side goes in as the height and the long side as the width.
			return GetSystemInformation(shortSide, longSide);
		}

		private Version GetAppVersion()
		{
			if (this._AppVersion != null)
			{
				return this._AppVersion;
			}
			try
			{
				string appVersionSource = this._Context.PackageManager.GetPackageInfo(this._Context.PackageName, 0).VersionName;
				// Only the text before the first hyphen is parsed; for example, "3.4.1-beta"
				// becomes 3.4.1.
				if (appVersionSource.Contains("-"))
				{
					appVersionSource = appVersionSource.Substring(0, appVersionSource.IndexOf("-"));
				}
				this._AppVersion = Version.Parse(appVersionSource);
				return this._AppVersion;
			}
			catch
			{
				// A failed lookup or parse returns 0.0 without caching it, so the next call tries
				// again.
				return new Version();
			}
		}

		protected virtual Task<ISystemInformation> GetSystemInformation(int? screenHeight = null, int? screenWidth = null)
		{
			int screenWidthInPixels = 0;
			int screenHeightInPixels = 0;

			// If either size is missing, both come from the display metrics and are swapped into
			// landscape order as in GetCurrentDeviceInformation.
			if (!screenHeight.HasValue || !screenWidth.HasValue)
			{
				var displayMetrics = this._Context.Resources.DisplayMetrics;

				var height = displayMetrics.HeightPixels;
				var width = displayMetrics.WidthPixels;

				screenHeightInPixels = height;
				screenWidthInPixels = width;

				if (height > width)
				{
					screenHeightInPixels = width;
					screenWidthInPixels = height;
				}
			}
			else
			{
				screenWidthInPixels = screenWidth.Value;
				screenHeightInPixels = screenHeight.Value;
			}
            
			// Version.TryParse needs at least a major and a minor part. A release such as "13"
			// therefore falls back to 99.99.99, while "8.1.0" parses.
			var systemInformation = new SystemInformation
			{
				AppVersion = this.GetAppVersion(),
				UniqueDeviceId = this._DeviceIdProvider.GetValue(),
				DrmDeviceId = this._DrmIdProvider.GetValue(),
				DeviceName = this._DeviceNameService.DeviceName,
				SystemName = ReadOnlySystemInformationProvider._SystemName,
				OSVersion = Version.TryParse(Build.VERSION.Release, out var osVersion) ? osVersion : _DefaultOSVersion,
				Platform = OSType.Android,
				DeviceType = DeviceUtils.IsPhone(this._Context) ? DeviceType.Phone : DeviceType.StreamingApp,
				SDKVersion = new Version((int)Build.VERSION.SdkInt, 0),
				ScreenDPI = (int)Math.Round(this._Context.Resources.DisplayMetrics.Density),
				Manufacturer = Build.Manufacturer,
				Model = Build.Model,
				ScreenHeightInPixels = screenHeightInPixels,
				ScreenWidthInPixels = screenWidthInPixels
			};

			return Task.FromResult<ISystemInformation>(systemInformation);
		}

		public virtual string GetIpAddress()
		{
			if (_Context == null)
			{
				return "";
			}
			var manager = (WifiManager)_Context.GetSystemService(Android.Content.Context.WifiService);
			var rawIpAddress = manager.ConnectionInfo.IpAddress;
			// A zero address means Wi-Fi reported none. The cast through uint stops a negative int
			// from sign-extending into a negative long, which the IPAddress constructor rejects.
			var ipAddress = rawIpAddress == 0 ? string.Empty : new System.Net.IPAddress((long)(uint)rawIpAddress).ToString();
			// The fallback takes the first interface that is up and its first unicast address,
			// mapped to IPv4. First throws if there is no such interface or address.
			return ipAddress != string.Empty ? ipAddress : NetworkInterface.GetAllNetworkInterfaces().First(networkInterface => networkInterface.OperationalStatus == OperationalStatus.Up).GetIPProperties().UnicastAddresses.First().Address.MapToIPv4().ToString();
		}

        /// <summary>
        /// Both interface entry points pass no sizes, so the screen size always comes from the
        /// display metrics.
        /// </summary>
        Task<ISystemInformation> Bellelin.Core.Providers.TaskBased.IValueProvider<ISystemInformation>.GetValue(CancellationToken? token) => GetSystemInformation();
        Task<ISystemInformation> IValueProvider<Task<ISystemInformation>>.GetValue() => GetSystemInformation();
	}
}
