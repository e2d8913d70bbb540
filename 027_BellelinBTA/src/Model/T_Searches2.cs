/*
 * Search query model. T_SearchQuery2 is a list of key and value pairs whose keys come from the
 * closed set in T_SearchKeys2, and T_Searches2 pairs such a query with a server count.
 */
using System.Collections.Generic;
using System.Linq;
using Selberio.Core;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class G_KeyValue2
    {
        public const string PropertyKey             = "Key";
        public const string PropertyValues          = "Values";

        [DataMember(Name = PropertyKey)]
        public T_SearchKeys2 Key { get; set; }
        /// <summary>
        /// Values is one string, not a list.
        /// </summary>
        [DataMember(Name = PropertyValues)]
        public string Values { get; set; }
    }

    public class T_Searches2
    {
        public const string PropertyQuery = "Query";
        public const string PropertyCountByServer = "count";

        [DataMember(Name = PropertyQuery)]
        public T_SearchQuery2 Query { get; set; }
        [DataMember(Name = PropertyCountByServer)]
        public int CountByServer { get; set; }
    }

    /// <summary>
    /// Enumeration built by hand rather than on BaseEnumeration. It has one key, Keywords, which
    /// its field initializer creates and the static constructor adds to the list.
    /// </summary>
    public class T_SearchKeys2
    {
        public static readonly T_SearchKeys2 Keywords = new T_SearchKeys2("Keywords");
        private static List<T_SearchKeys2> _Values;

        static T_SearchKeys2()
        {
            if (_Values == null)
            {
                _Values = new List<T_SearchKeys2>();

                _Values.Add(Keywords);
            }
        }

        public static IEnumerable<T_SearchKeys2> Values
        {
            get { return _Values.ToArray(); }
        }

        private T_SearchKeys2(string name)
        {
            this.Name = name;
        }

        public string Name
        {
            get;
            private set;
        }

        /// <summary>
        /// Returns the key name, so Keywords prints as Keywords.
        /// </summary>
        public override string ToString()
        {
            return this.Name;
        }
    }

    public class T_SearchQuery2 : List<G_KeyValue2>
	{
		public const string PropertyListItem = "KeyValue";
	}
}
