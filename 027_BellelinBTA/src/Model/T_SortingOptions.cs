/*
 * Defines a fixed set of six named sorting options. They can be built only through the private
 * constructor and are listed in Values so callers can look one up by name.
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    public sealed class T_SortingOptions : BaseEnumeration
    {
        /// <summary>
        /// Undefined is null and not in Values, so a failed lookup yields a value equal to it.
        /// </summary>
        public static readonly T_SortingOptions Undefined = null;
        public static readonly T_SortingOptions CategoryPrimary = new T_SortingOptions("categoryPrimary");
        public static readonly T_SortingOptions PureSortName = new T_SortingOptions("pureSortName");
        public static readonly T_SortingOptions PureDateTimeRev = new T_SortingOptions("pureDateTimeRev");
        public static readonly T_SortingOptions PureReleaseDateRev = new T_SortingOptions("pureReleaseDateRev");
        public static readonly T_SortingOptions PureEndDateTime = new T_SortingOptions("pureEndDateTime");
        public static readonly T_SortingOptions MostRented = new T_SortingOptions("mostRented");

        private static List<T_SortingOptions> _Values = null;

        /// <summary>
        /// The static field initializers run before this body, so all six instances exist when the
        /// backing list is built, in declaration order.
        /// </summary>
        static T_SortingOptions()
        {
            if (_Values == null)
            {
                List<T_SortingOptions> values = new List<T_SortingOptions>();
                values.Add(T_SortingOptions.CategoryPrimary);
                values.Add(T_SortingOptions.PureSortName);
                values.Add(T_SortingOptions.PureDateTimeRev);
                values.Add(T_SortingOptions.PureReleaseDateRev);
                values.Add(T_SortingOptions.PureEndDateTime);
                values.Add(T_SortingOptions.MostRented);

                _Values = values;
            }
        }

        /// <summary>
        /// Each read returns a new array copy, so the shared list cannot be changed from outside.
        /// </summary>
        public static IEnumerable<T_SortingOptions> Values
        {
            get { return _Values.ToArray(); }
        }

        private T_SortingOptions(string type) : base(type) { }
    }
}
