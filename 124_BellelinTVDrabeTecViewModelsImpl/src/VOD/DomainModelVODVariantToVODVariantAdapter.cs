/*
 * Wraps a catalog VOD variant and maps its data, once and in the constructor, onto the view-model
 * properties inherited from BaseVODVariant. The constructor rejects null and then runs
 * DetermineAllProperties. That method assigns the plain values, wraps the image and person lists,
 * derives the retail state, converts the audio, DRM and video profiles into view-model enums, and
 * then derives playability from the retail state. The wrapped item stays reachable through
 * IContainer<IVODVariant>. Nothing shown runs the mapping again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using Bellelin.Core.Container;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.TV.DrabeTec.ViewModels.API.VOD;
using Bellelin.TV.VODCatalog.API;
using Bellelin.TV.Application.Services.VODCatalog;
using Bellelin.BTA.Model;
using Bellelin.TV.Model;
using Bellelin.TV.DataModel;
using IVODVariant = Bellelin.TV.VODCatalog.API.IVODVariant;
using VODVariantRetailState = Bellelin.TV.DrabeTec.ViewModels.API.VODVariantRetailState;
using RetailInformationState = Bellelin.TV.Application.Services.VODCatalog.VODVariantRetailState;
using AudioProfileCompression = Bellelin.TV.VODCatalog.API.AudioStandard;
using AudioProfileVCompression = Bellelin.TV.DrabeTec.ViewModels.API.AudioCompression;
using ProfileCompression = Bellelin.TV.VODCatalog.API.DRMProfile;
using ProfileVCompression = Bellelin.TV.DrabeTec.ViewModels.API.DRMProfile;
using VideoProfileResolution = Bellelin.TV.VODCatalog.API.VideoResolutionStandard;
using VideoProfileVResolution = Bellelin.TV.DrabeTec.ViewModels.API.VideoResolution;
using IDisabilitySupport = Bellelin.TV.DataModel.IDisabilitySupport;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.VOD
{
	// ReSharper disable once InconsistentNaming
	internal class DomainModelVODVariantToVODVariantAdapter : BaseVODVariant, IContainer<IVODVariant>
	{
		#region Constructor(s) 

		public DomainModelVODVariantToVODVariantAdapter(IVODVariant itemToAdapt)
		{
			// Null is rejected before mapping, because DetermineAllProperties reads the item
			// without any null checks of its own.
			ContainedItem = itemToAdapt ?? throw new ArgumentNullException(nameof(itemToAdapt));
			DetermineAllProperties();
		}

		#endregion

		#region Methods

		private void DetermineAllProperties()
		{
			IVODVariant mappingSource = ContainedItem;
			// Uses the inner Id of the source identifier, so a null identifier gives a null Id
			// rather than an exception.
			Id = mappingSource.Id?.Id;
			HasTrailer = mappingSource.HasTrailer;
			Title = mappingSource.Title;
			GroupTitle = mappingSource.GroupTitle;
			Plot = mappingSource.Plot;
			Synopsis = mappingSource.Synopsis;
			// A null source list leaves the inherited property as it was, so only lists that exist
			// are wrapped.
			if (mappingSource.Posters != null)
			{
				Posters = new ImageResourceCollection(mappingSource.Posters.ToList());
			}

			if (mappingSource.BackgroundImages != null)
			{
				BackgroundImages = new ImageResourceCollection(mappingSource.BackgroundImages.ToList());
			}

			if (mappingSource.Actors != null)
			{
				// The source people are copied into a new ObservableCollection and exposed
				// read-only, so consumers cannot add or remove entries through this view model.
				Actors = new ReadOnlyObservableCollection<IPerson>(new ObservableCollection<IPerson>(mappingSource.Actors));
			}

			if (mappingSource.Directors != null)
			{
				Directors = new ReadOnlyObservableCollection<IPerson>(new ObservableCollection<IPerson>(mappingSource.Directors));
			}

			ParentalRating = mappingSource.ParentalRating;
			ReleaseDate = mappingSource.ReleaseDate;
			Duration = mappingSource.Duration;
			Genre = mappingSource.Genre;
			SuperGenre = mappingSource.SuperGenre;
			RentabilityPeriod = mappingSource.LicensePeriod;
			IsNewRelease = mappingSource.IsNewRelease;
			// Series details come from a separate adapter built over the same source variant.
			SeriesDetail = new DomainModelVODVariantToVODSeriesDetailAdapter(mappingSource);
			VodIdentifier = mappingSource.VodIdentifier;
			IsDownloadableForCurrentAccountAndDevice = mappingSource.IsDownloadableForSuppliedAccountAndDevice;
			// Accessibility flags are read only from sources that also implement
			// IDisabilitySupport; any other source reports false for both.
			IDisabilitySupport accessibility = mappingSource as IDisabilitySupport;
			HasSupportForVisuallyImpaired = accessibility?.HasSupportForVisuallyImpaired ?? false;
			HasSupportForHearingImpaired = accessibility?.HasSupportForHearingImpaired ?? false;
			DescriptiveListOfAudioLanguages = mappingSource.DescriptiveListOfAudioLanguages;
			DescriptiveListOfSubtitleLanguages = mappingSource.DescriptiveListOfSubtitleLanguages;

			// Order matters: DetermineIsPlayableOnUsedClient reads RetailState, so it must run
			// after DetermineRetailState.
			DetermineRetailState(mappingSource);
			DetermineStreamConfiguration(mappingSource);
			DetermineIsPlayableOnUsedClient();
		}

		/// <summary>
		/// Write-only setters that forward to the base class, letting internal code set the account
		/// and device on the adapter.
		/// </summary>
		internal AccountIdentifier CurrentAccount
		{
			set => base.CurrentAccount = value;
		}

		internal ClientIdentifier CurrentDevice
		{
			set => base.CurrentDevice = value;
		}

		private void DetermineIsPlayableOnUsedClient()
		{
			// Playable is true only when the retail state is Subscribed.
			IsPlayableOnUsedClient = RetailState == VODVariantRetailState.Subscribed;
		}

		private void DetermineRetailState(IVODVariant vodVariant)
		{
			// Starts at None, so a source that matches neither branch, or a retail state not
			// listed below, ends up None.
			RetailState = VODVariantRetailState.None;
			// Explicit retail information takes precedence over price data; a variant that
			// implements both interfaces is classified by its State alone.
			if (vodVariant is IVODVariantRetailInformation retailInfo)
			{
				RetailInformationState retailState = retailInfo.State;
				if (retailState == RetailInformationState.Rentable)
				{
					RetailState = VODVariantRetailState.Rentable;
				}
				else if (retailState == RetailInformationState.Rented)
				{
					RetailState = VODVariantRetailState.Rented;
				}
				else if (retailState == RetailInformationState.Subscribed)
				{
					RetailState = VODVariantRetailState.Subscribed;
				}
			}
			else if (vodVariant is IContainer<IEnumerable<Price>> container)
			{
				// With no retail information, the state is inferred from prices; a null or empty
				// price list leaves it at None.
				IEnumerable<Price> d = container.ContainedItem;
				if (d != null && d.Any())
				{
					// Any zero invoice price counts as subscribed. For example, prices 0.0 and
					// 3.99 give Subscribed, while 3.99 alone gives Rentable. The comparison is an
					// exact double equality with 0.0.
					if (d.Any(p => p.InvoicePrice.ActualPrice == 0.0))
					{
						RetailState = VODVariantRetailState.Subscribed;
					}
					else
					{
						RetailState = VODVariantRetailState.Rentable;
					}
				}
			}
		}

		private void DetermineStreamConfiguration(IVODVariant vodVariant)
		{
			// Each audio profile becomes an AudioProfile that pairs the converted compression with
			// the original language. ToList fixes each result at mapping time. Unlike the posters
			// and people above, these source collections must be non-null.
			ReadOnlyCollection<AudioProfile> convertedAudioProfiles = new ReadOnlyCollection<AudioProfile>(vodVariant.AudioProfiles.Select(profile => new AudioProfile(ConvertAudioProfile(profile), profile.Language)).ToList());
			ReadOnlyCollection<ProfileVCompression> convertedDrmProfiles = new ReadOnlyCollection<ProfileVCompression>(vodVariant.DRMProfiles.Select(ConvertDrmProfile).ToList());
			ReadOnlyCollection<VideoProfileVResolution> convertedVideoProfiles = new ReadOnlyCollection<VideoProfileVResolution>(vodVariant.VideoProfiles.Select(ConvertVideoProfile).ToList());
			ReadOnlyCollection<Language> subtitleLanguages = new ReadOnlyCollection<Language>(vodVariant.SubtitleLanguages.ToList());
			StreamConfiguration = new StreamConfiguration(convertedAudioProfiles, convertedDrmProfiles, convertedVideoProfiles, subtitleLanguages);
		}

		/// <summary>
		/// Dolby 2.0 and 2.1 map directly; every other source standard falls through to DTS.
		/// </summary>
		private static AudioProfileVCompression ConvertAudioProfile(IAudioProfile audioProfile)
		{
			AudioProfileCompression standard = audioProfile.Standard;
			if (standard == AudioProfileCompression.Dolby2_0)
			{
				return AudioProfileVCompression.Dolby2_0;
			}

			if (standard == AudioProfileCompression.Dolby2_1)
			{
				return AudioProfileVCompression.Dolby2_1;
			}

			return AudioProfileVCompression.DTS;
		}

		/// <summary>
		/// Only the two tvOS profiles are mapped; any other value becomes Unknown.
		/// </summary>
		private static ProfileVCompression ConvertDrmProfile(ProfileCompression drmProfile)
		{
			if (drmProfile == ProfileCompression.TvOSHD)
			{
				return ProfileVCompression.TvOSHD;
			}

			if (drmProfile == ProfileCompression.TvOSSD)
			{
				return ProfileVCompression.TvOSSD;
			}

			return ProfileVCompression.Unknown;
		}

		/// <summary>
		/// SD, HD and UHD_4K map one to one; any other quality falls back to SD.
		/// </summary>
		private static VideoProfileVResolution ConvertVideoProfile(IVideoProfile videoProfile)
		{
			VideoProfileResolution quality = videoProfile.Quality;
			if (quality == VideoProfileResolution.SD)
			{
				return VideoProfileVResolution.SD;
			}

			if (quality == VideoProfileResolution.HD)
			{
				return VideoProfileVResolution.HD;
			}

			if (quality == VideoProfileResolution.UHD_4K)
			{
				return VideoProfileVResolution.UHD_4K;
			}

			return VideoProfileVResolution.SD;
		}

		#endregion

		#region Additional Properties 

		/// <summary>
		/// Protected and virtual, so a subclass can override what is returned; the explicit
		/// IContainer member below returns whatever this property yields.
		/// </summary>
		protected virtual IVODVariant ContainedItem { get; }

		IVODVariant IContainer<IVODVariant>.ContainedItem => ContainedItem;

		#endregion
	}

}
