/*
 * Lazily creates one shared instance that records which environment type is active and keeps
 * name/value settings per environment. Current builds the instance on first access under a lock.
 * CurrentEnvironment may move away from Undefined only once. AddSetting stores a setting for one
 * environment, or copies it into every environment that already has settings.
 */
using System;
using System.Collections.Generic;

namespace Selberio.Core
{
    [Obsolete("[2018/11/04]: Will be removed with not alternative.")]
    public class SelberioEnviroment
    {
        private SelberioEnviroment()
        {
            _CurrentEnvironment = EnvironmentType.Undefined;
            _Settings = new Dictionary<EnvironmentType, Dictionary<string, string>>();
        }

        public static SelberioEnviroment Current
        {
            get
            {
                if (_Instance == null)
                {
                    lock (_LockObject)
                    {
                        // Checking again inside the lock means two threads that both passed the
                        // outer check still create only one instance.
                        if (_Instance == null)
                        {
                            _Instance = new SelberioEnviroment();
                        }
                    }
                }

                return _Instance;
            }
        }

        public EnvironmentType CurrentEnvironment
        {
            get
            {
                return _CurrentEnvironment;
            }
            set
            {
                // Setting the same value again, or any value while still Undefined, is accepted:
                // Undefined, then A, then A again works, but A then B throws.
                if (_CurrentEnvironment != EnvironmentType.Undefined && _CurrentEnvironment != value)
                    throw new InvalidOperationException("CurrentEnvironment can only be set once.");
                else
                    _CurrentEnvironment = value;
            }
        }
        public void AddSetting(string name, string value)
        {
            // Reaches only environments that already hold settings, so with none added yet it
            // stores nothing. A duplicate name in one of them throws partway, leaving the
            // environments visited before it updated.
            foreach (var environmentType in _Settings.Keys)
                AddSetting(environmentType, name, value);
        }
        public void AddSetting(EnvironmentType environmentType, string name, string value)
        {
            Dictionary<string, string> settings;
            if (_Settings.ContainsKey(environmentType))
                settings = _Settings[environmentType];
            else
                _Settings.Add(environmentType, settings = new Dictionary<string, string>());

            // Names must be unique within one environment; the same name may appear in different
            // environments.
            if (settings.ContainsKey(name))
                throw new InvalidOperationException(string.Format("Setting {0} is already known in environment {1}", name, environmentType.ToString()));

            settings.Add(name, value);
        }

        private static readonly Object _LockObject = new Object();
        private static SelberioEnviroment _Instance = null;

        private EnvironmentType _CurrentEnvironment;
        private readonly Dictionary<EnvironmentType, Dictionary<string, string>> _Settings;
    }

}
