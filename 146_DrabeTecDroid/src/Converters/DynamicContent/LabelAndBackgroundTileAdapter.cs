/*
 * Extends the UI label-and-background tile with its source view-model tile, which
 * TileGroupConverter checks for ISelectableTile; a null tile throws ArgumentNullException.
 */
using Mobi.Valrora.Bellelin.Pxtvui.Models.Dynamiccontent.Tiles;
using Bellelin.TV.DrabeTec.ViewModels.API.ContentPages.Tiles;
using System;
using ViewModelPath = Bellelin.TV.DrabeTec.ViewModels.API.ContentPages.Tiles.ITile;

namespace DrabeTec.Droid.Converters.DynamicContent;

internal class LabelAndBackgroundTileAdapter : LabelAndBackgroundTile
{
    public ViewModelPath Tile { get; }

    public LabelAndBackgroundTileAdapter(bool selected, string label, string imageUrl, ViewModelPath tile) : base(selected, label, imageUrl)
    {
        this.Tile = tile ?? throw new ArgumentNullException(nameof(tile));
    }
}
