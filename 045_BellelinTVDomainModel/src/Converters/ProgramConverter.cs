/*
 * Converts program data models into domain programs and back. From data to domain, the source is
 * wrapped in a Program built with the injected parental rating converter, and that Program is
 * wrapped in an Episode when either episode flag is set. From domain to data, the work is handed
 * to the ConvertDecorating extension.
 */
using DataModAliasable = Bellelin.TV.DataModel.IProgramDataModel;
using DomainModAliasable = Bellelin.TV.DomainModel.Services.IProgram;

namespace Bellelin.TV.DomainModel.Converters
{
    using System;
    using System.Text;

    using Bellelin.Core;
    using Bellelin.Core.Conversion;
    using Bellelin.TV.DataModel;
    using Bellelin.TV.DomainModel.EnumTypes;
    using Bellelin.TV.DomainModel.Services;

    using DataModAliasableRating = Bellelin.TV.DataModel.ParentalRating;
    using DomainModAliasableRating = Bellelin.TV.DomainModel.ParentalRating;

    public class ProgramConverter : IConverter<DataModAliasable, DomainModAliasable>, IConverter<DomainModAliasable, DataModAliasable>
    {
        /// <summary>
        /// Handed to every Program this class creates, and checked for null in the constructor.
        /// </summary>
        private readonly IConverter<DataModAliasableRating, DomainModAliasableRating> _ParentalRatingConverter;

        public ProgramConverter(IConverter<DataModAliasableRating, DomainModAliasableRating> parentalRatingConverter)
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
            var returnValue = new Program(source, this._ParentalRatingConverter);

            // Both IsEpisodeOfSeries and IsEpisodeOfSerie are checked. If either is true, the
            // result is an Episode built around the Program; otherwise the plain Program is
            // returned.
            if (returnValue.IsEpisodeOfSeries || returnValue.IsEpisodeOfSerie)
            {
                return new Episode(returnValue);
            }

            return returnValue;
        }

        #endregion

        #region IConverter<DomainModAliasable,DataModAliasable> Members

        DataModAliasable IConverter<DomainModAliasable, DataModAliasable>.Convert(DomainModAliasable source)
        {
            // No mapping happens in this method; the result comes entirely from the
            // ConvertDecorating extension call.
            return source.ConvertDecorating<DomainModAliasable, DataModAliasable>();
        }

        #endregion
    }
}
