/*
 * Extends the UI AiringTile with the view-model tile it was built from, so a UI tile can be traced
 * back to its source. Every airing field goes unchanged to the base constructor; only the tile is
 * stored here.
 */
using Android.Net;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Models;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Dynamiccontent.Tiles;
using System;
using Uri = Android.Net.Uri;
using ViewModelPath = Bellelin.TV.DrabeTec.ViewModels.API.ContentPages.Tiles.ITile;

namespace DrabeTec.Droid.Converters.DynamicContent;

internal class AiringTileAdapter : AiringTile
{
    /// <summary>
    /// TileGroupConverter recognises airing tiles by this adapter type when it chooses the EPG wall
    /// layout.
    /// </summary>
    public ViewModelPath Tile { get; }

    /// <summary>
    /// TileConverter passes all arguments by position, so this parameter order must stay aligned
    /// with the call there and with the base constructor.
    /// </summary>
    public AiringTileAdapter(
        string id, Java.Util.Date start, Java.Util.Date end, int watchedProgressSeconds, bool live, bool canWatch,
        bool canReplay, bool scheduledForRecording, bool scheduledForSeriesRecording, bool recorded, bool recording,
        Uri smallLogoUri, Uri photoUri, string programTitle, AdvisedMinimumAge advisedMinimumAge, ProgramMetaVisibility programMetaVisibility,
        Java.Util.Date productionDate, bool isMovie, bool isEpisodeOfSeries, int seasonNumber, int episodeNumber, bool supportsInteractivePlayer,
        string channelName, string genre, string categoryName, bool hasSupportForHearingImpaired, bool hasSupportForVisuallyImpaired, ViewModelPath tile) : base(id, start, end, watchedProgressSeconds, live, canWatch, canReplay, scheduledForRecording, scheduledForSeriesRecording,
            recorded, recording, smallLogoUri, photoUri, programTitle, advisedMinimumAge, programMetaVisibility, productionDate,
            isMovie, isEpisodeOfSeries, seasonNumber, episodeNumber, supportsInteractivePlayer, channelName, genre, categoryName,
            hasSupportForHearingImpaired, hasSupportForVisuallyImpaired
        )
    {
        // A null tile throws ArgumentNullException, but only after the base constructor has
        // already run.
        this.Tile = tile ?? throw new ArgumentNullException(nameof(tile));
    }
}
