/*
 * Maps a domain VOD metadata visibility object onto the UI visibility model, reading every missing
 * flag as "show". The explicit interface method forwards to a protected virtual overload that also
 * accepts null, which subclasses can override.
 */
using Mobi.Valrora.Bellelin.Pxtvui.Models.Vod;
using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel;

namespace DrabeTec.Droid.Converters.Vod
{
    public class DomainVodMetadataVisibilityToUiMetadataVisibilityConverter :
        IDomainVodMetadataVisibilityToUiMetadataVisibilityConverter
    {
        VodMetadataVisibility IConverter<VODMetadataVisibility, VodMetadataVisibility>.Convert(
            VODMetadataVisibility source) =>
            Convert(source);

        /// <summary>
        /// A null source gives a default-constructed model, so its flags are whatever the UI type
        /// initialises. Otherwise each null flag becomes true: ShowPlot null gives ShouldShowPlot
        /// true, while ShowPlot false stays false. ShowSynopsis feeds ShouldShowDescription.
        /// </summary>
        protected virtual VodMetadataVisibility Convert(VODMetadataVisibility? source) =>
            source is null
                ? new()
                : new VodMetadataVisibility
                {
                    ShouldShowActors = source.ShowActors ?? true,
                    ShouldShowDirectors = source.ShowDirectors ?? true,
                    ShouldShowDuration = source.ShowDuration ?? true,
                    ShouldShowGenre = source.ShowGenre ?? true,
                    ShouldShowImages = source.ShowImages ?? true,
                    ShouldShowPlot = source.ShowPlot ?? true,
                    ShouldShowStream = source.ShowStream ?? true,
                    ShouldShowTitle = source.ShowTitle ?? true,
                    ShouldShowDescription = source.ShowSynopsis ?? true
                };
    }
}
