/*
 * Maps a banner data model to a swim-lane item by copying Image, Action and Text; the interface
 * method forwards to a protected virtual that subclasses can override.
 */
using Bellelin.Core.Conversion;
using Bellelin.TV.Client.Models;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Application.Converters
{
    public class BannerConverter : IConverter<BannerDataModel, BannerSwimLaneItem>
    {
        BannerSwimLaneItem IConverter<BannerDataModel, BannerSwimLaneItem>.Convert(BannerDataModel source) => Convert(source);

        protected virtual BannerSwimLaneItem Convert(BannerDataModel source)
        {
            // A null source throws NullReferenceException here, and no other fields of the item
            // are set.
            var bannerSwimLaneItem = new BannerSwimLaneItem
            {
                Image = source.Image,
                Action = source.Action,
                Text = source.Text
            };

            return bannerSwimLaneItem;
        }
    }
}
