/*
 * Turns a JSON value holding an object into an AgeRatingDto. Only the 'value' property is read,
 * and its string is mapped through the injected value converter.
 */
namespace Bellelin.TV.Sylatro.CMS.SDK.Services.Converters
{
    using System;
    using Bellelin.Core.Conversion;
    using SELTEREL.JSON;
    using Model;

    class AgeRatingConverter : BaseConverter<IJsonValue, IRestriction>
    {
        IConverter<string, AgeRatingValue> _AgeRatingValueConverter;

        public AgeRatingConverter() : this(SingletonFactory.AgeRatingValueConverter) { }

        public AgeRatingConverter(IConverter<string, AgeRatingValue> ageRatingValueConverter)
        {
            _AgeRatingValueConverter = ageRatingValueConverter ?? throw new ArgumentNullException(nameof(ageRatingValueConverter));
        }

        protected override IRestriction Convert(IJsonValue json)
        {
            if (ReferenceEquals(json, null))
                throw new ArgumentNullException(nameof(json));

            var jsonObject = json.GetObject();

            AgeRatingValue ageRatingValue = null;

            // Unknown keys are ignored. If 'value' is absent, the DTO gets a null rating; if it
            // appears twice, the last one wins.
            foreach (var property in jsonObject.Properties)
            {
                switch (property.Key)
                {
                    case "value":
                        // An unsupported string makes the value converter throw
                        // NotSupportedException, which is not caught here.
                        ageRatingValue = _AgeRatingValueConverter.Convert(property.Value.GetString());
                        break;
                }
            }

            return new AgeRatingDto(ageRatingValue);
        }
    }
}
