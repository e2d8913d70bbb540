/*
 * Offers three fixed location instances plus a null Undefined; with the constructor private,
 * callers can only pick from these.
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    public sealed class NetworkLocation
    {
        #region Constructors

        private NetworkLocation(string name)
        {
            Name = name;
        }

        #endregion

        #region Public Fields

        public static readonly NetworkLocation Undefined = null;

        public static readonly NetworkLocation WorldWide = new NetworkLocation("Worldwide");

        public static readonly NetworkLocation National = new NetworkLocation("National");

        public static readonly NetworkLocation AtHome = new NetworkLocation("AtHome");

        #endregion

        #region Public Properties

        public string Name { get; }

        #endregion

        #region Collections

        /// <summary>
        /// Declared after the instances because static fields initialize top to bottom; the
        /// read-only wrapper stops callers changing the set, and Values exposes it only as a
        /// sequence.
        /// </summary>
        private static readonly IReadOnlyList<NetworkLocation> _Values = new List<NetworkLocation>
        {
            WorldWide,
            National,
            AtHome
        }.AsReadOnly();

        public static IEnumerable<NetworkLocation> Values { get { return _Values; } }

        #endregion
    }
}
