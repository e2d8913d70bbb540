using System;
using System.Collections.Generic;

namespace Selberio.Core
{
    /// <summary>
    /// Process-wide settings store. It uses the same three-level keying and four-step fallback as
    /// ServiceDescriptor, and it holds the current environment, platform and language.
    /// </summary>
    [System.Obsolete("[2018/11/04]: Class will be removed entirely with no alternative.")]
    public sealed class Settings
    {
        #region Singleton implementation
        // A readonly static reference to hold the one and only instance of the Current singleton class.
        private static readonly Settings _Instance;

        // Static constructor so the _Instance is only created when its first accessed.
        static Settings() {
            _Instance = new Settings();
        }
        // Private constructor so no other instances can be created.
        private Settings() {
            _Data = new Dictionary<EnvironmentType, Dictionary<ClientPlatformType, Dictionary<string, string>>>();
            // Language starts as English until it is changed. Environment and platform start at
            // the enum defaults, which are Undefined.
            _CurrentLanguage = Language.English;
        }

        // Public static property to get the one and only instance of the singleton class.
        public static Settings Current {
            get { return _Instance; }
        }
        #endregion

        #region iOS private properties
        private Language _CurrentLanguage;
        #endregion

        #region Singleton methods
        /// <summary>
        /// This value can be written once. Setting the same value again is allowed, any other
        /// change throws, and assigning Undefined is only possible before a first real value.
        /// </summary>
        public EnvironmentType CurrentEnvironment
        {
            get {
                return _CurrentEnvironment;
            }
            set {
                // Fixing the value keeps lookups stable, because every keyed read depends on it.
                if ((_CurrentEnvironment != EnvironmentType.Undefined) && (_CurrentEnvironment != value)) {
                    throw new InvalidOperationException("The current environment can't be changed when it has already been set before!");
                }
                _CurrentEnvironment = value;
            }
        }

        /// <summary>
        /// This is also write-once, with the same rule as CurrentEnvironment.
        /// </summary>
        public ClientPlatformType CurrentClientPlatformType
        {
            get {
                return _CurrentClientPlatformType;
            }
            set {
                if ((_CurrentClientPlatformType != ClientPlatformType.Undefined) && (_CurrentClientPlatformType != value)) {
                    throw new InvalidOperationException("The current client platform type can't be changed when it has already been set before!");
                }
                _CurrentClientPlatformType = value;
            }
        }

        // For setting and getting the language.
        // NOTE: If there is a a need for multiple setting and getting the Language you should considering splitting this class.
        public Language CurrentClientLanguage {
            // The language has no write-once guard, unlike environment and platform.
            get {
                return _CurrentLanguage;
            }
            set {
                _CurrentLanguage = value;
            }
        }

        public void AddSetting(string key, string value) {
            AddSetting(EnvironmentType.Undefined, ClientPlatformType.Undefined, key, value);
        }

        public void AddSetting(EnvironmentType environmentType, string key, string value) {
            AddSetting(environmentType, ClientPlatformType.Undefined, key, value);
        }
        public void AddSetting(ClientPlatformType platformType, string key, string value) {
            AddSetting(EnvironmentType.Undefined, platformType, key, value);
        }

        /// <summary>
        /// Add mode throws when the key already exists for this exact pair.
        /// </summary>
        public void AddSetting(EnvironmentType environmentType, ClientPlatformType platformType, string key, string value) {
            SetSetting(environmentType, platformType, key, value, true);
        }

        public void SetSetting(string key, string value) {
            SetSetting(EnvironmentType.Undefined, ClientPlatformType.Undefined, key, value);
        }

        public void SetSetting(EnvironmentType environmentType, string key, string value) {
            SetSetting(environmentType, ClientPlatformType.Undefined, key, value);
        }

        public void SetSetting(ClientPlatformType platformType, string key, string value) {
            SetSetting(EnvironmentType.Undefined, platformType, key, value);
        }

        /// <summary>
        /// Set mode throws when the key is missing for this exact pair.
        /// </summary>
        public void SetSetting(EnvironmentType environmentType, ClientPlatformType platformType, string key, string value) {
            SetSetting(environmentType, platformType, key, value, false);
        }

