/*
 * Closed set of web access subtypes. Each is a single shared instance carrying a short code name
 * that is passed to the base enumeration. Undefined is null rather than an instance and is left
 * out of Values. Values returns a fresh array copy each time, so callers cannot change the
 * registry.
 */
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.BTA.Model
{
    public sealed class WebAccessSubType : BaseEnumeration
    {
        #region Static Fields

        // Create static instances 
        public static readonly WebAccessSubType Undefined = null;
        public static readonly WebAccessSubType WebAccess = new WebAccessSubType("WWW");
        public static readonly WebAccessSubType WalledGarden = new WebAccessSubType("WG");
        public static readonly WebAccessSubType InfoPage = new WebAccessSubType("IP");
        public static readonly WebAccessSubType IBS = new WebAccessSubType("IBS");
        public static readonly WebAccessSubType Application = new WebAccessSubType("APP");
        public static readonly WebAccessSubType MenuItem = new WebAccessSubType("MENU");

        private static List<WebAccessSubType> _Values;
        #endregion

        #region Properties

        /// <summary>
        /// Gets the values.
        /// </summary>
        /// <value>
        /// The values.
        /// </value>
        public static IEnumerable<WebAccessSubType> Values { get { return _Values.ToArray(); } }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes the <see cref="WebAccessSubType"/> class.
        /// </summary>

        static WebAccessSubType()
        {
            // Static field initializers run before this static constructor body, so all six
            // instances exist when the list is built. The order here is the order Values returns.
            _Values = new List<WebAccessSubType>
            {
                WebAccess,
                WalledGarden,
                InfoPage,
                IBS,
                Application,
                MenuItem
            };
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WebAccessSubType"/> class.
        /// </summary>
        /// <param name="name">The name.</param>
        private WebAccessSubType(string name)
            : base(name)
        {
        }

        #endregion
    }
}
