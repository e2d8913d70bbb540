/*
 * Defines the known client device kinds as shared static instances listed through Values; unlike
 * the sibling value classes, the constructor rejects a null name.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.TV.DomainModel
{
    public class ClientDeviceType
    {
        public readonly string Name;

        /// <summary>
        /// Undefined is null and is not in Values.
        /// </summary>
        public static readonly ClientDeviceType Undefined = default(ClientDeviceType);

        public static readonly ClientDeviceType ChromeCast = new ClientDeviceType("Chromecast");

        public static readonly ClientDeviceType SwipeBox = new ClientDeviceType("Swipebox");

        protected ClientDeviceType(string name)
        {
            this.Name = name ?? throw new ArgumentNullException(nameof(name));
        }

        public static IEnumerable<ClientDeviceType> Values { get; private set; }

        static ClientDeviceType()
        {
            // Field initializers have run by now but Values has not been set yet, so it gets
            // ChromeCast and SwipeBox, in that order.
            if (Values == null)
            {
                Values = new List<ClientDeviceType>
                {
                    ChromeCast,
                    SwipeBox
                };
            }
        }
    }
}
