using System;
using System.Collections.Generic;

namespace Selberio.Core
{
    /// <summary>
    /// Process-wide store of service addresses keyed by environment, client platform and key.
    /// Lookups fall back from the most specific pair to the Undefined defaults. The dictionaries
    /// have no locking, so concurrent writes are not coordinated.
    /// </summary>
    [System.Obsolete("[2018/11/04]: Class will be removed entirely with no alternative.")]
    public sealed class ServiceDescriptor
    {
        #region Singleton implementation
        // A readonly static reference to hold the one and only instance of the Current singleton class.
        private static readonly ServiceDescriptor _Instance;

        // Static constructor so the _Instance is only created when its first accessed.
        static ServiceDescriptor() {
            // The static constructor runs once per type, so Current always returns this same
            // instance.
            _Instance = new ServiceDescriptor();
        }

        // Private constructor so no other instances can be created.
        private ServiceDescriptor() {
            _Data = new Dictionary<EnvironmentType, Dictionary<ClientPlatformType, Dictionary<string, string>>>();
        }

        // Public static property to get the one and only instance of the singleton class.
        public static ServiceDescriptor Current {
            get { return _Instance; }
        }
        #endregion

        #region Singleton methods
        /// <summary>
        /// Stores under the Undefined environment and platform, which is the last fallback level
        /// for lookups.
        /// </summary>
        public void AddEntry(string key, string value) {
            AddEntry(EnvironmentType.Undefined, ClientPlatformType.Undefined, key, value);
        }

        public void AddEntry(EnvironmentType environmentType, string key, string value) {
            AddEntry(environmentType, ClientPlatformType.Undefined, key, value);
        }
        public void AddEntry(ClientPlatformType platformType, string key, string value) {
            AddEntry(EnvironmentType.Undefined, platformType, key, value);
        }

        /// <summary>
        /// Creates the inner dictionaries on demand. This method throws on a duplicate key, while
        /// SetEntry throws on a missing one.
        /// </summary>
        public void AddEntry(EnvironmentType environmentType, ClientPlatformType clientPlatformType, string key, string value) {
            // Find the dictionary containing entries for the indicated Evironment, adding it when it doesn't exist yet.
            Dictionary<ClientPlatformType, Dictionary<string, string>> clientPlatformTypeEntries;
            if (_Data.ContainsKey(environmentType)) {
                clientPlatformTypeEntries = _Data[environmentType];
            } else {
                _Data.Add(environmentType, clientPlatformTypeEntries = new Dictionary<ClientPlatformType, Dictionary<string, string>>());
            }
             
            // Find the Dictionary containing entries for the indicated Evironment and ClientPlatformType, adding it when it doesn't exist yet.
            Dictionary<string, string> clientEntries;
            if (clientPlatformTypeEntries.ContainsKey(clientPlatformType)) {
                clientEntries = clientPlatformTypeEntries[clientPlatformType];
            } else {
                clientPlatformTypeEntries.Add(clientPlatformType, clientEntries = new Dictionary<string, string>());
            }

            // Don't allow a key to be overwritten when it already existed.
            if (clientEntries.ContainsKey(key)) {
                // Adding a key twice for the same environment and platform pair throws. A second
                // AddEntry is never a silent overwrite.
                throw new InvalidOperationException(String.Format("ServiceDescriptor {0}.{1}.{2} has been set already!", environmentType.ToString(), clientPlatformType.ToString(), key));
            }

            // Store the ServiceDescriptor for the current Environent and ClientPlatformType.
            clientEntries.Add(key, value);
        }

        public void SetEntry(string key, string value) {
            SetEntry(EnvironmentType.Undefined, ClientPlatformType.Undefined, key, value);
        }

        public void SetEntry(EnvironmentType environmentType, string key, string value) {
            SetEntry(environmentType, ClientPlatformType.Undefined, key, value);
        }

        public void SetEntry(ClientPlatformType platformType, string key, string value) {
            SetEntry(EnvironmentType.Undefined, platformType, key, value);
        }

