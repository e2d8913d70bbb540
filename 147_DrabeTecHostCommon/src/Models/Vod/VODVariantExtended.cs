/*
 * Decorates a VOD variant so that selected descriptive fields can be hidden by a
 * VODMetadataVisibility. All IVODVariant members are explicit and read from the decorated object.
 * Title, plot, synopsis, background images, actors, directors, duration and genre are returned
 * only when their visibility flag is not false. The package list is always empty. Downloadability
 * requires a subscribed retail state. Disability support flags are read from the decorated object
 * when it provides them. Identity and equality use the decorated object's identifier.
 */
using Bellelin.API;
using Bellelin.API.VODCatalog;
using Bellelin.Core.Container;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Identification;
using System;
using System.Collections.Generic;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Model;
using Bellelin.TV.Subscription.API;
using Bellelin.TV.VODCatalog.API;
using Bellelin.TV.Application.Services.VODCatalog;
using Bellelin.Core.Range;
using Bellelin.TV.DrabeTec.ViewModels.API;
using ParentalRating = Bellelin.TV.VODCatalog.API.ParentalRating;
using DRMProfile = Bellelin.TV.VODCatalog.API.DRMProfile;
using VODVariantRetailState = Bellelin.TV.Application.Services.VODCatalog.VODVariantRetailState;

namespace DrabeTec.Host.Common.Models.Vod
{
    /// <summary>
    /// Wrapper around an IVODVariant. Will hide some fields depending on its <see cref="VODMetadataVisibility"/>.
    /// </summary>
    public class VODVariantExtended : IVODVariantExtended
    {
        /// <summary>
        /// Taken from the constructor argument; the members here never read it.
        /// </summary>
        protected IVODVariantId Id { get; }
        protected IVODVariant DecoratedObject { get; }
        /// <summary>
        /// Holds the visibility settings; the constructor replaces null with a default, so the
        /// null-propagating checks below never see a null object.
        /// </summary>
        protected VODMetadataVisibility ContainedItem { get; }

        #region IVODVariant
        #region Properties

        bool? IVODVariant.HasTrailer => DecoratedObject.HasTrailer;
		/// <summary>
		/// Only an explicit false hides a field; if ShowTitle is false this returns null, otherwise
		/// it returns the decorated title.
		/// </summary>
		string IVODVariant.Title => ContainedItem.ShowTitle != false ? DecoratedObject.Title : null;
		string IVODVariant.Plot => ContainedItem.ShowPlot != false ? DecoratedObject.Plot : null;
        string IVODVariant.Synopsis => ContainedItem.ShowSynopsis != false ? DecoratedObject.Synopsis : null;
		IEnumerable<ImageSource> IVODVariant.Posters => DecoratedObject.Posters;
		/// <summary>
		/// Posters are always passed through; only background images depend on ShowImages.
		/// </summary>
		IEnumerable<ImageSource> IVODVariant.BackgroundImages => ContainedItem.ShowImages != false ? DecoratedObject.BackgroundImages : null;
		IEnumerable<IPerson> IVODVariant.Actors => ContainedItem.ShowActors != false ? DecoratedObject.Actors : null;
		IEnumerable<IPerson> IVODVariant.Directors => ContainedItem.ShowDirectors != false ? DecoratedObject.Directors : null;
		ParentalRating IVODVariant.ParentalRating => DecoratedObject.ParentalRating;
		DateTime? IVODVariant.ReleaseDate => DecoratedObject.ReleaseDate;
		/// <summary>
		/// With ShowDuration false, default for TimeSpan? yields null rather than a zero span.
		/// </summary>
		TimeSpan? IVODVariant.Duration => ContainedItem.ShowDuration != false ? DecoratedObject.Duration : default;
		string IVODVariant.Genre => ContainedItem.ShowGenre != false ? DecoratedObject.Genre : null;
		IRange<DateTime> IVODVariant.LicensePeriod => DecoratedObject.LicensePeriod;
		uint? IVODVariant.NumberOfRentals => DecoratedObject.NumberOfRentals;
		bool? IVODVariant.IsNewRelease => DecoratedObject.IsNewRelease;
		IEnumerable<IAudioProfile> IVODVariant.AudioProfiles => DecoratedObject.AudioProfiles;
		IEnumerable<IVideoProfile> IVODVariant.VideoProfiles => DecoratedObject.VideoProfiles;
		IEnumerable<Language> IVODVariant.SubtitleLanguages => DecoratedObject.SubtitleLanguages;
		VodIdentifier IVODVariant.VodIdentifier => DecoratedObject.VodIdentifier;
		string IVODVariant.SeriesId => DecoratedObject.SeriesId;
		string IVODVariant.SeriesTitle => DecoratedObject.SeriesTitle;
		int? IVODVariant.SeasonNumber => DecoratedObject.SeasonNumber;
		int? IVODVariant.EpisodeNumber => DecoratedObject.EpisodeNumber;
		IEnumerable<DRMProfile> IVODVariant.DRMProfiles => DecoratedObject.DRMProfiles;
		int IVODVariant.InternalId => DecoratedObject.InternalId;
		string IVODVariant.SuperGenre => DecoratedObject.SuperGenre;
		/// <summary>
		/// A new empty list is returned on each read; the decorated object's package list is never
		/// used.
		/// </summary>
		IEnumerable<IPackageItemId> IVODVariant.VODPackageIdList => new List<IPackageItemId>();
         /// <summary>
         /// The cast requires the decorated object to implement IIdentifiable&lt;IVODVariantId&gt;;
         /// otherwise reading Id throws InvalidCastException.
         /// </summary>
         IVODVariantId IIdentifiable<IVODVariantId>.Id => ((IIdentifiable<IVODVariantId>)DecoratedObject).Id;

