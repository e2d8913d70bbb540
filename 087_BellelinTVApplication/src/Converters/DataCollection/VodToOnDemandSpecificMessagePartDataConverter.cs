using Bellelin.Core.Conversion;
using Bellelin.Core.Identification;
using Bellelin.TV.Application.Services.VODCatalog;
using Bellelin.TV.DataCollection;
using Bellelin.TV.DataCollection.Messages.Parts;
using Bellelin.TV.DataCollectionSDKIntegration.Conversion;
using Bellelin.TV.VODCatalog.API;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.Application.Converters.DataCollection
{
    /// <summary>
    /// Singleton that turns a domain VOD into the on-demand part of a data-collection message,
    /// filling titles, ids, genres, series position, VOD type, item type and a quality level.
    /// </summary>
    internal class VodToOnDemandSpecificMessagePartDataConverter : BaseConverter<DomainModel.IVOD, OnDemandSpecificMessagePartData>
    {
        private static readonly VodToOnDemandSpecificMessagePartDataConverter _Instance = new VodToOnDemandSpecificMessagePartDataConverter();
        /// <summary>
        /// Shared result for a null VOD: all sixteen constructor arguments are null, and the same
        /// instance is returned each time.
        /// </summary>
        private static readonly OnDemandSpecificMessagePartData _EmptyPart = new OnDemandSpecificMessagePartData(null, null, null, null, null, null, null,null,null,null,null,null,null,null,null,null);

        private VodToOnDemandSpecificMessagePartDataConverter()
        { }
        
        public static VodToOnDemandSpecificMessagePartDataConverter Instance => _Instance;

        protected override OnDemandSpecificMessagePartData Convert(DomainModel.IVOD source)
        {
            if(source == null)
                return _EmptyPart;
            // Null when source does not implement IIdentifiable<IVODVariantId> or its id is null.
            // The outer cast is a hard cast, so a non-null variant id must also implement
            // IIdentifiable<string>, otherwise InvalidCastException is thrown.
            string vodVariantId = ((IIdentifiable<string>)(source as IIdentifiable<Bellelin.API.VODCatalog.IVODVariantId>)?.Id)?.Id;
            return new OnDemandSpecificMessagePartData(source.Title, source.GroupTitle,source.InternalId.ToString(), vodVariantId, null, source.Genre, source.SuperGenre, source.SeriesTitle, (uint?)source.SeasonNumber, (uint?)source.EpisodeNumber,
                                                         DetermineVodType(source), null, null, "false", source.GetItemType(), MapVideoResolutionStandard(source.VideoProfiles));
        }

        /// <summary>
        /// Returns FVOD by default. Example: a retail state of Rented gives TVOD, Subscribed gives
        /// SVOD, and any other state, or a VOD without retail information, stays FVOD.
        /// </summary>
        private VodType DetermineVodType(DomainModel.IVOD vod)
        {
            VodType vodType = VodType.FVOD;
            if (vod is IVODVariantRetailInformation retailInfo)
            {
                VODVariantRetailState state = retailInfo.State;
                if (state == VODVariantRetailState.Rentable || state == VODVariantRetailState.Rented)
                    vodType = VodType.TVOD;
                else if (state == VODVariantRetailState.Subscribed)
                    vodType = VodType.SVOD;
            }

            return vodType;
        }

        private static QualityProfile MapVideoResolutionStandard(IEnumerable<IVideoProfile> videoProfiles)
        {
            // Only the first profile counts. An empty sequence gives None, SD gives Low, HD gives
            // Medium, and every other standard gives High.
            IVideoProfile profile = videoProfiles.FirstOrDefault();

            if (profile == null)
                return QualityProfile.None;

            if (profile.Quality == VideoResolutionStandard.SD)
                return QualityProfile.Low;
            else if (profile.Quality == VideoResolutionStandard.HD)
                return QualityProfile.Medium;
            else
                return QualityProfile.High;
        }
    }
}
