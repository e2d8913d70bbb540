/*
 * Converts between domain series details and message-model SeriesDetails. The forward direction
 * copies Id and EpisodesToKeep and stores the domain object in OtherProperties under a fixed key.
 * The reverse direction reads that entry back instead of building a new domain object, returning
 * null when the message or its bag is null. Both interface methods forward to protected virtual
 * overloads.
 */
using System;
using System.Text;
using Bellelin.Core.Conversion;
using Bellelin.TV.AVRIntegration.Converters;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Messages.Model;
using SeriesDetail = Bellelin.TV.Messages.Model.SeriesDetail;

namespace Bellelin.TV.Application.Converters
{
    public class DomainSeriesDetailToMessageDetailConverter : IConverter<ISeriesDetail, SeriesDetail>, IConverter<SeriesDetail, ISeriesDetail>
    {
        private const string KEY_DOMAINMODEL_SERIESDETAIL = "DomainModel.SeriesDetail";

        SeriesDetail IConverter<ISeriesDetail, SeriesDetail>.Convert(ISeriesDetail source)
        {
            return Convert(source);
        }
        
        protected virtual SeriesDetail Convert(ISeriesDetail source)
        {
            SeriesDetail output = null;

            if (source != null)
            {
                output = new SeriesDetail
                {
                    Id = source.Id,
                    EpisodesToKeep = (int)(source.EpisodesToKeep ?? 0)
                };

                // This entry is the only source the reverse direction uses to recover the domain
                // object.
                output.OtherProperties.Add(KEY_DOMAINMODEL_SERIESDETAIL, source);
            }

            return output;
        }

        ISeriesDetail IConverter<SeriesDetail, ISeriesDetail>.Convert(SeriesDetail source)
        {
            return Convert(source);
        }

        protected virtual ISeriesDetail Convert(SeriesDetail source)
        {
            if (source == null)
            {
                return null;
            }

            var otherProperties = source.OtherProperties;

            // Either null check ends the lookup early with null.
            if (otherProperties == null)
            {
                return null;
            }

            return otherProperties.GetValue<ISeriesDetail>(KEY_DOMAINMODEL_SERIESDETAIL);
        }
    }
}
