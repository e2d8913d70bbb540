namespace Bellelin.TV.BTAIntegration.Converters
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using BTA.Model;
    using Bellelin.Core.Conversion;
    using Bellelin.Core.Providers;
    using Model;

    /// <summary>
    /// Provides a <see cref="IConverter{T_TOP_MediaAssetsList, Boolean}"/> that converts trailer assets to a determination whether the media has a trailer.
    /// </summary>
    public class T_TOP_MediaAssetsListToHasTrailerConverter : IConverter<T_TOP_MediaAssetsList, bool>
    {
        /// <summary>
        /// Initializes an instance of <see cref="T_TOP_MediaAssetsListToHasTrailerConverter"/>.
        /// </summary>
        /// <param name="mediaStreamingProfilesProvider">The <see cref="IValueProvider{IEnumerable{MediaStreamingProfileType}}"/> that provides the user's media streaming profiles.</param>
        /// <param name="stringToMediaStreamingProfileTypeConverter">The <see cref="IConverter{String, MediaStreamingProfileType}"/> that converts string identifiers
        /// into <see cref="MediaStreamingProfileType"/>.</param>
        /// <exception cref="ArgumentNullException">
        /// Thrown when either <paramref name="mediaStreamingProfilesProvider"/> or <paramref name="stringToMediaStreamingProfileTypeConverter"/> is <c>null</c>.
        /// </exception>
        public T_TOP_MediaAssetsListToHasTrailerConverter(
            IValueProvider<IEnumerable<MediaStreamingProfileType>> mediaStreamingProfilesProvider,
            IConverter<string, MediaStreamingProfileType> stringToMediaStreamingProfileTypeConverter)
        {
            MediaStreamingProfilesProvider = mediaStreamingProfilesProvider ?? throw new ArgumentNullException(nameof(mediaStreamingProfilesProvider));
            StringToMediaStreamingProfileTypeConverter = stringToMediaStreamingProfileTypeConverter ?? throw new ArgumentNullException(nameof(stringToMediaStreamingProfileTypeConverter));
        }

        /// <summary>
        /// Gets the <see cref="IValueProvider{IEnumerable{MediaStreamingProfileType}}"/> that provides the user's media streaming profiles.
        /// </summary>
        /// <value>
        /// The media streaming profiles provider.
        /// </value>
        protected virtual IValueProvider<IEnumerable<MediaStreamingProfileType>> MediaStreamingProfilesProvider { get; }

        /// <summary>
        /// Gets the <see cref="IConverter{String, MediaStreamingProfileType}"/> that converts string identifiers into <see cref="MediaStreamingProfileType"/>.
        /// </summary>
        /// <value>
        /// The string to media streaming profile type converter.
        /// </value>
        protected virtual IConverter<string, MediaStreamingProfileType> StringToMediaStreamingProfileTypeConverter { get; }

        /// <summary>
        /// Converter the specified <see cref="T_TOP_MediaAssetsList"/> to a boolean value indicating whether the asset has a trailer.
        /// </summary>
        /// <param name="source">The media assets.</param>
        /// <returns><c>true</c> when the media asset collection contains an asset that is a trailer; otherwise <c>false</c>.</returns>
        protected virtual bool Convert(T_TOP_MediaAssetsList source)
        {
            // An empty or null asset list means no trailer, without asking for the user's
            // profiles.
            if (source == null || !source.Any())
            {
                return false;
            }

            // Profiles are fetched on every call, so a profile change applies to the next
            // conversion.
            var mediaStreamingProfiles = MediaStreamingProfilesProvider.GetValue();
            // A user with no streaming profiles never has a trailer, even when preview assets
            // exist.
            if (mediaStreamingProfiles == null || !mediaStreamingProfiles.Any())
            {
                return false;
            }

            // ANY means any asset with a non-blank preview counts, whatever its MTP.
            if (mediaStreamingProfiles.Contains(MediaStreamingProfileType.ANY))
            {
                foreach (var asset in source)
                {
                    if (!string.IsNullOrWhiteSpace(asset.PreviewAsset))
                    {
                        return true;
                    }
                }
                return false;
            }

            foreach (var asset in source)
            {
                // Otherwise the asset's MTP id must convert to a profile the user holds; assets
                // whose MTP does not convert are skipped. A null MTP throws here.
                var mediaStreamingProfile = StringToMediaStreamingProfileTypeConverter.Convert(asset.MTP.ExternalId);

                // The first matching asset ends the search.
                if (mediaStreamingProfile != null && mediaStreamingProfiles.Contains(mediaStreamingProfile) && !string.IsNullOrWhiteSpace(asset.PreviewAsset))
                {
                    return true;
                }
            }
            return false;
        }

        bool IConverter<T_TOP_MediaAssetsList, bool>.Convert(T_TOP_MediaAssetsList source)
        {
            return Convert(source);
        }
    }
}
