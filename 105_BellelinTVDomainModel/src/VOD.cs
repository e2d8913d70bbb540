/*
 * Domain wrapper around an IVODDataModel that exposes a single VOD through IVOD, IVODVariant, a
 * container of the data model and a last-viewed-position model. The catalog fields are plain
 * properties written through SetProperty from the base class. The data model supplies only the
 * VodIdentifier and the playability flags. Explicit interface members adapt the nullable and
 * list-shaped properties to the shapes each interface needs, and the VOD reports itself as its own
 * only variant. The main variant id is derived from Id whenever Id is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

using Bellelin.API;
using Bellelin.Core.Container;
using Bellelin.Core.Exceptions;
using Bellelin.Core.Identification;
using Bellelin.Core.Range;
using Bellelin.TV.VODCatalog.API;
using Bellelin.Core.Validation;
using Bellelin.Core.Validation.ComponentModel;
using Bellelin.TV.Core.Validation;
using Bellelin.API.VODCatalog;
using Bellelin.TV.Model;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DataModel;
using Bellelin.TV.Core;
using Bellelin.TV.Core.DDD;
using Bellelin.TV.Subscription.API;
using System.Threading.Tasks;

namespace Bellelin.TV.DomainModel
{
    [Obsolete("26/11/2021: JDO, obsolete, use IVODVariant instead.")]
    public class VOD : BaseDomainModel, IVOD, IContainer<IVODDataModel>, ILastViewedPositionModel
	{
        #region Fields

        private string _Id;
        /// <summary>
        /// Built from Id in the Id setter and returned as the IVODVariantId identity; it stays null
        /// until Id is first assigned.
        /// </summary>
        private IVODVariantId _MainVODVariantId;

        private int _InternalId;

        private IEnumerable<IPerson> _Actors;

        private string _Title;

        private string _GroupTitle;

        private Bellelin.TV.VODCatalog.API.ParentalRating _ParentalRating;

        private string _Plot;

        private string _Synopsis;

        private IEnumerable<IPerson> _Directors;

        private TimeSpan? _Duration;

        private bool? _HasTrailer;

        private int _ReleaseYear;

        private bool? _IsNewRelease;

        private uint? _NumberOfRentals;

        private DateTime _LicenseBegin;

        private DateTime _LicenseEnd;
        /// <summary>
        /// The license period is stored apart from LicenseBegin and LicenseEnd; this class does not
        /// derive either one from the other.
        /// </summary>
        private IRange<DateTime> _LicensePeriod;

        private IEnumerable<ImageSource> _Posters;

        private IEnumerable<ImageSource> _BackgroundImages;

        private DateTime? _ReleaseDate;

        private IEnumerable<IAudioProfile> _AudioProfiles;

        private IEnumerable<IVideoProfile> _VideoProfiles;

        private IEnumerable<DRMProfile> _DRMProfiles;

        private IEnumerable<Language> _SubtitleLanguages;

        private IEnumerable<IPackageItemId> _VODPackageIdList;


        /// <summary>
        /// Wrapped data model, set once by the constructor and never null afterwards.
        /// </summary>
        private IVODDataModel _Vod;


        /// <summary>
        /// In-memory last viewed position; it is not passed on to the wrapped data model.
        /// </summary>
        private TimeSpan? _LastViewedPosition;

        #endregion
        private string _Genre;
        private string _SuperGenre;
        #region Properties

        public override string Id
        {
            get => _Id;
            set
            {
                // The variant id is rebuilt before SetProperty runs, so it is replaced on every
                // assignment, whatever SetProperty does with an equal value.
                _MainVODVariantId = new VODVariantId(value);
                SetProperty(ref _Id, value);
            }
        }  
        public virtual int InternalId
        {
            get => _InternalId;
            set => SetProperty(ref _InternalId, value);
        }

        /// <summary>
        /// Read from the wrapped data model on each access rather than stored here.
        /// </summary>
        public VodIdentifier VodIdentifier => _Vod.VodIdentifier;

        public virtual IEnumerable<IPerson> Actors
        {
            get => _Actors;
            set => SetProperty(ref _Actors, value);
        }

        public virtual string Title
        {
            get => _Title;
            set => SetProperty(ref _Title, value);
        }
        public virtual string GroupTitle
        {
            get => _GroupTitle;
            set => SetProperty(ref _GroupTitle, value);
        }

        public virtual Bellelin.TV.VODCatalog.API.ParentalRating ParentalRating
        {
            get => _ParentalRating;
            set => SetProperty(ref _ParentalRating, value);
        }

        public virtual string Plot
        {
            get => _Plot;
            set => SetProperty(ref _Plot, value);
        }
        public virtual string Synopsis
        {
            get => _Synopsis;
            set => SetProperty(ref _Synopsis, value);
        }

        public virtual IEnumerable<IPerson> Directors
        {
            get => _Directors;
            set => SetProperty(ref _Directors, value);
        }

        public virtual TimeSpan? Duration
        {
            get => _Duration;
            set => SetProperty(ref _Duration, value);
        }

        public virtual bool? HasTrailer
        {
            get => _HasTrailer;
            set => SetProperty(ref _HasTrailer, value);
        }

        public virtual int ReleaseYear
        {
            get => _ReleaseYear;
            set => SetProperty(ref _ReleaseYear, value);
        }

        public virtual bool? IsNewRelease
        {
            get => _IsNewRelease;
            set => SetProperty(ref _IsNewRelease, value);
        }

        public virtual IRange<DateTime> LicensePeriod
        {
            get => _LicensePeriod;
            set => SetProperty(ref _LicensePeriod, value);
        }

        public virtual uint? NumberOfRentals
        {
            get => _NumberOfRentals;
            set => SetProperty(ref _NumberOfRentals, value);
        }
        public virtual DateTime? ReleaseDate
        {
            get => _ReleaseDate;
            set => SetProperty(ref _ReleaseDate, value);
        }

        public virtual IEnumerable<IAudioProfile> AudioProfiles
        {
            get => _AudioProfiles;
            set => SetProperty(ref _AudioProfiles, value);
        }

        public virtual IEnumerable<IVideoProfile> VideoProfiles
        {
            get => _VideoProfiles;
            set => SetProperty(ref _VideoProfiles, value);
        }


        public virtual IEnumerable<Language> SubtitleLanguages
        {
            get => _SubtitleLanguages;
            set => SetProperty(ref _SubtitleLanguages, value);
        }

        public IEnumerable<IPackageItemId> VODPackageIdList
        {
            get => _VODPackageIdList;
            set => SetProperty(ref _VODPackageIdList, value);
        }

		#region IVODVariant properties

        /// <summary>
        /// The series members always return null, so consumers see this VOD as a standalone title
        /// rather than an episode.
        /// </summary>
        string IVODVariant.SeriesId => null;
        string IVODVariant.SeriesTitle => null;

        int? IVODVariant.SeasonNumber => null;
        int? IVODVariant.EpisodeNumber => null;


		#endregion

        #endregion

        #region IVOD properties

        public virtual DateTime LicenseBegin
        {
            get => _LicenseBegin;
            set => SetProperty(ref _LicenseBegin, value);
        }

        public virtual DateTime LicenseEnd
        {
            get => _LicenseEnd;
            set => SetProperty(ref _LicenseEnd, value);
        }

        public virtual IEnumerable<ImageSource> Posters
        {
            get => _Posters;
            set => SetProperty(ref _Posters, value);
        }

        public virtual IEnumerable<ImageSource> BackgroundImages
        {
            get => _BackgroundImages;
            set => SetProperty(ref _BackgroundImages, value);
        }

        #endregion

        #region LastViewedPosition

        /// <summary>
        /// Explicitly implemented, so the position is reachable only through an
        /// ILastViewedPositionModel reference; SetLastViewedPosition and GetLastViewedPosition both
        /// go through this property.
        /// </summary>
        TimeSpan? ILastViewedPositionModel.LastViewedPosition
        {
            get => _LastViewedPosition;
            set => SetProperty(ref _LastViewedPosition, value);
        }

        Task ILastViewedPositionModel.SetLastViewedPosition(TimeSpan lastViewedPosition)
        {
            ((ILastViewedPositionModel)this).LastViewedPosition = lastViewedPosition;
            // The value is stored synchronously; Task.WhenAll with no tasks returns a task that
            // has already completed.
            return Task.WhenAll();
        }

        Task<TimeSpan?> ILastViewedPositionModel.GetLastViewedPosition()
        {
            // Returns null until a position has been set.
            return Task.FromResult(((ILastViewedPositionModel)this).LastViewedPosition);
        }

        #endregion

        public virtual string Genre
        {
            get => _Genre;
            set => SetProperty(ref _Genre, value);
        }

        public virtual string SuperGenre
        {
            get => _SuperGenre;
            set => SetProperty(ref _SuperGenre, value);
        }
        public virtual IEnumerable<DRMProfile> DRMProfiles
        {
            get => _DRMProfiles;
            set => SetProperty(ref _DRMProfiles, value);
        }

		#region Derived properties

        /// <summary>
        /// Projects each person to its Name in a new list on each access; Actors must be non-null,
        /// because Select throws on a null source.
        /// </summary>
        IList<string> IVOD.Actors => Actors.Select(director => director.Name).ToList();
        /// <summary>
        /// Builds a new ImageSource for each poster from its Url, Width and Height, in a new list
        /// on each call.
        /// </summary>
        IReadOnlyCollection<ImageSource> IVOD.PosterImageSources => Posters.Select(poster => new ImageSource { Url = poster.Url, Width = poster.Width, Height = poster.Height }).ToList();
        /// <summary>
        /// Relies on GetBiggestImage to choose one poster from Posters; JacketUrl builds on this
        /// value.
        /// </summary>
        Uri IVOD.ImageUrl => Posters.GetBiggestImage().Url;
        IEnumerable<ImageSource> IVODVariant.BackgroundImages => BackgroundImages.Select(backgroundImage => new ImageSource { Url = backgroundImage.Url, Width = backgroundImage.Width, Height = backgroundImage.Height }).ToList();

        /// <summary>
        /// Gives the absolute form of ImageUrl, so it needs ImageUrl to resolve.
        /// </summary>
        string IVOD.JacketUrl => ((IVOD)this).ImageUrl.AbsoluteUri;
        [Obsolete("2018/11/08: IVOD is obsolete, ParentalRating on that interface will always return Undefined.")]
        ParentalRating IVOD.ParentalRating => Bellelin.TV.DomainModel.ParentalRating.Undefined;
        /// <summary>
        /// Same projection as Actors, applied to Directors.
        /// </summary>
        IList<string> IVOD.Directors => Directors.Select(director => director.Name).ToList();

        /// <summary>
        /// These four members turn missing values into defaults: no duration becomes TimeSpan.Zero,
        /// an unknown trailer or new-release flag becomes false, and no rental count becomes 0.
        /// </summary>
        TimeSpan IVOD.Duration => Duration ?? TimeSpan.Zero;
        bool IVOD.HasTrailer => HasTrailer ?? false;
        bool IVOD.IsNewRelease => IsNewRelease ?? false;
        int IVOD.NumberOfRentals => (int) (NumberOfRentals ?? 0);

        /// <summary>
        /// A new one-element list holding this VOD, so a caller that iterates the variants gets the
        /// same object back as the only variant.
        /// </summary>
        IEnumerable<IVODVariant> Bellelin.TV.VODCatalog.API.IVOD.Variants { get { return new List<IVODVariant> { (IVODVariant)this }; } }

        #endregion

        #region Constructor

        public VOD(IVODDataModel vod)
        {
            // A null data model throws ArgumentNullException; every other property starts unset
            // and must be assigned by the caller.
            _Vod = vod ?? throw new ArgumentNullException(nameof(vod));
        }

        #endregion

        #region Ids

        IVODId IIdentifiable<IVODId>.Id { get; }
        IVODVariantId IIdentifiable<IVODVariantId>.Id => _MainVODVariantId;

        bool IEquatable<IVODVariantId>.Equals(IVODVariantId other)
        {
            // True only when the variant id exists and equals other; before Id is set the id is
            // null, so the result is false.
            return ((IIdentifiable<IVODVariantId>)this).Id?.Equals(other) == true;
        }

        #endregion

        #region IContainer<IVODDataModel>

        IVODDataModel IContainer<IVODDataModel>.ContainedItem => _Vod;

        #endregion

		#region IVODVariant - IDataProvider

        /// <summary>
        /// Both flags are read from the wrapped data model on each access.
        /// </summary>
        bool IVODVariant.IsDownloadableForSuppliedAccountAndDevice => _Vod.IsDownloadableForSuppliedAccountAndDevice;
        bool IVODVariant.IsPlayableForSuppliedAccountAndDevice => _Vod.IsPlayableForSuppliedAccountAndDevice;


        #endregion

        #region Obsolete code

        /// <summary>
        /// Reading either descriptive list through IVODVariant throws NotSupportedException.
        /// </summary>
        string IVODVariant.DescriptiveListOfAudioLanguages => throw new NotSupportedException();
        string IVODVariant.DescriptiveListOfSubtitleLanguages => throw new NotSupportedException();

		bool IEquatable<IVODId>.Equals(IVODId other)
		{
			// Works like the variant-id comparison: a null IVODId gives false.
			return ((IIdentifiable<IVODId>)this).Id?.Equals(other) == true;
		}

		#endregion
	}
}
