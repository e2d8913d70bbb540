/*
 * Provides a closed set of connection kinds as shared instances; the private constructor prevents
 * others, so reference equality identifies a kind.
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    public sealed class NetworkConnection
    {
        #region Constructors

        private NetworkConnection(string name)
        {
            Name = name;
        }

        #endregion

        #region Public Fields

        /// <summary>
        /// Being null, Undefined is absent from Values, and comparing against it is a null check.
        /// </summary>
        public static readonly NetworkConnection Undefined = null;

        public static readonly NetworkConnection Mobile = new NetworkConnection("Mobile");

        public static readonly NetworkConnection DSL = new NetworkConnection("DSL");

        public static readonly NetworkConnection Wifi = new NetworkConnection("Wifi");

        #endregion

        #region Public Properties

        public string Name { get; }

        #endregion

        #region Collections

        /// <summary>
        /// Static initializers run in text order, so this list must stay below the instances it
        /// holds, or it would contain nulls.
        /// </summary>
        private static readonly IReadOnlyList<NetworkConnection> _Values = new List<NetworkConnection>
        {
            Mobile,
            DSL,
            Wifi
        }.AsReadOnly();

        public static IEnumerable<NetworkConnection> Values { get { return _Values; } }

        #endregion
    }
}
