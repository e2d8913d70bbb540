using System.Collections.Generic;
using System.Linq;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Closed set of query types, identified by name. Instances come only from the static fields
    /// because the constructor is private.
    /// </summary>
    public class T_QueryType
    {
        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name { get; private set; }
        // Create static instances 
        public static readonly T_QueryType Client = new T_QueryType("Client");
        public static readonly T_QueryType TA = new T_QueryType("TA");
        public static readonly T_QueryType BEP = new T_QueryType("BEP");
        public static readonly T_QueryType Banner = new T_QueryType("Banner");

        /// <summary>
        /// This declaration must stay below the four instances. Static initializers run in text
        /// order, so placed earlier it would capture nulls.
        /// </summary>
        private static List<T_QueryType> _Values = new List<T_QueryType> { Client, TA, BEP, Banner };

        /// <summary>
        /// Gets the values.
        /// </summary>
        /// <value>
        /// The values.
        /// </value>
        public static IEnumerable<T_QueryType> Values { get { return _Values.ToArray(); } }


        /// <summary>
        /// Initializes a new instance of the <see cref="T_QueryType"/> class.
        /// </summary>
        /// <param name="name">The name.</param>
        private T_QueryType(string name)
        {
            Name = name;

        }
        /// <summary>
        /// ToString returns the raw name, for example TA gives "TA".
        /// </summary>
        public override string ToString()
        {
            return this.Name;
        }
    }
}
