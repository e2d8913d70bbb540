/*
 * Maps a VOD catalog sorting option to the BTA Fc_Sort value of the same name, one to one for the
 * eight listed options.
 */
using System;

namespace Bellelin.TV.BTAIntegration.Converters
{
    using Bellelin.API.VODCatalog;
    using Bellelin.BTA.Model;
    using Bellelin.Core.Conversion;

    public class VODSortingOptionToFcSortConverter : BaseConverter<VODSortingOption, Fc_Sort>
    {
        protected override Fc_Sort Convert(VODSortingOption source)
        {
            if (source == VODSortingOption.CategoryPrimary)
            {
                return Fc_Sort.CategoryPrimary;
            }
            else if (source == VODSortingOption.SortName)
            {
                return Fc_Sort.SortName;
            }
            else if (source == VODSortingOption.PureSortName)
            {
                return Fc_Sort.PureSortName;
            }
            else if (source == VODSortingOption.DateTimeReverse)
            {
                return Fc_Sort.DateTimeReverse;
            }
            else if (source == VODSortingOption.PureDateTimeReverse)
            {
                return Fc_Sort.PureDateTimeReverse;
            }
            else if (source == VODSortingOption.PureEndDateTime)
            {
                return Fc_Sort.PureEndDateTime;
            }
            else if (source == VODSortingOption.PureReleaseDateReverse)
            {
                return Fc_Sort.PureReleaseDateReverse;
            }
            else if (source == VODSortingOption.MostRented)
            {
                return Fc_Sort.MostRented;
            }

            // Any other value, such as a member not listed above or a cast number, gives
            // Fc_Sort.Undefined instead of an exception, so callers must handle Undefined.
            return Fc_Sort.Undefined;
        }
    }
}
