/*
 * Converts a VOD variant into a search result through a single shared instance, returning null for
 * a null variant. The first poster's URL becomes an Android Uri. Metadata visibility is wrapped in
 * an adapter only when it is the concrete VODMetadataVisibility type. The title has every "HD-"
 * removed. The HD flag is set when any listed video resolution is HD. The hearing- and
 * visually-impaired flags are set only when the variant supports them and the Firebase remote
 * config switch for multi-audio and subtitles is on. All of these values are then passed
 * positionally to the VodSearchResult constructor.
 */
using System.Linq;
using Android.Content;
using Android.Net;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Vod;
using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.TV.DrabeTec.ViewModels.API.VOD;
using DrabeTec.Droid.Adapters;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Mappers;
using Uri = Android.Net.Uri;

namespace DrabeTec.Droid.Converters
{
	public class VodVariantToVodSearchResultConverter : BaseConverter<IVODVariant, VodSearchResult>
	{
		public static readonly VodVariantToVodSearchResultConverter Instance = new VodVariantToVodSearchResultConverter();

		private const string HdPrefix = "HD-";

		private VodVariantToVodSearchResultConverter()
		{ }

		protected override VodSearchResult Convert(IVODVariant source)
		{
			if (source == null)
			{
				return null;
			}

			var seriesDetail = source.SeriesDetail;

			var imageResource = source.Posters?.FirstOrDefault()?.ImageUrl;
			Uri imageUri = null;
			if (imageResource != null)
			{
				imageUri = Android.Net.Uri.Parse(imageResource.ToString());
			}

			VodMetadataVisibility visibility = null;
			if (source.MetadataVisibility is VODMetadataVisibility domainMetaData)
			{
				visibility = new CCVMVodMetaVisibiltiyToUiVodMetaVisibilityAdapter(domainMetaData);
			}

			// Replace removes every occurrence, not only a leading one, so "HD-News" becomes
			// "News".
			var title = source.Title?.Replace(HdPrefix, string.Empty);

			// False when the stream configuration or resolution list is missing.
			var variantCanBePlayedInHD = source.StreamConfiguration?.VideoResolutions?.Any(videoResolution => videoResolution == VideoResolution.HD) ?? false;

			var disabilitySupport = source as IDisabilitySupport;
			// The switch is read on each conversion, so a change in remote config affects results
			// converted after it.
			var multiAudioAndSubtitleEnabled = Firebase.RemoteConfig.FirebaseRemoteConfig.Instance.IsMultiAudioAndSubtitleForVodDownloadsEnabled();
			var variantHasSupportForHearingImpaired = disabilitySupport?.HasSupportForHearingImpaired == true && multiAudioAndSubtitleEnabled;
			var variantHasSupportForVisuallyImpaired = disabilitySupport?.HasSupportForVisuallyImpaired == true && multiAudioAndSubtitleEnabled;

			// Duration becomes whole milliseconds, or 0 when missing, so 90 minutes gives 5400000.
			// The series flag depends only on a SeriesId being present, and season and episode
			// fall back to 0.
			return new VodSearchResult(
			   source.Id,
			   title,
			   AdvisedMinimumAgeMapper.Map(source.ParentalRating),
			   source.ReleaseDate?.ToJavaDate(),
			   (long)(source.Duration?.TotalMilliseconds ?? 0),
			   0,
			   source.IsNewRelease == true,
			   seriesDetail?.SeriesId != null,
			   seriesDetail?.SeriesTitle,
			   seriesDetail?.SeasonNumber ?? 0,
			   seriesDetail?.EpisodeNumber ?? 0,
			   imageUri,
			   visibility,
			   source.IsPlayableOnUsedClient == true,
			   variantCanBePlayedInHD,
			   variantHasSupportForHearingImpaired,
			   variantHasSupportForVisuallyImpaired,
			   source.DescriptiveListOfAudioLanguages,
			   source.DescriptiveListOfSubtitleLanguages
		   );
		}
	}
}
