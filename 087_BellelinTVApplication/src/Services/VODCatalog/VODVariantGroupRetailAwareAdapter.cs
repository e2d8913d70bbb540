/*
 * Wraps a variant group so it can be shown and compared like a single variant that also carries
 * retail state. The group's main variant is wrapped once, at construction, in a
 * VODVariantRetailAwareAdapter that holds that variant's own retail state, offers, start date and
 * availability. Almost every IVODVariant, identity and retail-information member forwards to that
 * wrapper. The group keeps its own separate retail state and availability, its list of variant
 * ids, and a movie and price list copied from the source group when the source offers them. A
 * last-viewed position and a swim-lane index live only in this object.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bellelin.API;
using Bellelin.API.VODCatalog;
using Bellelin.BTA.Model;
using Bellelin.Core.Container;
using Bellelin.Core.Identification;
using Bellelin.Core.Range;
using Bellelin.TV.Client.Models;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Model;
using Bellelin.TV.Renting.API;
using Bellelin.TV.Subscription.API;
using Bellelin.TV.VODCatalog.API;
using ImageSource = Bellelin.API.ImageSource;
using ParentalRating = Bellelin.TV.VODCatalog.API.ParentalRating;

namespace Bellelin.TV.Application.Services.VODCatalog
{
	public interface IVODVariantGroupRetailAwareAdapter : IVODVariantGroup, IVODVariantGroupRetailState, IVODVariantRetailAwareAdapter, ISwimLaneItem
	{

	}

	public class VODVariantGroupRetailAwareAdapter : IVODVariantGroupRetailAwareAdapter, IVODVariantGroup, IVODVariant, IIdentifiable<IVODVariantId>, IEquatable<IVODVariantId>, IVODVariantGroupRetailState, IVODVariantRetailInformation, ISwimLaneItem, IDisabilitySupport, ILastViewedPositionModel, IIdentifiable<string>, IEquatable<string>, IContainer<T_Movie>, IContainer<IEnumerable<Price>>
	{
		private IVODVariantRetailAwareAdapter _MainVODVariant;
		private IEnumerable<IVODVariantId> _Variants;
		private T_Movie _ContainedMovie;
		private IEnumerable<Price> _ContainedPriceList;

		public VODVariantGroupRetailAwareAdapter(
			IVODVariantGroup vodVariantGroup,
			VODVariantRetailState groupRetailStateState = null,
			VODVariantRetailState mainVODVariantRetailState = null,
			IEnumerable<IRentOffer> mainVODVariantRetailPriceOffers = null,
			DateTime? mainVODVariantRetailStartDate = null,
			IRange<DateTime> mainVODVariantRetailAvailability = null,
			IRange<DateTime> groupRetailAvailability = null
			)
		{
			// A null group and a group without a main variant are both reported as a null
			// vodVariantGroup.
			if (vodVariantGroup?.MainVODVariant == null) throw new ArgumentNullException(nameof(vodVariantGroup));

			// The main variant's retail state defaults to None. The offers, start date and
			// availability are passed on as given, and may be null.
			_MainVODVariant = new VODVariantRetailAwareAdapter(
				vodVariantGroup.MainVODVariant,
				mainVODVariantRetailState ?? VODVariantRetailState.None,
				mainVODVariantRetailPriceOffers,
				mainVODVariantRetailStartDate,
				mainVODVariantRetailAvailability
			);

			// The enumerable is kept as given and is not enumerated here.
			_Variants = vodVariantGroup.Variants;

			// Movie
			_ContainedMovie = (vodVariantGroup as IContainer<T_Movie>)?.ContainedItem;
			_ContainedPriceList = (vodVariantGroup as IContainer<IEnumerable<Price>>)?.ContainedItem;

		// The group-level state is independent of the main variant's state at 92. For example, the
		// group can be None while the main variant is Rented.
		GroupRetailStateState = groupRetailStateState ?? VODVariantRetailState.None;
			GroupRetailAvailability = groupRetailAvailability;
		}

		/// <summary>
		/// This can be set after construction, unlike the availability, so the group state can
		/// change while the main variant's retail information stays fixed.
		/// </summary>
		public virtual VODVariantRetailState GroupRetailStateState { get; set; }
		public virtual IRange<DateTime> GroupRetailAvailability { get; }
		/// <summary>
		/// The position is held only in memory. Both ILastViewedPositionModel methods read and
		/// write this property.
		/// </summary>
		public TimeSpan? LastViewedPosition { get; set; }

		#region IVODVariant

		/// <summary>
		/// From here on, each IVODVariant member answers from the wrapped main variant. The group
		/// adds no metadata of its own.
		/// </summary>
		int IVODVariant.InternalId => _MainVODVariant.InternalId;

		VodIdentifier IVODVariant.VodIdentifier => _MainVODVariant.VodIdentifier;

		bool IVODVariant.IsDownloadableForSuppliedAccountAndDevice => _MainVODVariant.IsDownloadableForSuppliedAccountAndDevice;
		bool IVODVariant.IsPlayableForSuppliedAccountAndDevice => _MainVODVariant.IsPlayableForSuppliedAccountAndDevice;

		bool? IVODVariant.HasTrailer => _MainVODVariant.HasTrailer;

		string IVODVariant.Title => _MainVODVariant.Title;
		string IVODVariant.GroupTitle => _MainVODVariant.GroupTitle;
		string IVODVariant.Plot => _MainVODVariant.Plot;
		string IVODVariant.Synopsis => _MainVODVariant.Synopsis;

		string IVODVariant.Genre => _MainVODVariant.Genre;
		string IVODVariant.SuperGenre => _MainVODVariant.SuperGenre;

		IEnumerable<ImageSource> IVODVariant.Posters => _MainVODVariant.Posters;
		IEnumerable<ImageSource> IVODVariant.BackgroundImages => _MainVODVariant.BackgroundImages;

		IEnumerable<IPerson> IVODVariant.Actors => _MainVODVariant.Actors;
		IEnumerable<IPerson> IVODVariant.Directors => _MainVODVariant.Directors;

		DateTime? IVODVariant.ReleaseDate => _MainVODVariant.ReleaseDate;

		TimeSpan? IVODVariant.Duration => _MainVODVariant.Duration;

		uint? IVODVariant.NumberOfRentals => _MainVODVariant.NumberOfRentals;

		bool? IVODVariant.IsNewRelease => _MainVODVariant.IsNewRelease;

		IEnumerable<IAudioProfile> IVODVariant.AudioProfiles => _MainVODVariant.AudioProfiles;
		IEnumerable<IVideoProfile> IVODVariant.VideoProfiles => _MainVODVariant.VideoProfiles;
		IEnumerable<Language> IVODVariant.SubtitleLanguages => _MainVODVariant.SubtitleLanguages;

		ParentalRating IVODVariant.ParentalRating => _MainVODVariant.ParentalRating;

		IRange<DateTime> IVODVariant.LicensePeriod => _MainVODVariant.LicensePeriod;

		string IVODVariant.SeriesId => _MainVODVariant.SeriesId;
		string IVODVariant.SeriesTitle => _MainVODVariant.SeriesTitle;
		int? IVODVariant.SeasonNumber => _MainVODVariant.SeasonNumber;
		int? IVODVariant.EpisodeNumber => _MainVODVariant.EpisodeNumber;

		string IVODVariant.DescriptiveListOfAudioLanguages => _MainVODVariant.DescriptiveListOfAudioLanguages;
		string IVODVariant.DescriptiveListOfSubtitleLanguages => _MainVODVariant.DescriptiveListOfSubtitleLanguages;

		IEnumerable<DRMProfile> IVODVariant.DRMProfiles => _MainVODVariant.DRMProfiles;
	    IEnumerable<IPackageItemId> IVODVariant.VODPackageIdList => _MainVODVariant.VODPackageIdList;

		/// <remarks>
		/// Delegated to the <see cref="IVODVariantRetailAwareAdapter"/>
		/// </remarks>
		bool? IDisabilitySupport.HasSupportForVisuallyImpaired => _MainVODVariant.HasSupportForVisuallyImpaired;

		/// <remarks>
		/// Delegated to the <see cref="IVODVariantRetailAwareAdapter"/>
		/// </remarks>
		bool? IDisabilitySupport.HasSupportForHearingImpaired => _MainVODVariant.HasSupportForHearingImpaired;
		#endregion

		#region IIdentifiable
		/// <summary>
		/// The group takes the main variant's id, so comparing by id cannot tell the group from its
		/// main variant.
		/// </summary>
		IVODVariantId IIdentifiable<IVODVariantId>.Id => ((IIdentifiable<IVODVariantId>)_MainVODVariant).Id;
		#endregion

		#region IEquatable<IVODVariantId>
		/// <summary>
		/// A null id on the main variant gives false instead of throwing.
		/// </summary>
		bool IEquatable<IVODVariantId>.Equals(IVODVariantId other) => ((IEquatable<IVODVariantId>)((IIdentifiable<IVODVariantId>)_MainVODVariant).Id)?.Equals(other) ?? false;
		#endregion

		#region IVODVariantGroupRetailState
		/// <summary>
		/// Group-level retail state: the values set in the constructor or through the public
		/// properties, not the main variant's.
		/// </summary>
		VODVariantRetailState IVODVariantGroupRetailState.GroupRetailStateState => GroupRetailStateState;

		IRange<DateTime> IVODVariantGroupRetailState.Availability => GroupRetailAvailability;
		#endregion

		#region IVODVariantRetailInformation
		/// <summary>
		/// Variant-level retail information, read from the main-variant wrapper built in the
		/// constructor.
		/// </summary>
		VODVariantRetailState IVODVariantRetailInformation.State => (_MainVODVariant as IVODVariantRetailInformation).State;
		DateTime? IVODVariantRetailInformation.StartDate => (_MainVODVariant as IVODVariantRetailInformation).StartDate;
		IRange<DateTime> IVODVariantRetailInformation.Availability => (_MainVODVariant as IVODVariantRetailInformation).Availability;
		IEnumerable<IRentOffer> IVODVariantRetailInformation.PriceOffers => (_MainVODVariant as IVODVariantRetailInformation).PriceOffers;
		#endregion

		#region IVODVariantGroup

		/// <summary>
		/// This returns the retail-aware wrapper, not the source group's original main variant, so
		/// callers can reach its retail information.
		/// </summary>
		IVODVariant IVODVariantGroup.MainVODVariant => _MainVODVariant;
		IEnumerable<IVODVariantId> IVODVariantGroup.Variants => _Variants;
		#endregion

		#region ISwimLaneItem
		/// <summary>
		/// An auto-property that starts at 0 and is set by callers.
		/// </summary>
		uint ISwimLaneItem.Index { get; set; }
		#endregion

		#region IIdentifiable<string>
		string IIdentifiable<string>.Id => ((IIdentifiable<string>)_MainVODVariant).Id;
		/// <summary>
		/// This uses string == on the main variant's string id, so the match is ordinal. A null
		/// other matches only when that id is also null.
		/// </summary>
		public bool Equals(string other) => ((IIdentifiable<string>)_MainVODVariant).Id == other;
		#endregion

		#region ILastViewedPositionModel
		/// <summary>
		/// The position is stored at once, and the task has already completed.
		/// </summary>
		Task ILastViewedPositionModel.SetLastViewedPosition(TimeSpan lastViewedPosition)
		{
			LastViewedPosition = lastViewedPosition;
			return Task.CompletedTask;
		}

		Task<TimeSpan?> ILastViewedPositionModel.GetLastViewedPosition() => Task.FromResult(LastViewedPosition);
		#endregion

		#region IContainer

		T_Movie IContainer<T_Movie>.ContainedItem => _ContainedMovie;
		IEnumerable<Price> IContainer<IEnumerable<Price>>.ContainedItem => _ContainedPriceList;
		#endregion
	}
}
