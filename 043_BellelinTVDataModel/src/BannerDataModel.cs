/*
 * Banner with an id fixed at construction; EndDate starts at DateTime.MaxValue, not the DateTime
 * default of MinValue, until a caller sets it.
 */
using System;
using Bellelin.Core.Identification;

namespace Bellelin.TV.DataModel
{
    public class BannerDataModel
    {
        public BannerDataModel(string id)
        {
            Id = id;
            EndDate = DateTime.MaxValue;
        }

        public string Id { get; }

        public Uri Image { get; set; }

        public Uri Action { get; set; }

        public DateTime EndDate { get; set; }

        public string Text { get; set; }
    }
}