        /// <summary>
        /// Replaces an existing value only. The exact environment and platform pair must already
        /// hold the key, and a fallback level does not count.
        /// </summary>
        public void SetEntry(EnvironmentType environmentType, ClientPlatformType clientPlatformType, string key, string value) {
            // Find the dictionary containing entries for the indicated Evironment, adding it when it doesn't exist yet.
            Dictionary<ClientPlatformType, Dictionary<string, string>> clientPlatformTypeEntries;
            if (_Data.ContainsKey(environmentType)) {
                clientPlatformTypeEntries = _Data[environmentType];
            } else {
                _Data.Add(environmentType, clientPlatformTypeEntries = new Dictionary<ClientPlatformType, Dictionary<string, string>>());
            }

            // Find the Dictionary containing entries for the indicated Evironment and ClientPlatformType, adding it when it doesn't exist yet.
            Dictionary<string, string> clientEntries;
            if (clientPlatformTypeEntries.ContainsKey(clientPlatformType)) {
                clientEntries = clientPlatformTypeEntries[clientPlatformType];
            } else {
                clientPlatformTypeEntries.Add(clientPlatformType, clientEntries = new Dictionary<string, string>());
            }

            // Only allow a key to be overwritten when it already existed.
            if (clientEntries.ContainsKey(key)) {
                // Empty inner dictionaries created above remain even when this method throws.
                clientEntries[key] = value;
            } else {
                // A key present only at a fallback level still throws here.
                throw new InvalidOperationException(String.Format("ServiceDescriptor {0}.{1}.{2} has not been set yet!", environmentType.ToString(), clientPlatformType.ToString(), key));
            }
        }

        /// <summary>
        /// Reads resolve through the current Settings environment and platform. Writes go only to
        /// that exact pair.
        /// </summary>
        public string this[string key] {
            // Get any entry, maching the Environment and ClientPlatformType, OR just the Environment OR just the ClientPlatformType or using Environment.Undefined and ClientPlatformType.Undefined.
            get {
                // Find the matching entry, if it exists.
                string entry;
                if (TryFindKey(key, out entry)) {
                    return entry;
                }
                // The message text leaves its parenthesis unclosed. The lookup itself uses the
                // fallback order.
                throw new IndexOutOfRangeException(String.Format("Key {0} not found (CurrentEnvironment: {1}; CurrentClientType: {2}", key, Settings.Current.CurrentEnvironment.ToString(), Settings.Current.CurrentClientPlatformType.ToString()));
            }

            // The setter checks the exact current pair, not the fallbacks. If the current values
            // are Undefined, the write lands in the default level.
            set {
                EnvironmentType environmentType = Settings.Current.CurrentEnvironment;
                ClientPlatformType clientPlatformType = Settings.Current.CurrentClientPlatformType;

                string storedValue;
                // Choosing SetEntry or AddEntry here keeps both of them from throwing. The read
                // value is discarded.
                if (TryGetValue(environmentType, clientPlatformType, key, out storedValue)) {
                    SetEntry(environmentType, clientPlatformType, key, value);
                } else {
                    AddEntry(environmentType, clientPlatformType, key, value);
                }
            }
        }

        /// <summary>
        /// True when any of the four fallback levels holds the key.
        /// </summary>
        public bool ContainsKey(string key) {
            string entry;
            return TryFindKey(key, out entry);
        }
        #endregion

        #region Methods
        // First find the value based on the current Environment and ClientPlatformType, then look based on Environment only, then for the Client only and finally search on Defaults only. Return false when no value could be found.
        private bool TryFindKey(string key, out string value) {
            // Lookup order is: exact pair, then environment with Undefined platform, then
            // Undefined environment with the platform, then both Undefined. When current is (UAT,
            // Web) and the key exists only at (Undefined, Web), the third step returns it.
            bool keyFound;

            EnvironmentType environmentType = Settings.Current.CurrentEnvironment;
            ClientPlatformType clientPlatformType = Settings.Current.CurrentClientPlatformType;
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
            // Null is already set by TryGetValue on a miss. This keeps the out value defined even
            // if the chain changes.
            if (!keyFound) {
                value = null;
            }

            return keyFound;
        }

        // Returns the value possibly taking all the settings within the indicated Environment and ClientPlatformType into account. At the end of this method there may be a value returned (if I was able to find any) or null otherwise.
        private bool TryGetValue(EnvironmentType environment, ClientPlatformType clientPlatformType, string key, out string value) {
            // Checks each level before indexing, so a missing environment or platform yields false
            // rather than an exception.
            if (_Data.ContainsKey(environment) && _Data[environment].ContainsKey(clientPlatformType) && _Data[environment][clientPlatformType].ContainsKey(key)) {
                value = _Data[environment][clientPlatformType][key];
                return true;
            }
            value = null;
            return false;
        }
        #endregion

        #region Data members
        private readonly Dictionary<EnvironmentType, Dictionary<ClientPlatformType, Dictionary<string, string>>> _Data;
        #endregion
    }    

}
