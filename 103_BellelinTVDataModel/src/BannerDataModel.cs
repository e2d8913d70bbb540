/*
 * Holds a banner's image, action link, text and end date. EndDate starts at DateTime.MaxValue, so
 * it compares later than any real date unless it is set.
 */
using Bellelin.Core.Identification;
using Bellelin.Core.ObjectModel.Validations;
using System;

namespace Bellelin.TV.DataModel
{
    public class BannerDataModel
    {
        public BannerDataModel(string id)
        {
            Id = id;
            this.EndDate = System.DateTime.MaxValue;
        }

        public string Id { get; }

        public Uri Image { get; set; }

        public Uri Action { get; set; }

        public DateTime EndDate { get; set; }

        public string Text { get; set; }
    }
}
