/*
 * Extends the UI tile group with the view-model tile group it came from. The tile list, layout
 * type, title and incremental-load flag go to the base constructor, and a null source group throws
 * ArgumentNullException.
 */
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Dynamiccontent;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Dynamiccontent.Tiles;
using Bellelin.TV.DrabeTec.ViewModels.API.ContentPages;
using System;
using System.Collections.Generic;
using ViewModelPath = Bellelin.TV.DrabeTec.ViewModels.API.ContentPages.ITileGroup;

namespace DrabeTec.Droid.Converters.DynamicContent;

internal class DynamicContentTileGroupAdapter : DynamicContentTileGroup
{
    public ViewModelPath TileGroup { get; }

    public DynamicContentTileGroupAdapter(List<DynamicContentTile> tilesList, DynamicContentTileGroupLayoutType layoutType, string title, bool canPerformIncrementalLoad, ViewModelPath tileGroup) :base(tilesList, layoutType, title, canPerformIncrementalLoad)
    {
        this.TileGroup = tileGroup ?? throw new ArgumentNullException(nameof(tileGroup));
    }
}
