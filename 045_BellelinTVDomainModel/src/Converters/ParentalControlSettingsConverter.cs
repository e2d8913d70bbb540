/*
 * Builds domain parental control settings from the data-model settings. It copies the PIN and the
 * flags and converts the program and VOD ratings through the injected rating converter. After the
 * mapping, a program rating of Rated18 switches Enabled off in the result.
 */
using Bellelin.TV.DomainModel.Services;
using DataModAliasable = Bellelin.TV.DataModel.IParentalControlSettings;
using DomainModAliasable = Bellelin.TV.DomainModel.IParentalControlSettings;

namespace Bellelin.TV.DomainModel.Converters
{
    using System;
    using System.Text;
    using DataModAliasableRating = Bellelin.TV.DataModel.ParentalRating;
    using DomainModAliasableRating = Bellelin.TV.DomainModel.ParentalRating;

    using Bellelin.Core.Conversion;

    public class ParentalControlSettingsConverter : IConverter<DataModAliasable, DomainModAliasable>
    {
        /// <summary>
        /// Injected and checked for null in the constructor, so Convert can use it without its own
        /// check.
        /// </summary>
        private readonly IConverter<DataModAliasableRating, DomainModAliasableRating> _ParentalRatingConverter;

        public ParentalControlSettingsConverter(IConverter<DataModAliasableRating, DomainModAliasableRating> parentalRatingConverter)
        {
            if (parentalRatingConverter == null)
            {
                throw new ArgumentNullException("parentalRatingConverter");
            }

            this._ParentalRatingConverter = parentalRatingConverter;
        }

        #region IConverter<DataModAliasable,DomainModAliasable> Members

        DomainModAliasable IConverter<DataModAliasable, DomainModAliasable>.Convert(DataModAliasable source)
        {
            // ShowAllTitles is copied into ShowTitles, and the two ratings go through the rating
            // converter one after the other.
            var result = new ParentalControlSettings
            {
                PIN = source.PIN,
                Enabled = source.Enabled,
                ProgramRating = this._ParentalRatingConverter.Convert(source.RatingForPrograms),
                VODRating = this._ParentalRatingConverter.Convert(source.RatingForVODs),
                ShowTitles = source.ShowAllTitles,
                ShowUnratedShows = source.ShowUnratedShows
            };

            // Runs after the copy, so it overrides source.Enabled: for example, a source with
            // Enabled true and a Rated18 program rating yields Enabled false.
            if (result.ProgramRating == ParentalRating.Rated18)
            {
                result.Enabled = false;
            }

            return result;
        }

        #endregion
    }
}
