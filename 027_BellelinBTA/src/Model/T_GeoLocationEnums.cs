using Bellelin.BTA.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Represents the Network Connection types.
    /// </summary>
    public sealed class NetworkConnection
    {
        /// <summary>
        /// Assigned properties for each Network Connection types for code.
        /// </summary>
        public static readonly NetworkConnection Undefined = null;
        /// <summary>
        /// These initializers, and _Lock further down, run before the static constructor body, so
        /// the list sees non-null members.
        /// </summary>
        public static readonly NetworkConnection Mobile = new NetworkConnection("Mobile");
        public static readonly NetworkConnection DSL = new NetworkConnection("DSL");
        public static readonly NetworkConnection Wifi = new NetworkConnection("Wifi");

        /// <summary>
        /// Lists Network Connection types.
        /// </summary>
        public static IEnumerable<NetworkConnection> Values { get { return _Values.ToArray(); } }

        /// <summary>
        /// Initializer for Network Connection types.
        /// </summary>
        private NetworkConnection(string name)
        {
            // Name is fixed at construction. Its setter is private, so members cannot be renamed.
            Name = name;
        }

        /// <summary>
        /// Get the Network Connection type from the string name.
        /// </summary>
        /// <returns>Returns a NetworkConnection object from the provided string name.</returns>
        public static NetworkConnection GetNetworkConnectionFromString(string name)
        {
            // Compare each item in the _Values list with the provided name with no regards to case
            return Values.FirstOrDefault(n => string.Compare(n.Name, name, StringComparison.OrdinalIgnoreCase) == 0);
        }

        /// <summary>
        /// Represents the network name.
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Fills _Values once. Values and GetNetworkConnectionFromString read it, so the list is
        /// set before either can run.
        /// </summary>
        static NetworkConnection()
        {
            // _Lock is declared after this constructor but initialized before its body runs, so
            // the lock object is never null here.
            lock (_Lock)
            {
                if (_Values == null)
                {
                    _Values = new List<NetworkConnection>();
                    _Values.Add(Mobile);
                    _Values.Add(DSL);
                    _Values.Add(Wifi);
                }
            }
        }
        /// <summary>
        /// The list holds only Mobile, DSL and Wifi. A lookup that finds no match returns
        /// Undefined, which is null.
        /// </summary>
        private static List<NetworkConnection> _Values;
        private static object _Lock = new Object();
    }

    /// <summary>
    /// Contains list of network locations.
    /// </summary>
    public sealed class NetworkLocation
    {
        /// <summary>
        /// Assigned properties for each Network location for code.
        /// </summary>
        public static readonly NetworkLocation Undefined = null;
        /// <summary>
        /// The wire name is "Worldwide" while the member is WorldWide. The case-insensitive lookup
        /// still matches "worldwide".
        /// </summary>
        public static readonly NetworkLocation WorldWide = new NetworkLocation("Worldwide");
        public static readonly NetworkLocation National = new NetworkLocation("National");
        public static readonly NetworkLocation AtHome = new NetworkLocation("AtHome");

        /// <summary>
        /// Initializer for Network Location types.
        /// </summary>
        private NetworkLocation(string name)
        {
            // Name is set once here and is read-only outside the class.
            Name = name;
        }

        /// <summary>
        /// Static accessor that returns a NetworkLocation object based on a provided string.
        /// </summary>
        public static NetworkLocation GetNetworkLocationFromString(string name)
        {
            // Compare each item in the _Values list with the provided name with no regards to case
            return Values.FirstOrDefault(n => string.Compare(n.Name, name, StringComparison.OrdinalIgnoreCase) == 0);
        }

        /// <summary>
        /// Lists Network Location types.
        /// </summary>
        public static IEnumerable<NetworkLocation> Values { get { return _Values.ToArray(); } }

        /// <summary>
        /// Represents the network name.
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// The static field initializers run before this body, so WorldWide, National and AtHome
        /// are set when added.
        /// </summary>
        static NetworkLocation()
        {
            // _Lock is initialized by its field initializer before this body, even though it is
            // declared below.
            lock (_Lock)
            {
                if (_Values == null)
                {
                    _Values = new List<NetworkLocation>();
                    _Values.Add(WorldWide);
                    _Values.Add(National);
                    _Values.Add(AtHome);
                }
            }
        }
        /// <summary>
        /// Lookups against this list return null (Undefined) for a null name or any name not
        /// listed.
        /// </summary>
        private static List<NetworkLocation> _Values;
        private static object _Lock = new Object();
    }
}
