/*
 * Wraps a VOD variant group adapter so that it carries a last-viewed position taken from a
 * position provider, and forwards every other catalog, retail and identity member to the wrapped
 * object. The constructor can start the lookup right away. GetLastViewedPosition reads the stored
 * stream positions, keeps the VOD entries whose content id matches one of the group's variant ids,
 * and picks the newest by timestamp. The result is written into the wrapped object through the
 * LastViewedPosition setter, which raises PropertyChanged so that bound views refresh. The
 * position itself lives on the wrapped object; this class keeps no copy of it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Bellelin.API;
using Bellelin.API.VODCatalog;
using Bellelin.BTA.Model;
using Bellelin.Core.Container;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Identification;
using Bellelin.Core.Range;
using Bellelin.TV.Application.Services.VODCatalog;
using Bellelin.TV.Client.Models;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Model;
using Bellelin.TV.Renting.API;
using Bellelin.TV.Subscription.API;
using Bellelin.TV.VODCatalog.API;
using ImageSource = Bellelin.API.ImageSource;
using ParentalRating = Bellelin.TV.VODCatalog.API.ParentalRating;

namespace Bellelin.TV.Application.Models.PersistentLastViewedPosition
{
    public class PersistentLastViewedPositionVODVariantGroup : 
        IBaseDomainModel, 
        IDecorator<IVODVariantGroupRetailAwareAdapter>,
        IVODVariantGroupRetailAwareAdapter, 
        ILastViewedPositionModel
    {
        private readonly ILastViewedPositionStorage _LastViewedPositionStorage;
        /// <summary>
        /// Source of the saved stream positions that GetLastViewedPosition reads on each call.
        /// </summary>
        private readonly ILastViewedPositionProvider _LastViewedPositionProvider;

        /// <summary>
        /// All three dependencies are required, and any null one throws ArgumentNullException. Pass
        /// false for fetchLastViewPosition when the caller will fetch the position later or already
        /// knows it.
        /// </summary>
        public PersistentLastViewedPositionVODVariantGroup(IVODVariantGroupRetailAwareAdapter decoratedObject, ILastViewedPositionStorage lastViewedPositionStorage, ILastViewedPositionProvider lastViewedPositionProvider, bool fetchLastViewPosition = true)
        {
            
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
            _LastViewedPositionStorage = lastViewedPositionStorage ?? throw new ArgumentNullException(nameof(lastViewedPositionStorage));
            _LastViewedPositionProvider = lastViewedPositionProvider?? throw new ArgumentNullException(nameof(lastViewedPositionProvider));

            if (fetchLastViewPosition)
            {
                // The returned task is not awaited, so the constructor returns before the lookup
                // finishes. The position arrives later through the setter and its PropertyChanged
                // event.
                GetLastViewedPosition();
            }
        }

        public IVODVariantGroupRetailAwareAdapter DecoratedObject { get; }
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Compares through the wrapped object's string equality, so identity matches that of the
        /// undecorated group.
        /// </summary>
        public bool Equals(string other)
        {
            return ((IEquatable<string>)DecoratedObject).Equals(other);
        }

        public TimeSpan? LastViewedPosition
        {
            get => DecoratedObject.LastViewedPosition;
            // The event fires on every assignment, even when the value does not change.
            // GetLastViewedPosition checks for that itself before it assigns.
            set
            {
                DecoratedObject.LastViewedPosition = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(LastViewedPosition)));
            }
        }

        /// <summary>
        /// Goes through the property so listeners are notified, then completes synchronously with a
        /// finished task.
        /// </summary>
        public Task SetLastViewedPosition(TimeSpan lastViewedPosition)
        {
            LastViewedPosition = lastViewedPosition;
            return Task.CompletedTask;
        }

        public async Task<TimeSpan?> GetLastViewedPosition()
        {
            // A null response gives null positions here, which is handled the same as an empty
            // list.
            var streamPositions = (await _LastViewedPositionProvider.GetLastViewedPositions().ConfigureAwait(false))?.Result;

            TimeSpan? fetchedPosition = null;
            if (streamPositions != null && streamPositions.Any())
            {
                var variantIds = this.Variants;
                // One content id per variant. For example, a group with variants "a" and "b" gives
                // ["a", "b"].
                var stringIds = variantIds?.Select(variantId => variantId.Id).ToArray();


                if (stringIds?.Any() == true)
                {
                    
                    // Example: with entries (a, VOD, stamp 10, 5 min), (b, VOD, stamp 20, 12 min)
                    // and a non-VOD entry for b, only the first two qualify. Ordering by timestamp
                    // picks b's entry, so the result is 12 min.
                    var feature = streamPositions.Where(p => p.StreamType == StreamType.VOD && stringIds.Contains(p.ContentId)).OrderByDescending(p => p.TimeStamp).FirstOrDefault();
                    // When nothing matches, the result stays null, and the block below clears any
                    // earlier position on the wrapped object.
                    fetchedPosition = feature?.Position;
                }
            }

            // Assigning only on a change avoids a redundant PropertyChanged. Two nulls compare
            // equal, so an empty lookup on an already empty position raises nothing.
            if (this.DecoratedObject.LastViewedPosition != fetchedPosition)
            {
                LastViewedPosition = fetchedPosition;
            }
            return fetchedPosition;
        }

        /// <summary>
        /// The explicit interface members forward through a cast to the same interface on the
        /// wrapped object, so each interface keeps the wrapped object's own implementation.
        /// </summary>
        string IIdentifiable<string>.Id => ((IIdentifiable<string>)DecoratedObject).Id;

        public bool Equals(IVODVariantId other)
        {
            return ((IEquatable<IVODVariantId>)DecoratedObject).Equals(other);
        }

        IVODVariantId IIdentifiable<IVODVariantId>.Id => ((IIdentifiable<IVODVariantId>)DecoratedObject).Id;

        public int InternalId => DecoratedObject.InternalId;

        public VodIdentifier VodIdentifier => DecoratedObject.VodIdentifier;

        public bool? HasTrailer => DecoratedObject.HasTrailer;

        public string Title => DecoratedObject.Title;

        public string GroupTitle => DecoratedObject.GroupTitle;

        public string Plot => DecoratedObject.Plot;

        public string Synopsis => DecoratedObject.Synopsis;

        public IEnumerable<ImageSource> Posters => DecoratedObject.Posters;

        public IEnumerable<ImageSource> BackgroundImages => DecoratedObject.BackgroundImages;

        public IEnumerable<IPerson> Actors => DecoratedObject.Actors;

        public IEnumerable<IPerson> Directors => DecoratedObject.Directors;

        public ParentalRating ParentalRating => DecoratedObject.ParentalRating;

        public DateTime? ReleaseDate => DecoratedObject.ReleaseDate;

        public TimeSpan? Duration => DecoratedObject.Duration;

        public string Genre => DecoratedObject.Genre;

        public string SuperGenre => DecoratedObject.SuperGenre;

        public IRange<DateTime> LicensePeriod => DecoratedObject.LicensePeriod;

        public uint? NumberOfRentals => DecoratedObject.NumberOfRentals;

        public bool? IsNewRelease => DecoratedObject.IsNewRelease;

        public IEnumerable<IAudioProfile> AudioProfiles => DecoratedObject.AudioProfiles;

        public IEnumerable<IVideoProfile> VideoProfiles => DecoratedObject.VideoProfiles;

        public IEnumerable<DRMProfile> DRMProfiles => DecoratedObject.DRMProfiles;

        public IEnumerable<Language> SubtitleLanguages => DecoratedObject.SubtitleLanguages;

        public IEnumerable<IPackageItemId> VODPackageIdList => DecoratedObject.VODPackageIdList;

        public string SeriesId => DecoratedObject.SeriesId;

        public string SeriesTitle => DecoratedObject.SeriesTitle;

        public int? SeasonNumber => DecoratedObject.SeasonNumber;

        public int? EpisodeNumber => DecoratedObject.EpisodeNumber;

        public string DescriptiveListOfAudioLanguages => DecoratedObject.DescriptiveListOfAudioLanguages;

        public string DescriptiveListOfSubtitleLanguages => DecoratedObject.DescriptiveListOfSubtitleLanguages;

        public IVODVariant MainVODVariant => DecoratedObject.MainVODVariant;

        public IEnumerable<IVODVariantId> Variants => DecoratedObject.Variants;

        public VODVariantRetailState GroupRetailStateState => DecoratedObject.GroupRetailStateState;

        public VODVariantRetailState State => DecoratedObject.State;

        public DateTime? StartDate => DecoratedObject.StartDate;

        public IEnumerable<IRentOffer> PriceOffers => DecoratedObject.PriceOffers;

        /// <summary>
        /// Along with LastViewedPosition, this is the only writable member, and writes go straight
        /// to the wrapped object without notification.
        /// </summary>
        public uint Index { get => DecoratedObject.Index; set => DecoratedObject.Index = value; }

        /// <summary>
        /// The two Availability members are forwarded separately to the matching interface on the
        /// wrapped object, so they can return different ranges.
        /// </summary>
        IRange<DateTime> IVODVariantGroupRetailState.Availability => ((IVODVariantGroupRetailState)DecoratedObject).Availability;

        IRange<DateTime> IVODVariantRetailInformation.Availability => ((IVODVariantRetailInformation)DecoratedObject).Availability;

        /// <summary>
        /// Returns the wrapped object's movie item; nothing is cached here.
        /// </summary>
        T_Movie IContainer<T_Movie>.ContainedItem
        {
            get { return ((IContainer<T_Movie>)DecoratedObject).ContainedItem; }
        }

        IEnumerable<Price> IContainer<IEnumerable<Price>>.ContainedItem
        {
            get { return ((IContainer<IEnumerable<Price>>)DecoratedObject).ContainedItem; }
        }

        /// <summary>
        /// Playability and downloadability are forwarded unchanged, so this wrapper never changes
        /// what the wrapped variant allows.
        /// </summary>
        bool IVODVariant.IsDownloadableForSuppliedAccountAndDevice => DecoratedObject.IsDownloadableForSuppliedAccountAndDevice;
        bool IVODVariant.IsPlayableForSuppliedAccountAndDevice => DecoratedObject.IsPlayableForSuppliedAccountAndDevice;

        bool? IDisabilitySupport.HasSupportForVisuallyImpaired => DecoratedObject.HasSupportForVisuallyImpaired;
        bool? IDisabilitySupport.HasSupportForHearingImpaired => DecoratedObject.HasSupportForHearingImpaired;
    }
}
