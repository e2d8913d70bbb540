/*
 * Defines a closed set of device location instances, compared by reference, built only through the
 * protected constructor and listed by Values.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.Player.API
{
    public class DeviceLocationType
    {
        public static DeviceLocationType Local = new DeviceLocationType("local");
        public static DeviceLocationType Remote = new DeviceLocationType("remote");

        /// <summary>
        /// Must stay below Local and Remote: static initializers run in textual order, so an
        /// earlier declaration would list two nulls.
        /// </summary>
        protected static readonly List<DeviceLocationType> _Values = new List<DeviceLocationType> { Local, Remote };
        public static IEnumerable<DeviceLocationType> Values
        {
            get
            {
                return _Values;
            }
        }

        public string Name
        {
            get;
            protected set;
        }

        protected DeviceLocationType(string name)
        {
            this.Name = name ?? throw new ArgumentNullException(nameof(name));
        }
    }
}
