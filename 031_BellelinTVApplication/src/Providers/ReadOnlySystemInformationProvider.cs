/*
 * Collects device and application facts set by the host and hands them out as an
 * ISystemInformation snapshot, raising PropertyChanged whenever a stored value changes. Identity
 * values are write-once: app and OS version, device id, friendly name, manufacturer, model and
 * platform. They may go from unset to a value, and repeating the same value is a no-op, but any
 * other change throws InvalidOperationException. The minimum required version, execution
 * permission, SDK version and screen metrics may change freely.
 */
using Bellelin.DeviceManagement;
using Bellelin.TV.DataModel;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    public class ReadOnlySystemInformationProvider : ProviderBase, IReadOnlySystemInformationProvider
    {
        private Version _appVersion;

        /// <summary>
        /// Write-once: from null any value is accepted and notified. With a value stored, assigning
        /// an equal Version does nothing because Version compares by value, while a different
        /// version or null throws.
        /// </summary>
        public Version AppVersion
        {
            get => _appVersion;
            set
            {
                if (_appVersion != value)
                {
                    if (_appVersion != null)
                        throw new InvalidOperationException($"The {nameof(AppVersion)} has already been set.");

                    _appVersion = value;

                    NotifyPropertyChanged(nameof(AppVersion));
                }
            }
        }

        private Version _minimumRequiredAppVersion;

        /// <summary>
        /// Unlike AppVersion, this may be replaced any number of times; a notification is raised
        /// only when the value differs.
        /// </summary>
        public Version MinimumRequiredAppVersion
        {
            get => _minimumRequiredAppVersion;
            set
            {
                if (_minimumRequiredAppVersion != value)
                {
                    _minimumRequiredAppVersion = value;

                    NotifyPropertyChanged(nameof(MinimumRequiredAppVersion));
                }
            }
        }

        private bool? _isAppExecutionAllowed;

        /// <summary>
        /// Null means not yet decided, and true or false record the decision; each change notifies.
        /// </summary>
        public bool? IsAppExecutionAllowed
        {
            get => _isAppExecutionAllowed;
            set
            {
                if (_isAppExecutionAllowed != value)
                {
                    _isAppExecutionAllowed = value;

                    NotifyPropertyChanged(nameof(IsAppExecutionAllowed));
                }
            }
        }

        private OSType _platform;

        public OSType Platform
        {
            get => _platform;
            set
            {
                // Undefined marks the platform as unset, so any assignment, even Undefined again,
                // is stored and notified. Once another value is set, assigning it again is ignored
                // and assigning a different one throws.
                if (_platform == OSType.Undefined)
                {
                    _platform = value;
                    NotifyPropertyChanged(nameof(Platform));
                }
                else if (_platform != value)
                    throw new InvalidOperationException($"The {nameof(Platform)} has already been set.");
            }
        }

        private string _uniqueDeviceId;

        /// <summary>
        /// Strings compare by value, so setting the same id again is a no-op, while changing or
        /// clearing a stored id throws.
        /// </summary>
        public string UniqueDeviceId
        {
            get => _uniqueDeviceId;
            set
            {
                if (_uniqueDeviceId != value)
                {
                    if (_uniqueDeviceId != null)
                        throw new InvalidOperationException($"The {nameof(UniqueDeviceId)} has already been set.");

                    _uniqueDeviceId = value;

                    NotifyPropertyChanged(nameof(UniqueDeviceId));
                }
            }
        }

        private string _deviceFriendlyName;

        public string DeviceFriendlyName
        {
            get => _deviceFriendlyName;
            set
            {
                if (_deviceFriendlyName != value)
                {
                    if (_deviceFriendlyName != null)
                        throw new InvalidOperationException($"The {nameof(DeviceFriendlyName)} has already been set.");

                    _deviceFriendlyName = value;

                    NotifyPropertyChanged(nameof(DeviceFriendlyName));
                }
            }
        }

        private Version _osVersion;

        public Version OSVersion
        {
            get => _osVersion;
            set
            {
                if (_osVersion != value)
                {
                    if (_osVersion != null)
                        throw new InvalidOperationException($"The {nameof(OSVersion)} has already been set.");

                    _osVersion = value;

                    NotifyPropertyChanged(nameof(OSVersion));
                }
            }
        }

        private Version _sdkVersion;

        /// <summary>
        /// Freely changeable, unlike OSVersion and AppVersion.
        /// </summary>
        public Version SDKVersion
        {
            get => _sdkVersion;
            set
            {
                if (_sdkVersion != value)
                {
                    _sdkVersion = value;

                    NotifyPropertyChanged(nameof(SDKVersion));
                }
            }
        }

        private int? _screenHeightInPixels;

        /// <summary>
        /// Null stands for an unknown height; the value may be updated, with a notification only
        /// when it differs.
        /// </summary>
        public int? ScreenHeightInPixels
        {
            get => _screenHeightInPixels;
            set
            {
                if (_screenHeightInPixels != value)
                {
                    _screenHeightInPixels = value;

                    NotifyPropertyChanged(nameof(ScreenHeightInPixels));
                }
            }
        }

        private int? _screenWidthInPixels;

        public int? ScreenWidthInPixels
        {
            get => _screenWidthInPixels;
            set
            {
                if (_screenWidthInPixels != value)
                {
                    _screenWidthInPixels = value;

                    NotifyPropertyChanged(nameof(ScreenWidthInPixels));
                }
            }
        }

        private int? _screenDPI;

        public int? ScreenDPI
        {
            get => _screenDPI;
            set
            {
                if (_screenDPI != value)
                {
                    _screenDPI = value;

                    NotifyPropertyChanged(nameof(ScreenDPI));
                }
            }
        }

        /// <summary>
        /// Manufacturer and model follow the same write-once rule as UniqueDeviceId.
        /// </summary>
        private string _deviceManufacturer;

        public string DeviceManufacturer
        {
            get => _deviceManufacturer;
            set
            {
                if (_deviceManufacturer != value)
                {
                    if (_deviceManufacturer != null)
                        throw new InvalidOperationException($"The {nameof(DeviceManufacturer)} has already been set.");

                    _deviceManufacturer = value;

                    NotifyPropertyChanged(nameof(DeviceManufacturer));
                }
            }
        }

        private string _deviceModel;

        public string DeviceModel
        {
            get => _deviceModel;
            set
            {
                if (_deviceModel != value)
                {
                    if (_deviceModel != null)
                        throw new InvalidOperationException($"The {nameof(DeviceModel)} has already been set.");

                    _deviceModel = value;

                    NotifyPropertyChanged(nameof(DeviceModel));
                }
            }
        }

        /// <summary>
        /// Builds a new SystemInformation on each call from the current values, so later changes
        /// here do not alter a snapshot already returned. DeviceFriendlyName is reported as
        /// SystemName. MinimumRequiredAppVersion and IsAppExecutionAllowed are not part of the
        /// snapshot.
        /// </summary>
        public Task<ISystemInformation> GetCurrentDeviceInformation()
        {
            return Task.FromResult<ISystemInformation>(new SystemInformation()
            {
                AppVersion = this.AppVersion,
                OSVersion = this.OSVersion,
                SystemName = this.DeviceFriendlyName,
                Manufacturer = this.DeviceManufacturer,
                Model = this.DeviceModel,
                Platform = this.Platform,
                ScreenDPI = this.ScreenDPI,
                ScreenHeightInPixels = this.ScreenHeightInPixels,
                ScreenWidthInPixels = this.ScreenWidthInPixels,
                SDKVersion = this.SDKVersion,
                UniqueDeviceId = this.UniqueDeviceId
            });
        }
    }
}
