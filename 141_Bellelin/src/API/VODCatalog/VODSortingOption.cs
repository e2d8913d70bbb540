/*
 * Defines a closed set of catalogue sort orders as shared instances of a sealed class with a
 * private constructor, so the static fields are the only instances that can exist. Values lists
 * the named options in declaration order, and ToString returns the stored name.
 */
using System.Collections.Generic;

namespace Bellelin.API.VODCatalog
{
    public sealed class VODSortingOption
    {
        /// <summary>
        /// Undefined is a null reference, not an instance, so it is absent from Values and calling
        /// Name or ToString on it throws.
        /// </summary>
        public static readonly VODSortingOption Undefined = null;
        public static readonly VODSortingOption CategoryPrimary = new VODSortingOption("CategoryPrimary");
        public static readonly VODSortingOption PureSortName = new VODSortingOption("PureSortName");
        public static readonly VODSortingOption SortName = new VODSortingOption("SortName");
        public static readonly VODSortingOption DateTimeReverse = new VODSortingOption("DateTimeReverse");
        public static readonly VODSortingOption PureDateTimeReverse = new VODSortingOption("PureDateTimeReverse");
        public static readonly VODSortingOption PureReleaseDateReverse = new VODSortingOption("PureReleaseDateReverse");
        public static readonly VODSortingOption PureEndDateTime = new VODSortingOption("PureEndDateTime");
        public static readonly VODSortingOption MostRented = new VODSortingOption("MostRented");

        /// <summary>
        /// Static initializers run in textual order, so this must stay below the eight fields it
        /// collects; placed above them, the array would hold nulls.
        /// </summary>
        public static IEnumerable<VODSortingOption> Values { get; } = new System.Collections.ObjectModel.ReadOnlyCollection<VODSortingOption>(new VODSortingOption[] { CategoryPrimary, PureSortName, SortName, DateTimeReverse, PureDateTimeReverse, PureReleaseDateReverse, PureEndDateTime, MostRented });

        private VODSortingOption(string name)
        {
            this.Name = name;
        }

        public string Name { get; }

        /// <summary>
        /// The hash comes from the name string, and every instance created above has a non-null
        /// name.
        /// </summary>
        public override int GetHashCode()
        {
            return this.Name.GetHashCode();
        }

        public override string ToString()
        {
            return this.Name;
        }
    }
}
