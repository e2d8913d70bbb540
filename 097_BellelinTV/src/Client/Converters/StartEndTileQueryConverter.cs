/*
 * Maps a named query to a special tile: a picture tile, grid navigation or VOD category
 * navigation. Unknown names or a null query give null.
 */
using System.Linq;
using Bellelin.Core.Conversion;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.Client.Models;

namespace Bellelin.TV.Client.Converters
{
    public class StartEndTileQueryConverter : IConverter<Query, ISwimLaneItem>
    {
        ISwimLaneItem IConverter<Query, ISwimLaneItem>.Convert(Query source)
        {
            switch (source?.Name)
            {
                case "PiG":
                    return new PIPSwimLaneItem();

                case "goGrid":
                    return new NavigationSwimLaneItem(NavigationSwimLaneItemNavigationType.Grid, null);

                case "goVodCategory":
                    {
                        // The category id comes from the first parameter named "CatExtId". A
                        // missing parameter list or parameter gives a null target.
                        var value = source.Parameters?.FirstOrDefault(param => param.Name == "CatExtId");

                        return new NavigationSwimLaneItem(NavigationSwimLaneItemNavigationType.VODCategory, value?.Value);
                    }

                default:
                    return null;
            }
        }
    }
}
