/*
 * Copies the image, action and text of a banner data model into a new swim-lane item; a null
 * source throws NullReferenceException at the first property read.
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.TV.Client.Models;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Application.Converters
{
    public class BannerConverter : IConverter<BannerDataModel, BannerSwimLaneItem>
    {
        BannerSwimLaneItem IConverter<BannerDataModel, BannerSwimLaneItem>.Convert(BannerDataModel source)
        {
            return Convert(source);
        }

        protected virtual BannerSwimLaneItem Convert(BannerDataModel source)
        {
            return new BannerSwimLaneItem
            {
                Image = source.Image,
                Action = source.Action,
                Text = source.Text,
            };
        }
    }
}