        // the SetSetting method both handles setting as well as adding when the indicated key has not been defined before
        private void SetSetting(EnvironmentType environmentType, ClientPlatformType platformType, string key, string value, bool? isAddMode) {
            // Find the dictionary containing entries for the indicated Evironment, adding it when it doesn't exist yet.
            Dictionary<ClientPlatformType, Dictionary<string, string>> clientPlatformTypeSettings;
            if (_Data.ContainsKey(environmentType)) {
                clientPlatformTypeSettings = _Data[environmentType];
            }
            else {
                _Data.Add(environmentType, clientPlatformTypeSettings = new Dictionary<ClientPlatformType, Dictionary<string, string>>());
            }

            // Find the Dictionary containing settings for the indicated Evironment and ClientPlatformType, adding it when it doesn't exist yet.
            Dictionary<string, string> clientSettings;
            if (clientPlatformTypeSettings.ContainsKey(platformType)) {
                clientSettings = clientPlatformTypeSettings[platformType];
            } else {
                clientPlatformTypeSettings.Add(platformType, clientSettings = new Dictionary<string, string>());
            }

            // The indexer setter uses null mode, so it never throws for a present or missing key.
            if (isAddMode == null) {
                if (clientSettings.ContainsKey(key)) {
                    clientSettings[key] = value;
                } else {
                    clientSettings.Add(key, value);
                }
            } else
            {
                if (clientSettings.ContainsKey(key))
                {
                    if ((bool) isAddMode) {
                        throw new InvalidOperationException(String.Format("Setting {0}.{1}.{2} has been set already!", environmentType.ToString(), platformType.ToString(), key));
                    } else {
                        clientSettings[key] = value;
                    }
                } else
                {
                    if (!(bool)isAddMode) {
                        throw new InvalidOperationException(String.Format("Setting {0}.{1}.{2} has not been set before!", environmentType.ToString(), platformType.ToString(), key));
                    } else {
                        clientSettings.Add(key, value);
                    }
                }
            }
        }

        /// <summary>
        /// Reads use the four-step fallback. Writes upsert only at the current exact pair.
        /// </summary>
        public string this[string key] {
            // Get any setting, maching the Environment and ClientPlatformType, OR just the Environment OR just the ClientPlatformType or using Environment.Undefined and ClientPlatformType.Undefined.
            get {
                // Find the matching setting, if it exists.
                string setting;
                if (TryFindKey(key, out setting)) {
                    return setting;
                }
                throw new IndexOutOfRangeException(String.Format("Key {0} not found (CurrentEnvironment: {1}; CurrentClientType: {2}", key, Current.CurrentEnvironment.ToString(), Current.CurrentClientPlatformType.ToString()));
            }

            // Set a setting for the current Environment and ClientPlatformType
            set {
                // When the current values are still Undefined, this writes to the default level.
                SetSetting(_CurrentEnvironment, _CurrentClientPlatformType, key, value, null);
            }
        }

        public bool ContainsKey(string key) {
            string setting;
            return TryFindKey(key, out setting);
        }
        #endregion

        #region Methods
        // First find the value based on the current Environment and ClientPlatformType, then look based on Environment only, then for the Client only and finally search on Defaults only. Return false when no setting could be found.
        private bool TryFindKey(string key, out string value) {
            // The order here matches ServiceDescriptor: exact pair, then environment only, then
            // platform only, then both Undefined.
            bool keyFound;
            EnvironmentType environmentType = Current.CurrentEnvironment;
            ClientPlatformType clientPlatformType = Current.CurrentClientPlatformType;
            // First try for a both specifically defined Environment and ClientPlatformType. This is the most specific option.
            if (!(keyFound = TryGetValue(environmentType, clientPlatformType, key, out value))) {
                // First try for a specifically defined Environment, with a default ClientPlatformType. This is the second option.
                if (!(keyFound = TryGetValue(environmentType, ClientPlatformType.Undefined, key, out value))) {
                    // First try for a default Environment, with a specifically defined ClientPlatformType. This is the third option.
                    if (!(keyFound = TryGetValue(EnvironmentType.Undefined, clientPlatformType, key, out value))) {
                        // As the last resort there is a default Environment with a default ClientPlatform. Below, if this last option fails there simply is no matching value.
                        keyFound = TryGetValue(EnvironmentType.Undefined, ClientPlatformType.Undefined, key, out value);
                    }
                }
            }
            if (!keyFound) {
                value = null;
            }
            return keyFound;
        }

        // Returns the setting possibly taking all the settings within the indicated Environment and ClientPlatformType into account. At the end of this method there may be a setting (if I was able to find any) or null otherwise.
        public bool TryGetValue(EnvironmentType environmentType, ClientPlatformType clientPlatformType, string key, out string value) {
            if (_Data.ContainsKey(environmentType) && _Data[environmentType].ContainsKey(clientPlatformType) && _Data[environmentType][clientPlatformType].ContainsKey(key)) {
                value = _Data[environmentType][clientPlatformType][key];
                return true;
            }
            value = null;
            return false;
        }
        #endregion

        #region Data members
        private readonly Dictionary<EnvironmentType, Dictionary<ClientPlatformType, Dictionary<string, string>>> _Data;
        private EnvironmentType _CurrentEnvironment;
        private ClientPlatformType _CurrentClientPlatformType;
        #endregion
    }
}
