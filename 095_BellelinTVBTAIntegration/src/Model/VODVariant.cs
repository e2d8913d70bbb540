using System;
using System.Collections.Generic;
using Bellelin.API;
using Bellelin.API.VODCatalog;
using Bellelin.BTA.Model;
using Bellelin.Core.Container;
using Bellelin.Core.Range;
using Bellelin.TV.DataModel;
using Bellelin.TV.Model;
using Bellelin.TV.Model.BEP;
using Bellelin.TV.Subscription.API;
using Bellelin.TV.VODCatalog.API;
using IdentifierFactory = Bellelin.TV.Model.BEP.IdentifierFactory;

namespace Bellelin.TV.BTAIntegration.Model
{
	using IVODVariant = Bellelin.TV.VODCatalog.API.IVODVariant;
	using IVODVariantId = Bellelin.API.VODCatalog.IVODVariantId;
	using IIdentifiable = Bellelin.Core.Identification.IIdentifiable<Bellelin.API.VODCatalog.IVODVariantId>;
	using ParentalRating = Bellelin.TV.VODCatalog.API.ParentalRating;

	/// <summary>
	/// The BTA variant for the <see cref="Bellelin.TV.VODCatalog.API.IVOD"/> object.
	/// </summary>
	public class VODVariant : IVODVariant, 
		IContainer<T_Movie>, 
		IContainer<IEnumerable<Price>>,
		IDisabilitySupport
	{
		/// <summary>
		/// Built only once, on first access to VodIdentifier, from ContainedItem and
		/// ContainedPriceItems, so both must be set before that access.
		/// </summary>
		private readonly Lazy<VodIdentifier> _LazyVodIdentifier;
		private IEnumerable<Price> _ContainedPriceItems;
		private T_Movie _ContainedItem;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="id">The id of this object.</param>
		public VODVariant(IVODVariantId id)
		{
			// A null id is rejected here, so later Id?.Equals calls only guard against subclasses
			// that override Id.
			Id = id ?? throw new ArgumentNullException(nameof(id));
			// Null price items pass null pricing to the factory instead of an empty T_Pricing. The
			// lambda reads the properties when it runs, not when it is created.
			_LazyVodIdentifier = new Lazy<VodIdentifier>(() => 
				IdentifierFactory.CreateVodIdentifier(ContainedItem, ContainedPriceItems != null ? new T_Pricing(ContainedPriceItems) : null));
		}

		#region IIdentifiable<IVODId> Implementation
		/// <inheritdoc />
		IVODVariantId IIdentifiable.Id => Id;

		/// <inheritdoc />
		bool IEquatable<IVODVariantId>.Equals(IVODVariantId other)
		{
			// If a subclass override makes Id null, this returns false instead of throwing.
			return Id?.Equals(other) ?? false;
		}
		#endregion IIdentifiable<IVODId> Implementation

		/// <summary>
		/// The id of this object.
		/// </summary>
		protected virtual IVODVariantId Id { get; }

		/// <inheritdoc />
		public virtual int InternalId { get; set; }

		/// <summary>
		/// The <see cref="Bellelin.TV.Model.VodIdentifier"/> for this variant.
		/// </summary>
		public VodIdentifier VodIdentifier => _LazyVodIdentifier.Value;
		
		/// <inheritdoc />
		public virtual bool? HasTrailer { get; set; }

		/// <inheritdoc />
		public virtual string Title { get; set; }

		/// <inheritdoc />
		public virtual string GroupTitle { get; set; }

		/// <inheritdoc />
		public virtual string Plot { get; set; }

		/// <inheritdoc />
		public virtual string Synopsis { get; set; }

		/// <inheritdoc />
		public virtual string Genre { get; set; }

		/// <inheritdoc />
		public virtual string SuperGenre { get; set; }

		/// <inheritdoc />
		public virtual IEnumerable<ImageSource> Posters { get; set; }

		/// <inheritdoc />
		public virtual IEnumerable<ImageSource> BackgroundImages { get; set; }
		
		/// <inheritdoc />
		public virtual IEnumerable<IPerson> Actors { get; set; }

		/// <inheritdoc />
		public virtual IEnumerable<IPerson> Directors { get; set; }

		/// <inheritdoc />
		public virtual DateTime? ReleaseDate { get; set; }

		/// <inheritdoc />
		public virtual TimeSpan? Duration { get; set; }

		/// <inheritdoc />
		public virtual uint? NumberOfRentals { get; set; }

		/// <inheritdoc />
		public virtual bool? IsNewRelease { get; set; }

		/// <inheritdoc />
		public virtual IEnumerable<IAudioProfile> AudioProfiles { get; set; }

		/// <inheritdoc />
		public virtual IEnumerable<IVideoProfile> VideoProfiles { get; set; }

		/// <inheritdoc />
		public virtual IEnumerable<Language> SubtitleLanguages { get; set; }

		/// <inheritdoc />
		public virtual ParentalRating ParentalRating { get; set; }

		/// <inheritdoc />
		public virtual IRange<DateTime> LicensePeriod { get; set; }

		/// <summary>
		/// The BTA object for this VOD Variant.
		/// Can only be set before the <see cref="VodIdentifier"/> is created. (So before the first time it is accessed!)
		/// </summary>
		/// <exception cref="InvalidOperationException">Thrown when attempting to set this attribute after the <see cref="VodIdentifier"/> is created.</exception>
		public T_Movie ContainedItem
		{
			get => _ContainedItem;
			set
			{
				// Once the identifier exists it is fixed, so changing its source here would leave
				// it out of step with ContainedItem.
				if (_LazyVodIdentifier.IsValueCreated)
				{
					throw new InvalidOperationException("The contained item cannot be set after the vodIdentifier is created.");
				}

				_ContainedItem = value;
			}
		}

		/* Add VODVariant information starts */

		/// <summary>
		/// SeriesId of Vod when Vod Type is series/ season/ episode
		/// </summary>
		public string SeriesId { get; set; }

		/// <summary>
		/// SeriesTitle of Vod when Vod Type is series/ season/ episode
		/// </summary>
		public string SeriesTitle { get; set; }

		/// <summary>
		/// SeasonNumber of Vod when Vod Type is season
		/// </summary>
		public int? SeasonNumber { get; set; }

		/// <summary>
		/// EpisodeNumber of Vod when Vod Type is episode
		/// </summary>
		public int? EpisodeNumber { get; set; }

		/// <summary>
		/// DRMProfile List of Vod 
		/// </summary>
		public IEnumerable<DRMProfile> DRMProfiles { get; set; }

		/// <summary>
		/// List of VOD PackageItem ids of vod
		/// </summary>
		public IEnumerable<IPackageItemId> VODPackageIdList { get; set; }
		/* Add VODVariant information ends */

        /// <inheritdoc />
        public bool? HasSupportForVisuallyImpaired { get; protected internal set; }

        /// <inheritdoc />
        public bool? HasSupportForHearingImpaired { get; protected internal set; }

        /// <inheritdoc cref="IContainer{T}" />
        IEnumerable<Price> IContainer<IEnumerable<Price>>.ContainedItem => ContainedPriceItems;

		/// <summary>
		/// The BTA object for the pricing element of a VOD Variant.
		/// Can only be set before the <see cref="VodIdentifier"/> is created. (So before the first time it is accessed!)
		/// </summary>
		/// <exception cref="InvalidOperationException">Thrown when attempting to set this attribute after the <see cref="VodIdentifier"/> is created.</exception>
		public IEnumerable<Price> ContainedPriceItems
		{
			get => _ContainedPriceItems;
			set
			{
				// Same guard as ContainedItem: pricing is part of the cached VodIdentifier and
				// cannot change after it is created.
				if(_LazyVodIdentifier.IsValueCreated)
				{
					throw new InvalidOperationException("The contained price items cannot be set after the vodIdentifier is created.");
				}

				_ContainedPriceItems = value;
			}
		}

		/// <inheritdoc />
		public bool IsDownloadableForSuppliedAccountAndDevice { get; internal set; }

		/// <inheritdoc />
		public bool IsPlayableForSuppliedAccountAndDevice { get; internal set; }

		/// <inheritdoc />
		public string DescriptiveListOfAudioLanguages { get; protected internal set; }

		/// <inheritdoc />
		public string DescriptiveListOfSubtitleLanguages { get; protected internal set; }
	}
}
