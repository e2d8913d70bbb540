/*
 * Turns a view-model tile into a UI dynamic-content tile by checking what its Content contains.
 * Label-and-background content becomes a LabelAndBackgroundTileAdapter and broadcast content
 * becomes an AiringTileAdapter, and both keep the source tile. Any other content yields null,
 * which TileGroupConverter filters out. The shared instance uses the program-visibility converter
 * for parental metadata visibility.
 */
using Android.Net;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Extensions;
using Mobi.Valrora.Bellelin.Pxtvui.Models;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Dynamiccontent.Tiles;
using Bellelin.Core.Container;
using Bellelin.Core.Conversion;
using Bellelin.Core.Range;
using Bellelin.Core.Sizing;
using Bellelin.Core.Sizing.TwoDimensional;
using Bellelin.TV.Client;
using Bellelin.TV.Media;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.TV.DrabeTec.ViewModels.API.ContentPages.Tiles;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Mappers;
using System;
using System.Linq;
using DomainProgramMetadataVisibility = Bellelin.TV.DomainModel.ProgramMetadataVisibility;
using UiProgramMetaVisibility = Mobi.Valrora.Bellelin.Pxtvui.Models.ProgramMetaVisibility;
using ViewModelPath = Bellelin.TV.DrabeTec.ViewModels.API.ContentPages.Tiles.ITile;
using RecordingStatus = Bellelin.TV.DrabeTec.ViewModels.API.RecordingStatus;

namespace DrabeTec.Droid.Converters.DynamicContent;

public class TileConverter : BaseConverter<ViewModelPath, DynamicContentTile>
{
    public static readonly TileConverter Instance = new TileConverter(
        ProgramVisibilityToUiProgramVisibilityConverter.Instance
    );

    /// <summary>
    /// Requested poster size of 320 by 240, converted with ToPx once when the class loads, used to
    /// pick the best-fitting poster.
    /// </summary>
    private static readonly I2DSizeAware<int> _ThumbnailSize = new Size<int>(320.ToPx(), 240.ToPx());

    private readonly IConverter<DomainProgramMetadataVisibility, UiProgramMetaVisibility> _ProgramMetadataVisibilityConverter;

    private TileConverter(IConverter<DomainProgramMetadataVisibility, UiProgramMetaVisibility> programMetadataVisibilityConverter)
    {
        _ProgramMetadataVisibilityConverter = programMetadataVisibilityConverter ?? throw new ArgumentNullException(nameof(programMetadataVisibilityConverter));
    }

    protected override DynamicContentTile Convert(ViewModelPath source)
    {
        if (source == null)
        {
            return null;
        }

        // Cases are tested in order, so content that matches both containers is treated as
        // label-and-background.
        switch (source.Content)
        {
            case var content when content is IContainer<Bellelin.TV.DrabeTec.ViewModels.Implementation.ContentPages.LabelAndBackgroundTileContent> containc:
                var selected = false;
                // Only selectable tiles carry a selection state; all others are shown unselected.
                if (source is ISelectableTile sourceTile)
                {
                    selected = sourceTile.IsSelected;
                }

                var testContent = containc.ContainedItem;
                var label = testContent.Label;
                // Only the first background entry is used, and only when it is an ImageResource.
                // Otherwise, or when it has no URL, the tile gets a null image URL.
                var background = testContent.Background?.FirstOrDefault();
                return new LabelAndBackgroundTileAdapter(selected, label, (background as ImageResource)?.Url?.AbsoluteUri, source);
            case IContainer<IBroadcast> containedAdapter:
                var broadcast = containedAdapter.ContainedItem;
                // The broadcast must supply RecordingDetails and Program, because both are
                // dereferenced below without a check; genre, category and station use
                // null-conditional access instead.
                var airing = broadcast.RecordingDetails;
                var program = broadcast.Program;
                var station = broadcast.Station;
                var friendlyRating = program?.Genres?.LastOrDefault();
                var categoryName = program?.Category?.Name;
                var recordingStatus = airing.RecordingStatus;
                var scheduledBroadcastTimeFrame = broadcast.ScheduledBroadcastTimeFrame;
                var uri = Android.Net.Uri.Parse(program.RegularPosters.GetPreferredImageResource(_ThumbnailSize.Width, _ThumbnailSize.Height).ImageUrl.ToString());
                // When the station or its logo is missing, the interpolation produces an empty
                // string, and that empty string is what gets parsed.
                var imageUri = Android.Net.Uri.Parse($"{station?.LogoImageSources?.FirstOrDefault()?.ImageUrl}");
                // The program must implement IDisabilitySupport, because the accessibility flags
                // below read this cast result directly.
                var disabilitySupport = program as Bellelin.TV.DrabeTec.ViewModels.API.IDisabilitySupport;
                // Hearing and visual support flags are shown only while this remote-config switch
                // is on.
                var isMultiAudioAndSubtitleForRecordingsAiringsEnabled = Firebase.RemoteConfig.FirebaseRemoteConfig.Instance.IsMultiAudioAndSubtitleForRecordingsAiringsChannelsEnabled();
                var currentTime = DateTime.Now;
                // Live means the current time lies strictly inside the frame. For a frame from
                // 20:00 to 21:00, 20:30 is live, but exactly 20:00 is not.
                var live = scheduledBroadcastTimeFrame.Start < currentTime && scheduledBroadcastTimeFrame.End > currentTime;
                // A movie is a program that is not part of a series and has a production date.
                var isMovie = !program.IsPartOfSeries && program.ProductionDate != null;

                // Watched progress defaults to zero, and the int cast truncates fractions, so 90.7
                // s becomes 90. Playable and replayable default to false, a missing season or
                // episode number becomes 0, and "recorded" is true when either the single or the
                // series recording is recorded.
                return new AiringTileAdapter(
                    broadcast.Id,
                    scheduledBroadcastTimeFrame.Start.ToJavaDate(),
                    scheduledBroadcastTimeFrame.End.ToJavaDate(),
                    (int)broadcast.WatchedProgress.GetValueOrDefault().TotalSeconds,
                    live,
                    broadcast.IsPlayable.GetValueOrDefault(),
                    broadcast.IsReplayable.GetValueOrDefault(),
                    recordingStatus == RecordingStatus.IsPlanned,
                    airing.SeriesRecordingStatus == RecordingStatus.IsPlanned,
                    recordingStatus == RecordingStatus.IsRecorded || airing.SeriesRecordingStatus == RecordingStatus.IsRecorded,
                    recordingStatus == RecordingStatus.IsRecording,
                    imageUri,
                    uri,
                    program.Title,
                    AdvisedMinimumAgeMapper.Map(program.Rating, null),
                    _ProgramMetadataVisibilityConverter.Convert(program.ParentalControlVisibility),
                    program.ProductionDate?.ToJavaDate(),
                    isMovie,
                    program.IsPartOfSeries,
                    program.SeasonNumber ?? 0,
                    program.EpisodeNumber ?? 0,
                    false,
                    station?.Name,
                    friendlyRating,
                    categoryName,
                    disabilitySupport.HasSupportForHearingImpaired && isMultiAudioAndSubtitleForRecordingsAiringsEnabled,
                    disabilitySupport.HasSupportForVisuallyImpaired && isMultiAudioAndSubtitleForRecordingsAiringsEnabled,
                    source
                );
        }

        // Reached for any content that is neither label-and-background nor a broadcast.
        return null;
    }
}
