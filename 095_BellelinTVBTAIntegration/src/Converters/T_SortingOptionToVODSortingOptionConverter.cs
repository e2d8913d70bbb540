namespace Bellelin.TV.BTAIntegration.Converters
{
    using System;
    using BTA.Model;
    using Bellelin.Core.Conversion;
    using Bellelin.API.VODCatalog;

    /// <summary>
    /// Provides a T_SortingOptions to VODSortingOption converter for the Bellelin.TV.BTAIntegration.
    /// </summary>
    /// <seealso cref="IConverter{T_SortingOptions, VODSortingOption}" />
    public class T_SortingOptionToVODSortingOptionConverter : BaseConverter<T_SortingOptions, VODSortingOption>
    {
        /// <summary>
        /// Performs actual conversion logic for T_SortingOptions to VODSortingOption.
        /// </summary>
        /// <param name="source">The T_SortingOptions to convert.</param>
        /// <returns>The converted VODSortingOption.</returns>
        protected override VODSortingOption Convert(T_SortingOptions source)
        {
            // Each recognised option maps to its counterpart; anything else becomes Undefined,
            // never an exception.
            if (source == T_SortingOptions.CategoryPrimary) { return VODSortingOption.CategoryPrimary; }
            if (source == T_SortingOptions.MostRented) { return VODSortingOption.MostRented; }
            if (source == T_SortingOptions.PureDateTimeRev) { return VODSortingOption.PureDateTimeReverse; }
            if (source == T_SortingOptions.PureEndDateTime) { return VODSortingOption.PureEndDateTime; }
            if (source == T_SortingOptions.PureReleaseDateRev) { return VODSortingOption.PureReleaseDateReverse; }
            if (source == T_SortingOptions.PureSortName) { return VODSortingOption.PureSortName; }

            return VODSortingOption.Undefined;
        }
    }
}
