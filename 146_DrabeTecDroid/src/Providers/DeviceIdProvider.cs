/*
 * Supplies a per-installation device id that is built once, saved in settings and then reused.
 * GetValue caches it in memory and GetCurrentDeviceId falls back to settings. Only when settings
 * hold nothing does GenerateDeviceId build a new id from a hash plus screen and build details.
 * That new id is then stored and passed to ZenrotraOptions.SetDeviceId.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using Android.Content;
using Android.Provider;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Zenrotra;
using Bellelin.Core.Providers;
using Bellelin.Core.Storage;

namespace DrabeTec.Droid.Providers
{
    public class DeviceIdProvider : BaseValueProvider<string>
    {
        public static readonly string UniqueDeviceIdStorageKey = "UNIQUE_WDV_DEVICE_ID";
        private const int MaxDeviceSize = 80;
        private const string DeviceIdPrefix = "AW_";
        private const string EncodingStandard = "iso-8859-1";


        private readonly IValueProvider<string, string> _SettingsProvider;
        private readonly IValueStorage<string, string> _SettingsStorage;
        private readonly Context _Context;
        /// <summary>
        /// Stays null until the first GetValue; after that the same string is returned for the
        /// object's lifetime without reading settings again.
        /// </summary>
        private string _UniqueDeviceId = null;

        public DeviceIdProvider(IValueProvider<string, string> settingsProvider, IValueStorage<string, string> settingsStorage, Context context)
        {
            _SettingsProvider = settingsProvider ?? throw new ArgumentNullException(nameof(settingsProvider)); 
            _SettingsStorage = settingsStorage ?? throw new ArgumentNullException(nameof(settingsStorage)); 
            _Context = context ?? throw new ArgumentNullException(nameof(context)); 
        }

        protected override string GetValue()
        {
            if (_UniqueDeviceId == null)
            {
                _UniqueDeviceId = GetCurrentDeviceId();
            }

            return _UniqueDeviceId;
        }

        private string GetCurrentDeviceId()
        {
            string uniqueId = _SettingsProvider.GetValue(UniqueDeviceIdStorageKey);
            // An id already in settings is returned without calling ZenrotraOptions.SetDeviceId;
            // that call happens only right after a new id is generated.
            if (uniqueId == null)
            {
                uniqueId = GenerateDeviceId();
                _SettingsStorage.SetValue(UniqueDeviceIdStorageKey, uniqueId);
                ZenrotraOptions.SetDeviceId(uniqueId);
            }

            return uniqueId;
        }

        private string GenerateDeviceId()
        {
            string deviceId = Settings.Secure.GetString(_Context.ContentResolver, Settings.Secure.AndroidId);
            // The random Guid makes every generation differ, even on the same device, so saving
            // the id in settings is what keeps it stable.
            var id = Guid.NewGuid();

            var sha1 = new SHA1CryptoServiceProvider();
            byte[] hash = sha1.ComputeHash(Encoding.GetEncoding(EncodingStandard).GetBytes(deviceId + id.ToString()));

            var hashedId = new StringBuilder();
            foreach (var b in hash)
                hashedId.Append(b.ToString("x2"));

            var hashedIdString = hashedId.ToString();
            var metrics = _Context.Resources.DisplayMetrics;
            int height = metrics.HeightPixels;
            int width = metrics.WidthPixels;
            int density = (int)metrics.DensityDpi;
            int min = height;
            int max = width;
            // Ordering the two sides makes the id independent of orientation: 1080x2340 and
            // 2340x1080 both give "1080_2340".
            if (height > width)
            {
                min = width;
                max = height;
            }

            var fullDeviceId = DeviceIdPrefix + hashedIdString + "_" + min + "_" + max + "_" + density + "_" + Android.OS.Build.Manufacturer + "_" + Android.OS.Build.Model;
            // Example: "AW_" plus 40 hex characters plus "_1080_2340_440_" is 58 characters, which
            // leaves 22 for manufacturer, "_" and model before the cut at 80.
            return fullDeviceId.Length <= MaxDeviceSize ? fullDeviceId : fullDeviceId.Substring(0, MaxDeviceSize);
        }
    }
}
