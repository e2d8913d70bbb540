/*
 * Provides a readable device name made from manufacturer, model and a random number, stored under
 * a settings key and cached in memory. DeviceName prefers the stored name. GenerateDeviceName
 * builds, stores and caches a fresh name, and calling it directly replaces the current one.
 */
using System;
using Android.App;
using Bellelin.Core.Providers;
using Bellelin.Core.Storage;
using DrabeTec.Droid.Providers.Configuration;

namespace DrabeTec.Droid.Providers
{
    public class DeviceNameService
    {
        private const string DEVICE_NAME_STORAGE_KEY = "DeviceNameStorageKey";
        private const int MAX_NAME_LENGTH = 30;
        private const int COUNT_LENGTH = 5;
        private const int MAX_NAME_WITHOUT_COUNT_LENGTH = 25;
        
        private readonly IValueProvider<string, string> _SettingsProvider;
        private readonly IValueStorage<string, string> _SettingsStorage;
        private readonly IBuildWrapper _BuildWrapper;
        private string _DeviceName;

        public DeviceNameService(IValueProvider<string, string> settingsProvider, IValueStorage<string, string> settingsStorage, IBuildWrapper buildWrapper)
        {
            _SettingsProvider = settingsProvider ?? throw new ArgumentNullException(nameof(settingsProvider)); 
            _SettingsStorage = settingsStorage ?? throw new ArgumentNullException(nameof(settingsStorage));
            _BuildWrapper = buildWrapper ?? throw new ArgumentNullException(nameof(buildWrapper));
        }

        public string DeviceName
        {
            get
            {
                if (_DeviceName == null)
                {
                    _DeviceName = GetCurrentDeviceName();
                }

                return _DeviceName;
            }
        }

        private string GetCurrentDeviceName()
        {
            // Because of ??, a name is generated only when the settings key has no value.
            return _SettingsProvider.GetValue(DEVICE_NAME_STORAGE_KEY) ?? GenerateDeviceName();
        }

        public string GenerateDeviceName()
        {
            string deviceName = _BuildWrapper.Manufacturer + " " + _BuildWrapper.Model;
            // Cutting to 25 leaves room for a space and a four-digit suffix, so the result never
            // exceeds 30 characters.
            if (deviceName.Length > MAX_NAME_WITHOUT_COUNT_LENGTH)
            {
                deviceName = deviceName.Substring(0, MAX_NAME_WITHOUT_COUNT_LENGTH);
            }

            // Trim runs after the cut, so a cut that ends on the space between manufacturer and
            // model leaves no trailing blank.
            deviceName = deviceName.Trim();

            var randomNumber = new Random();
            // Next excludes its upper bound, so the suffix runs from 50 to 9998; for example
            // "Google Pixel 7" becomes "Google Pixel 7 4821". Each call gives a new suffix.
            deviceName = deviceName + " " + randomNumber.Next(50, 9999);

            _SettingsStorage.SetValue(DEVICE_NAME_STORAGE_KEY,deviceName);
            _DeviceName = deviceName;
            return deviceName;
        }
    }
}