         string IVODVariant.GroupTitle => DecoratedObject.GroupTitle;
         /// <summary>
         /// Routed through the virtual method so subclasses can change the rule.
         /// </summary>
         bool IVODVariant.IsDownloadableForSuppliedAccountAndDevice => IsDownloadableForSuppliedAccountAndDevice();
         string IVODVariant.DescriptiveListOfAudioLanguages => DecoratedObject.DescriptiveListOfAudioLanguages;
         string IVODVariant.DescriptiveListOfSubtitleLanguages => DecoratedObject.DescriptiveListOfSubtitleLanguages;
         bool IVODVariant.IsPlayableForSuppliedAccountAndDevice => DecoratedObject.IsPlayableForSuppliedAccountAndDevice;
        #endregion
		#region Methods

		/// <summary>
		/// Both conditions are required: a retail state of Subscribed and the decorated object's
		/// own downloadable flag. An object without retail information is never downloadable,
		/// whatever its own flag says.
		/// </summary>
		public virtual bool IsDownloadableForSuppliedAccountAndDevice()
		{
         if (DecoratedObject is IVODVariantRetailInformation retailInformation)
         {
             return retailInformation.State == VODVariantRetailState.Subscribed &&
                    DecoratedObject.IsDownloadableForSuppliedAccountAndDevice;
         }
         return false;
		}
        #endregion
        #endregion

        VODMetadataVisibility IContainer<VODMetadataVisibility>.ContainedItem => ContainedItem;
        IVODVariant IDecorator<IVODVariant>.DecoratedObject => DecoratedObject;


        bool Bellelin.TV.DrabeTec.ViewModels.API.IDisabilitySupport.HasSupportForVisuallyImpaired => HasSupportForVisuallyImpaired;
        bool Bellelin.TV.DrabeTec.ViewModels.API.IDisabilitySupport.HasSupportForHearingImpaired => HasSupportForHearingImpaired;

        /// <summary>
        /// If the decorated object does not implement the data model's IDisabilitySupport, or
        /// returns a false flag, the result is false.
        /// </summary>
        protected virtual bool HasSupportForVisuallyImpaired => (DecoratedObject as Bellelin.TV.DataModel.IDisabilitySupport)?.HasSupportForVisuallyImpaired == true;
        protected virtual bool HasSupportForHearingImpaired => (DecoratedObject as Bellelin.TV.DataModel.IDisabilitySupport)?.HasSupportForHearingImpaired == true;


		#region Constructors
        /// <summary>
        /// Passes null visibility on to the full constructor, which replaces it with the default.
        /// </summary>
        public VODVariantExtended(IVODVariant vodVariant, IVODVariantId vodId)
            : this(
                  vodVariant,
                  vodId,
                  null)
        {
		}

        public VODVariantExtended(IVODVariant vodVariant, IVODVariantId vodId, VODMetadataVisibility vodMetadataVisibility)
      {
			DecoratedObject = vodVariant ?? throw new ArgumentNullException(nameof(vodVariant));
			Id = vodId ?? throw new ArgumentNullException(nameof(vodId));
            // When no visibility is given, a default built with true is used.
            ContainedItem = vodMetadataVisibility ?? new VODMetadataVisibility(true);
      }
		#endregion
      #region Equality

      /// <summary>
      /// A missing identifier on the decorated object, or a null other, gives false instead of
      /// throwing.
      /// </summary>
      bool IEquatable<IVODVariantId>.Equals(IVODVariantId other) => ((IIdentifiable<IVODVariantId>)DecoratedObject).Id?.Equals(other) ?? false;
      #endregion
    }
}
