using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.API;
using Bellelin.API.VODCatalog;
using Bellelin.BTA.Model;
using Bellelin.Core.Container;
using Bellelin.Core.Range;
using Bellelin.TV.DataModel;
using Bellelin.TV.Model;
using Bellelin.TV.Subscription.API;
using Bellelin.TV.VODCatalog.API;
using IdentifierFactory = Bellelin.TV.Model.BEP.IdentifierFactory;

namespace Bellelin.TV.BTAIntegration.Model
{
	using IVODVariantGroup = IVODVariantGroup;
	using IVODVariant = Bellelin.TV.VODCatalog.API.IVODVariant;
	using IVODVariantId = Bellelin.API.VODCatalog.IVODVariantId;
	using IIdentifiable = Bellelin.Core.Identification.IIdentifiable<Bellelin.API.VODCatalog.IVODVariantId>;
	using ParentalRating = Bellelin.TV.VODCatalog.API.ParentalRating;

	/// <summary>
	/// A grouping that will contain a main <see cref="IVODVariant"/> and an <see cref="IEnumerable{IVODVariantId}"/> relating to it
	/// </summary>		
	public class VODVariantGroup : IVODVariantGroup,
		IContainer<T_Movie>,
		IContainer<IEnumerable<Price>>,
		IDisabilitySupport
	{
		/// <summary>
		/// Constructor 
		/// </summary>
		/// <param name="mainVODVariant">The main <see cref="IVODVariant"/></param>
		/// <param name="variants">The collection of the <see cref="IVODVariantId"/></param>
		public VODVariantGroup(IVODVariant mainVODVariant, IEnumerable<IVODVariantId> variants = null)
		{
			// Every IVODVariant member below forwards to this variant, so it must not be null.
			MainVODVariant = mainVODVariant ?? throw new ArgumentNullException(nameof(mainVODVariant));
			// Null and an empty list are different to Equals: null only matches null.
			Variants = variants;
		}

		/// <summary>
		/// The main <see cref="IVODVariant"/> that will defined the <see cref="IVODVariantGroup"/>
		/// </summary>
		protected IVODVariant MainVODVariant { get; }

		/// <summary>
		/// The collection of <see cref="IVODVariantId"/> that will contain the <see cref="IVODVariantGroup"/>
		/// </summary>
		protected IEnumerable<IVODVariantId> Variants { get; }

		/// <summary>
		/// Overridden to compare two <see cref="VODVariantGroup"/> alike <see cref="Equals(object)"/>
		/// </summary>
		///  <param name="obj">The object derived from the <see cref="VODVariantGroup"/></param>
		/// <inheritdoc />
		public override bool Equals(object obj)
		{
			// Only other VODVariantGroup instances can be equal; other IVODVariant types with the
			// same id give false.
			if (!(obj is VODVariantGroup currentVariantGroups))
			{
				return false;
			}

			var otherVariants = Variants;
			// Main ids must match, and the variant lists must both be null or both be set with
			// the same ids. Except is one-way and ignores duplicates, so it is applied in both
			// directions; [a] equals [a,a], but [a] and [a,b] are not equal either way.
			return MainVODVariant.Id.Equals(currentVariantGroups.MainVODVariant.Id) 
				&& ((otherVariants == null && currentVariantGroups.Variants == null) 
				|| (otherVariants != null && currentVariantGroups.Variants != null
				&& !otherVariants.Except(currentVariantGroups.Variants).Any()
				&& !currentVariantGroups.Variants.Except(otherVariants).Any()));
		}

		/// <summary>
		/// Overridden to generate the hash of the <see cref="VODVariantGroup"/>
		/// </summary>
		/// <inheritdoc />
		public override int GetHashCode()
		{
			// Based on the main variant's id only, so groups that Equals calls equal hash the same.
			return MainVODVariant.Id?.GetHashCode() ?? 0;
		}

		#region IVODVariant Implementation

		/// <inheritdoc />
		int IVODVariant.InternalId => MainVODVariant.InternalId;

		/// <inheritdoc />
		VodIdentifier IVODVariant.VodIdentifier => MainVODVariant.VodIdentifier;

		/// <inheritdoc />
		bool? IVODVariant.HasTrailer => MainVODVariant.HasTrailer;

		/// <inheritdoc />
		string IVODVariant.Title => MainVODVariant.Title;

		/// <inheritdoc />
		string IVODVariant.GroupTitle => MainVODVariant.GroupTitle;

		/// <inheritdoc />
		string IVODVariant.Plot => MainVODVariant.Plot;

		/// <inheritdoc />
		string IVODVariant.Synopsis => MainVODVariant.Synopsis;

		/// <inheritdoc />
		string IVODVariant.Genre => MainVODVariant.Genre;

		/// <inheritdoc />
		string IVODVariant.SuperGenre => MainVODVariant.SuperGenre;

		/// <inheritdoc />
		IEnumerable<ImageSource> IVODVariant.Posters => MainVODVariant.Posters;

		/// <inheritdoc />
		IEnumerable<ImageSource> IVODVariant.BackgroundImages => MainVODVariant.BackgroundImages;

		/// <inheritdoc />
		IEnumerable<IPerson> IVODVariant.Actors => MainVODVariant.Actors;
		/// <inheritdoc />
		IEnumerable<IPerson> IVODVariant.Directors => MainVODVariant.Directors;

		/// <inheritdoc />
		DateTime? IVODVariant.ReleaseDate => MainVODVariant.ReleaseDate;

		/// <inheritdoc />
		TimeSpan? IVODVariant.Duration => MainVODVariant.Duration;

		/// <inheritdoc />
		uint? IVODVariant.NumberOfRentals => MainVODVariant.NumberOfRentals;

		/// <inheritdoc />
		bool? IVODVariant.IsNewRelease => MainVODVariant.IsNewRelease;

		/// <inheritdoc />
		IEnumerable<IAudioProfile> IVODVariant.AudioProfiles => MainVODVariant.AudioProfiles;

		/// <inheritdoc />
		IEnumerable<IVideoProfile> IVODVariant.VideoProfiles => MainVODVariant.VideoProfiles;

		/// <inheritdoc />
		IEnumerable<Language> IVODVariant.SubtitleLanguages => MainVODVariant.SubtitleLanguages;

		/// <inheritdoc />
		ParentalRating IVODVariant.ParentalRating => MainVODVariant.ParentalRating;

		/// <inheritdoc />
		IRange<DateTime> IVODVariant.LicensePeriod => MainVODVariant.LicensePeriod;

		/// <inheritdoc />
		string IVODVariant.SeriesId => MainVODVariant.SeriesId;

		/// <inheritdoc />
		string IVODVariant.SeriesTitle => MainVODVariant.SeriesTitle;

		/// <inheritdoc />
		int? IVODVariant.SeasonNumber => MainVODVariant.SeasonNumber;

		/// <inheritdoc />
		int? IVODVariant.EpisodeNumber => MainVODVariant.EpisodeNumber;

		/// <inheritdoc />
		IEnumerable<DRMProfile> IVODVariant.DRMProfiles => MainVODVariant.DRMProfiles;

		/// <inheritdoc />
		IEnumerable<IPackageItemId> IVODVariant.VODPackageIdList => MainVODVariant.VODPackageIdList;

		#endregion IVODVariant Implementation

		#region IIdentifiable Implementation

		/// <inheritdoc />
		IVODVariantId IIdentifiable.Id => MainVODVariant.Id;
		
		#endregion IIdentifiable Implementation

		#region IVODVariantGroup Implementation

		/// <inheritdoc />
		IVODVariant IVODVariantGroup.MainVODVariant => MainVODVariant;

		/// <inheritdoc />
		IEnumerable<IVODVariantId> IVODVariantGroup.Variants => Variants;

		#endregion IVODVariantGroup Implementation

		#region IEquatable Implementation

		/// <inheritdoc />
		bool IEquatable<IVODVariantId>.Equals(IVODVariantId other)
		{
			// Compares against the main variant's id only; ids in Variants never match here.
			return MainVODVariant.Id?.Equals(other) ?? false;
		}

		#endregion IEquatable Implementation

		#region IContainer<T> Implementation

		/// <inheritdoc />
		T_Movie IContainer<T_Movie>.ContainedItem => (MainVODVariant as IContainer<T_Movie>)?.ContainedItem;

		/// <inheritdoc />
		IEnumerable<Price> IContainer<IEnumerable<Price>>.ContainedItem => (MainVODVariant as IContainer<IEnumerable<Price>>)?.ContainedItem;

		#endregion IContainer<T> Implementation

		#region IVODVariant Implementation

		/// <inheritdoc />
		public bool IsDownloadableForSuppliedAccountAndDevice => MainVODVariant.IsDownloadableForSuppliedAccountAndDevice;

		/// <inheritdoc />
		bool IVODVariant.IsPlayableForSuppliedAccountAndDevice => MainVODVariant.IsPlayableForSuppliedAccountAndDevice;

		/// <inheritdoc />
		public string DescriptiveListOfAudioLanguages => MainVODVariant.DescriptiveListOfAudioLanguages;

		/// <inheritdoc />
		public string DescriptiveListOfSubtitleLanguages => MainVODVariant.DescriptiveListOfSubtitleLanguages;

		/// <inheritdoc />
        bool? IDisabilitySupport.HasSupportForVisuallyImpaired => (MainVODVariant as IDisabilitySupport)?.HasSupportForVisuallyImpaired;

        /// <inheritdoc />
        bool? IDisabilitySupport.HasSupportForHearingImpaired => (MainVODVariant as IDisabilitySupport)?.HasSupportForHearingImpaired;

		#endregion IVODVariant Implementation
	}
}
