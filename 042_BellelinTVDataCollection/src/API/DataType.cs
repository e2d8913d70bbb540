/*
 * Defines the API's fixed set of message data types as single shared instances, Event and Metric,
 * each pairing a name with a lowercase value, and lists them through Values.
 */
using Bellelin.Core.Enumeration;

using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.DataCollection.API
{
    public class DataType : EnumerationValue<string>
    {
        /// <summary>
        /// Undefined is a null reference, so it never appears in Values and checks against it are
        /// null checks.
        /// </summary>
        public static readonly DataType Undefined = null;

        public static readonly DataType Event = new DataType("Event", "event");

        public static readonly DataType Metric = new DataType("Metric", "metric");

        protected DataType(string name, string value)
            : base(name, value)
        { }

        private static List<DataType> _Values;

        public static IEnumerable<DataType> Values
        {
            get
            {
                // Returns a new array on each call, so callers cannot change the shared list.
                return _Values.ToArray();
            }
        }

        static DataType()
        {
            // Static field initializers run before this body, so Event and Metric are already
            // assigned when the list is built.
            if (object.ReferenceEquals(_Values, null))
            {
                _Values = new List<DataType>()
                {
                    Event,
                    Metric
                };
            }
        }
    }
}
