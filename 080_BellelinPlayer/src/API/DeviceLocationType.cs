/*
 * Closed set of device locations, local and remote. The static constructor builds each one once,
 * and Values lists them. No equality override is present, so instances compare by reference.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.Player.API
{
    public class DeviceLocationType
    {
        public static DeviceLocationType Local;
        public static DeviceLocationType Remote;

        protected static readonly List<DeviceLocationType> _Values;

        public string Name { get; protected set; }

        protected DeviceLocationType(string name)
        {
            // A null name throws ArgumentNullException, so construction always yields a non-null
            // Name.
            Name = name ?? throw new ArgumentNullException(nameof(name));
        }

        static DeviceLocationType()
        {
            Local = new DeviceLocationType("local");
            Remote = new DeviceLocationType("remote");

            _Values = new List<DeviceLocationType>
                      {
                          Local,
                          Remote
                      };
        }

        public static IEnumerable<DeviceLocationType> Values
        {
            get
            {
                return _Values;
            }
        }

    }
}
