/*
 * Converts a view-model tile group into a UI tile group. Each tile goes through TileConverter and
 * null results are dropped. The group's named layout style, together with the kinds of converted
 * tiles, then picks the UI layout type. A group with an unknown style name, or with tiles that
 * don't suit its style, becomes null. The shared instance is wired to TileConverter.Instance.
 */
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Dynamiccontent;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Dynamiccontent.Tiles;
using Bellelin.Core.Conversion;
using static Bellelin.TV.BEPContentManagement.Model.TileGroup;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.TV.DrabeTec.ViewModels.API.ContentPages;
using Bellelin.TV.DrabeTec.ViewModels.API.ContentPages.Tiles;
using System;
using System.Linq;

namespace DrabeTec.Droid.Converters.DynamicContent;

public class TileGroupConverter : BaseConverter<ITileGroup, DynamicContentTileGroup>
{
    public static readonly TileGroupConverter Instance = new TileGroupConverter(
        TileConverter.Instance
    );

    private readonly IConverter<ITile, DynamicContentTile> _TileConverter;

    private TileGroupConverter(IConverter<ITile, DynamicContentTile> tileConverter)
    {
        this._TileConverter = tileConverter ?? throw new ArgumentNullException(nameof(tileConverter));
    }

    protected override DynamicContentTileGroup Convert(ITileGroup source)
    {
        if (source == null)
        {
            return null;
        }

        // A null Tiles collection leaves resultList null, so no case matches and the method
        // returns null. Tiles that convert to null are filtered out, so an unsupported tile
        // shrinks the list rather than rejecting the group.
        var resultList = source.Tiles?
            .ToList()?
            .Select((tile) =>
            {
                return _TileConverter.Convert(tile);
            })
            .Where(dynamicContentTile =>
            {
                return dynamicContentTile != null;
            })
            .ToList();

        switch (source.LayoutStyle)
        {
            // Style names are compared exactly and case-sensitively. "wrap" needs every tile to be
            // label-and-background, and an empty list passes TrueForAll, so an empty group still
            // gets the layout.
            case var style when resultList != null && style is UINamedLayoutStyle named && "wrap" == named.StyleName:
                if (resultList.TrueForAll(t => t is LabelAndBackgroundTileAdapter))
                {
                    return new DynamicContentTileGroupAdapter(resultList, DynamicContentTileGroupLayoutType.ContentWallXLabelAndBackground, source.Title, source.Tiles.CanPerformIncrementalLoad, source);
                }

                break;
            case var style when resultList != null && style is UINamedLayoutStyle named && "Swimlane_sticky" == named.StyleName:
                // A single label tile whose source is not selectable rejects the whole sticky
                // swimlane.
                if (resultList.TrueForAll(t => t is LabelAndBackgroundTileAdapter labelAndBackgroundTileAdapter && labelAndBackgroundTileAdapter.Tile is ISelectableTile))
                {
                    return new DynamicContentTileGroupAdapter(resultList, DynamicContentTileGroupLayoutType.SwimlaneStickyXLabelAndBackground, source.Title, source.Tiles.CanPerformIncrementalLoad, source);
                }

                break;
            case var style when resultList != null && style is UINamedLayoutStyle named && "EPG_Wall" == named.StyleName:
                // Accepts only airing tiles; for example, two airing tiles and one label tile give
                // null.
                if (resultList.TrueForAll(t => t is AiringTileAdapter))
                {
                    return new DynamicContentTileGroupAdapter(resultList, DynamicContentTileGroupLayoutType.ContentWallXAiring, source.Title, source.Tiles.CanPerformIncrementalLoad, source);
                }

                break;
            case var style when resultList != null && style is UINamedLayoutStyle named && "EqualWidthFillingChildren_sticky" == named.StyleName:
                // The search-box swimlane takes whatever tiles converted, without checking their
                // kinds.
                return new DynamicContentTileGroupAdapter(resultList, DynamicContentTileGroupLayoutType.SwimlaneStickyXSearchbox, source.Title, source.Tiles.CanPerformIncrementalLoad, source);
            case var style when resultList != null && style is UINamedLayoutStyle named && "SortMenu" == named.StyleName:
                // The sort menu uses the same selectable label-tile check as the sticky swimlane.
                if (resultList.TrueForAll(t => t is LabelAndBackgroundTileAdapter tile && tile.Tile is ISelectableTile))
                {
                    return new DynamicContentTileGroupAdapter(resultList, DynamicContentTileGroupLayoutType.SwimlaneStickyXSorting, source.Title, source.Tiles.CanPerformIncrementalLoad, source);
                }

                break;
        }

        // Each break above lands here, so a style whose tile check fails returns null rather than
        // a fallback layout.
        return null;
    }
}
