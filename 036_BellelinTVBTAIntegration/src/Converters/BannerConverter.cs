/*
 * Turns a BTA banner into a BannerDataModel, parsing the image URL and action page into Uri
 * objects and defaulting a missing end date. A null banner gives null.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;
using System;

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class BannerConverter : IConverter<T_BTABanner, BannerDataModel>
    {
        BannerDataModel IConverter<T_BTABanner, BannerDataModel>.Convert(T_BTABanner source)
        {
            if (source == null) return null;

            // The Uri constructor throws on a null or malformed string, so both the image URL and
            // the action page must be well-formed.
            return new BannerDataModel(null)
            {
                Image = new Uri(source.ImageUrl),
                Action = new Uri(source.BannerAdActionLink.IMLPage),
                EndDate = source.EndDate.GetValueOrDefault(),
                Text = source.Text
            };
        }
    }
}
