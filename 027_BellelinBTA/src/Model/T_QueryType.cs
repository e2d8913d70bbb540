/*
 * Fixed set of query types (Client, TA, BEP and Banner) as a standalone class with a private
 * constructor. Values returns a copy of the list in that order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.BTA.Model
{
    public class T_QueryType
    {
        public static readonly T_QueryType Client = new T_QueryType("Client");
        public static readonly T_QueryType TA = new T_QueryType("TA");
        public static readonly T_QueryType BEP = new T_QueryType("BEP");
        public static readonly T_QueryType Banner = new T_QueryType("Banner");

        private static List<T_QueryType> _Values;

        public static IEnumerable<T_QueryType> Values
        {
            get { return _Values.ToArray(); }
        }

        /// <summary>
        /// Unlike the other enumerations, this one takes no lock. The four instances already exist
        /// from their field initializers when this runs.
        /// </summary>
        static T_QueryType()
        {
            if (null == _Values)
            {
                _Values = new List<T_QueryType>();
                _Values.Add(T_QueryType.Client);
                _Values.Add(T_QueryType.TA);
                _Values.Add(T_QueryType.BEP);
                _Values.Add(T_QueryType.Banner);
            }
        }

        private T_QueryType(String name)
        {
            Name = name;
        }

        public String Name { get; private set; }

        /// <summary>
        /// Returns the name given at creation, for example "BEP".
        /// </summary>
        public override String ToString()
        {
            return Name;
        }



    }
}
