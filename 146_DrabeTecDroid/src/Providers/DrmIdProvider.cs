/*
 * Supplies a DRM id derived from the device id, saved in settings under its own key and cached in
 * memory. GetValue tries the cache first, then settings. Only then does it call GenerateDrmId,
 * which asks the device id provider for its value and hashes it.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using Android.Content;
using Android.Provider;
using Bellelin.Core.Providers;
using Bellelin.Core.Storage;

namespace DrabeTec.Droid.Providers
{
    public class DrmIdProvider : BaseValueProvider<string>
    {
        public static readonly string UniqueDrmIdStorageKey = "UNIQUE_WV_DRM_ID";
        private const string DRMIdPrefix = "aw_";
        private const string DRMDeviceHashPrefix = "WDV_";
        private const string EncodingStandard = "iso-8859-1";


        private readonly IValueProvider<string, string> _SettingsProvider;
        private readonly IValueStorage<string, string> _SettingsStorage;
        private readonly IValueProvider<string> _DeviceIdProvider;
        /// <summary>
        /// Stays null until the first GetValue; after that the same string is returned without
        /// reading settings.
        /// </summary>
        private string _UniqueDrmId = null;

        public DrmIdProvider(IValueProvider<string, string> settingsProvider, IValueStorage<string, string> settingsStorage, IValueProvider<string> deviceIdProvider)
        {
            _SettingsProvider = settingsProvider ?? throw new ArgumentNullException(nameof(settingsProvider)); 
            _SettingsStorage = settingsStorage ?? throw new ArgumentNullException(nameof(settingsStorage)); 
            _DeviceIdProvider = deviceIdProvider ?? throw new ArgumentNullException(nameof(deviceIdProvider));
        }

        protected override string GetValue()
        {
            if (_UniqueDrmId == null)
            {
                _UniqueDrmId = GetCurrentUniqueDrmId();
            }

            return _UniqueDrmId;
        }

        private string GetCurrentUniqueDrmId()
        {
            string uniqueDrmId = _SettingsProvider.GetValue(UniqueDrmIdStorageKey);
            if (uniqueDrmId == null)
            {
                // Once stored, this id is kept even if the device id changes later, because the
                // stored value is always read first.
                uniqueDrmId = GenerateDrmId();
                _SettingsStorage.SetValue(UniqueDrmIdStorageKey, uniqueDrmId);
            }
            return uniqueDrmId;
        }

        private string GenerateDrmId()
        {
            // No random input is added here, so the same device id always hashes to the same DRM
            // id.
            var deviceHashId = DRMDeviceHashPrefix + _DeviceIdProvider.GetValue();

            var sha1 = new SHA1CryptoServiceProvider();
            byte[] hash = sha1.ComputeHash(Encoding.GetEncoding(EncodingStandard).GetBytes(deviceHashId));

            var drmId = new StringBuilder();
            foreach (var b in hash)
                drmId.Append(b.ToString("x2"));

            var hashedIdString = drmId.ToString();

            // The result is "aw_" plus 40 lowercase hex characters from the 20-byte SHA-1 hash, 43
            // characters in all.
            var drmIdentity = DRMIdPrefix + hashedIdString;

            return drmIdentity;
        }
    }
}
