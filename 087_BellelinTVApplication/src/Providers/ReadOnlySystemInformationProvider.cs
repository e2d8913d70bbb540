/*
 * Holds device and application facts as observable properties and hands out a snapshot of them as
 * system information. Identity values (app and OS version, device id, friendly name, manufacturer
 * and model) may be set only once. After one of them holds a non-null value, assigning a different
 * value throws. Platform is likewise fixed once it leaves Unknown. Screen metrics, SDK version,
 * minimum required version and the execution-allowed flag can change freely. Setters raise a
 * change notification through the base class when they store a value.
 */
using System;
using System.Threading.Tasks;
using Bellelin.DeviceManagement;
using Bellelin.TV.DataModel;
using Version = System.Version;

namespace Bellelin.TV.Application.Providers
{
	public class ReadOnlySystemInformationProvider
	: ProviderBase, IReadOnlySystemInformationProvider
	{
		private Version _appVersion;
		public Version AppVersion
		{
			get { return _appVersion; }
			set
			{
				// Version equality is by value, so reassigning an equal version does nothing
				// instead of throwing; assigning null before any value is set also does nothing.
				if(_appVersion != value)
				{
					if(_appVersion != null)
					{
						throw new InvalidOperationException($"The {nameof(AppVersion)} has already been set.");
					}

					_appVersion = value;
					NotifyPropertyChanged(nameof(AppVersion));
				}
			}
		}

		private Version _minimumRequiredAppVersion;

		public Version MinimumRequiredAppVersion
		{
			get { return _minimumRequiredAppVersion; }
			set
			{
				if(_minimumRequiredAppVersion != value)
				{
					// Unlike AppVersion, this value may be replaced at any time.
					_minimumRequiredAppVersion = value;
					NotifyPropertyChanged(nameof(MinimumRequiredAppVersion));
				}
			}
		}

		private bool? _isAppExecutionAllowed;

		public bool? IsAppExecutionAllowed
		{
			get { return _isAppExecutionAllowed; }
			set
			{
				if(_isAppExecutionAllowed != value)
				{
					_isAppExecutionAllowed = value;
					NotifyPropertyChanged(nameof(IsAppExecutionAllowed));
				}
			}
		}

		private OSType _platform;
		public OSType Platform
		{
			get { return _platform; }
			set
			{
				// While Unknown, any value is accepted, and the notification fires even if Unknown
				// is assigned again. Setting a platform and then the same platform again is fine,
				// but setting a different one throws.
				if (_platform == OSType.Unknown)
				{
					_platform = value;
					NotifyPropertyChanged(nameof(Platform));
				}
				else if(_platform != value)
				{
					throw new InvalidOperationException($"The {nameof(Platform)} has already been set.");
				}
			}
		}

		private string _uniqueDeviceId;
		public string UniqueDeviceId
		{
			get { return _uniqueDeviceId; }
			set
			{
				// Same write-once rule as AppVersion, using ordinal string equality.
				if(_uniqueDeviceId != value)
				{
					if(_uniqueDeviceId != null)
					{
						throw new InvalidOperationException($"The {nameof(UniqueDeviceId)} has already been set.");
					}

					_uniqueDeviceId = value;
					NotifyPropertyChanged(nameof(UniqueDeviceId));
				}
			}
		}

		private string _deviceFriendlyName;
		public string DeviceFriendlyName
		{
			get { return _deviceFriendlyName; }
			set
			{
				if(_deviceFriendlyName != value)
				{
					if(_deviceFriendlyName != null)
					{
						throw new InvalidOperationException($"The {nameof(DeviceFriendlyName)} has already been set.");
					}

					_deviceFriendlyName = value;
					NotifyPropertyChanged(nameof(DeviceFriendlyName));
				}
			}
		}

		private Version _osVersion;
		public Version OSVersion
		{
			get { return _osVersion; }
			set
			{
				if(_osVersion != value)
				{
					if(_osVersion != null)
					{
						throw new InvalidOperationException($"The {nameof(OSVersion)} has already been set.");
					}

					_osVersion = value;
					NotifyPropertyChanged(nameof(OSVersion));
				}
			}
		}

		private Version _sdkVersion;
		public Version SDKVersion
		{
			get { return _sdkVersion; }
			set
			{
				if(_sdkVersion != value)
				{
					// Freely replaceable, unlike OSVersion.
					_sdkVersion = value;
					NotifyPropertyChanged(nameof(SDKVersion));
				}
			}
		}

		private int? _screenHeightInPixels;
		public int? ScreenHeightInPixels
		{
			get { return _screenHeightInPixels; }
			set
			{
				// Nullable comparison: changing null to 1080 notifies, while changing 1080 to 1080
				// does not.
				if(_screenHeightInPixels != value)
				{
					_screenHeightInPixels = value;
					NotifyPropertyChanged(nameof(ScreenHeightInPixels));
				}
			}
		}

		private int? _screenWidthInPixels;
		public int? ScreenWidthInPixels
		{
			get { return _screenWidthInPixels; }
			set
			{
				if(_screenWidthInPixels != value)
				{
					_screenWidthInPixels = value;
					NotifyPropertyChanged(nameof(ScreenWidthInPixels));
				}
			}
		}

		private int? _screenDPI;
		public int? ScreenDPI
		{
			get { return _screenDPI; }
			set
			{
				if(_screenDPI != value)
				{
					_screenDPI = value;
					NotifyPropertyChanged(nameof(ScreenDPI));
				}
			}
		}

		private string _deviceManufacturer;
		public string DeviceManufacturer
		{
			get { return _deviceManufacturer; }
			set
			{
				if(_deviceManufacturer != value)
				{
					// Write-once, like the other identity fields.
					if(_deviceManufacturer != null)
					{
						throw new InvalidOperationException($"The {nameof(DeviceManufacturer)} has already been set.");
					}

					_deviceManufacturer = value;
					NotifyPropertyChanged(nameof(DeviceManufacturer));
				}
			}
		}

		private string _deviceModel;
		public string DeviceModel
		{
			get { return _deviceModel; }
			set
			{
				if(_deviceModel != value)
				{
					if(_deviceModel != null)
					{
						throw new InvalidOperationException($"The {nameof(DeviceModel)} has already been set.");
					}

					_deviceModel = value;
					NotifyPropertyChanged(nameof(DeviceModel));
				}
			}
		}

		public Task<ISystemInformation> GetCurrentDeviceInformation()
		{
			// Copies the current values into a new object, so later property changes do not alter
			// a snapshot already returned; unset properties come through as their defaults.
			var returnValue = new DataModel.SystemInformation
			{
				AppVersion = AppVersion,
				OSVersion = OSVersion,
				SystemName = DeviceFriendlyName,
				Manufacturer = DeviceManufacturer,
				Model = DeviceModel,
				Platform = Platform,
				ScreenDPI = ScreenDPI,
				ScreenHeightInPixels = ScreenHeightInPixels,
				ScreenWidthInPixels = ScreenWidthInPixels,
				SDKVersion = SDKVersion,
				UniqueDeviceId = UniqueDeviceId
			};

			// Returns an already completed task; nothing here is awaited.
			return Task.FromResult<ISystemInformation>(returnValue);
		}
	}
}
