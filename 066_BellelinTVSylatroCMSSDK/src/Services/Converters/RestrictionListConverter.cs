/*
 * Converts a JSON array of restriction objects into a read-only list of IRestriction and routes
 * each element by its "type" string. Only "AgeRating" elements are converted, through the injected
 * converter, which is SingletonFactory.AgeRatingConverter by default. Elements of any other type
 * are dropped silently, so the result can be shorter than the input, or empty.
 */
using System;
using System.Collections.Generic;
using SELTEREL.JSON;
using Bellelin.Core.Conversion;
using Bellelin.TV.Sylatro.CMS.SDK.Model;

namespace Bellelin.TV.Sylatro.CMS.SDK.Services.Converters
{
    internal class RestrictionListConverter : BaseConverter<JsonArray, IReadOnlyList<IRestriction>>
    {
        private readonly IConverter<JsonObject, IRestriction> _AgeRatingConverter;

        public RestrictionListConverter()
            : this(SingletonFactory.AgeRatingConverter)
        {
        }

        public RestrictionListConverter(IConverter<JsonObject, IRestriction> restrictionConverter)
        {
            _AgeRatingConverter = restrictionConverter ?? throw new ArgumentNullException(nameof(restrictionConverter));
        }

        protected override IReadOnlyList<IRestriction> Convert(JsonArray json)
        {
            if (json == null)
            {
                throw new ArgumentNullException(nameof(json));
            }

            List<IRestriction> restrictionDtoList = new List<IRestriction>();
            foreach (var jsonNodeSchedulerItem in json.Values)
            {
                var restritionType = ((JsonObject)jsonNodeSchedulerItem).Properties["type"].GetString();
                switch (restritionType)
                {
                    case "AgeRating":
                        restrictionDtoList.Add(_AgeRatingConverter.Convert(jsonNodeSchedulerItem.GetObject()));
                        break;
                }
            }

            // ToArray returns a fixed-size array, so a caller cannot cast the result back to a
            // list and add restrictions to it.
            return restrictionDtoList.ToArray();
        }
    }
}
