/*
 * Grouping types for recordings as a standalone enumeration with its own Name and ToString, not
 * built on BaseEnumeration. Series is the only instance created, and Values returns a copy of the
 * list that holds it.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// T_GroupingTypeEnumerator of recordings
    /// 
    /// Grouping types: Series
    /// </summary>
	public sealed class T_GroupingTypeEnumerator
	{
		/// <summary>
		/// Undefined is null, so it is not in Values and a missing grouping is simply null.
		/// </summary>
		public static readonly T_GroupingTypeEnumerator Undefined = null;
		
		public static readonly T_GroupingTypeEnumerator Series = new T_GroupingTypeEnumerator("Series");

        private static List<T_GroupingTypeEnumerator> _Values;
        private static Object _Lock;

        static T_GroupingTypeEnumerator()
        {
            _Lock = new Object();
            lock (_Lock)
            {
                if (null == _Values)
                {
                    _Values = new List<T_GroupingTypeEnumerator>();
                    _Values.Add(Series);
                    
                }
            }
        }

        public static IEnumerable<T_GroupingTypeEnumerator> Values
        {
            get { return _Values.ToArray(); }
        }

        /// <summary>
        /// The private constructor and setter mean Name is fixed at creation, and no code outside
        /// this class can add groupings.
        /// </summary>
        private T_GroupingTypeEnumerator(string name)
		{
			Name = name;
		}

		public String Name
		{
			get; private set;
		}

		/// <summary>
		/// Returns the stored name, for example "Series" for the Series instance.
		/// </summary>
		public override string ToString()
		{
			return Name;
		}
	}
}
