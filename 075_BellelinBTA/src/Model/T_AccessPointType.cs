using System.Collections.Generic;
using System.Linq;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Closed set of access point types. Undefined is null and is deliberately not in Values.
    /// </summary>
    public sealed class T_AccesspointType : BaseEnumeration
    {
        #region Static Fields

        // Create static instances 
        public static readonly T_AccesspointType Undefined = null;
        public static readonly T_AccesspointType EntryPoint = new T_AccesspointType("EntryPoint");
        public static readonly T_AccesspointType PassionPoint = new T_AccesspointType("PassionPoint");

        /// <summary>
        /// This list is filled by the static constructor. Static field initializers run before it,
        /// so EntryPoint and PassionPoint are never null when they are added.
        /// </summary>
        private static List<T_AccesspointType> _Values;
        #endregion

        #region Properties

        /// <summary>
        /// Gets the values.
        /// </summary>
        /// <value>
        /// The values.
        /// </value>
        public static IEnumerable<T_AccesspointType> Values { get { return _Values.ToArray(); } }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes the <see cref="T_AccesspointType"/> class.
        /// </summary>
        static T_AccesspointType()
        {
            // The null guard is redundant, because a static constructor runs only once per type.
            if (_Values == null)
            {
                _Values = new List<T_AccesspointType>();
                _Values.Add(EntryPoint);
                _Values.Add(PassionPoint);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T_AccesspointType"/> class.
        /// </summary>
        /// <param name="name">The name.</param>
        private T_AccesspointType(string name) : base(name)
        {
        }

        #endregion
    }
}
