/*
 * Builds a ManualSchedulerItemDto from a JSON object in one pass over its properties. The card
 * type, image and link sub-objects go to three injected converters as they are met. After the
 * loop, the object is accepted only if type is exactly "Manual" and an id was present. The
 * remaining fields are optional and can reach the DTO as null.
 */
using System;
using SELTEREL.JSON;
using Bellelin.Core.Conversion;
using Bellelin.TV.Sylatro.CMS.SDK.Model;

namespace Bellelin.TV.Sylatro.CMS.SDK.Services.Converters
{
    internal class ManualSchedulerItemDtoConverter : BaseConverter<JsonObject, ManualSchedulerItemDto>
    {
        /// <summary>
        /// These three delegates are fixed after construction. The default constructor fills them
        /// from SingletonFactory, and the other constructor takes explicit instances.
        /// </summary>
        private readonly IConverter<string, ManualSchedulerItemCardType> _ManualSchedulerItemCardTypeConverter;
        private readonly IConverter<JsonObject, SchedulerItemImageDto> _SchedulerItemImageConverter;
        private readonly IConverter<JsonObject, SchedulerLinkDto> _SchedulerLinkConverter;

        #region ctor

        public ManualSchedulerItemDtoConverter() : this(SingletonFactory.ManualSchedulerItemCardTypeConverter, SingletonFactory.SchedulerItemImageDtoConverter, SingletonFactory.SchedulerLinkDtoConverter)
        { }

        public ManualSchedulerItemDtoConverter(IConverter<string, ManualSchedulerItemCardType> manualSchedulerItemCardTypeConverter,
                                               IConverter<JsonObject, SchedulerItemImageDto> schedulerItemImageConverter,
                                               IConverter<JsonObject, SchedulerLinkDto> schedulerLinkConverter)
        {
            // Each dependency is null-checked here, so Convert can use them without further
            // checks.
            _ManualSchedulerItemCardTypeConverter = manualSchedulerItemCardTypeConverter ?? throw new ArgumentNullException(nameof(manualSchedulerItemCardTypeConverter));
            _SchedulerItemImageConverter = schedulerItemImageConverter ?? throw new ArgumentNullException(nameof(schedulerItemImageConverter));
            _SchedulerLinkConverter = schedulerLinkConverter ?? throw new ArgumentNullException(nameof(schedulerLinkConverter));
        }

        #endregion ctor

        #region implemented abstract members of BaseConverter

        protected override ManualSchedulerItemDto Convert(JsonObject json)
        {
            if (json == null)
            {
                throw new ArgumentNullException(nameof(json));
            }

            // Nullable id separates a missing id from a real id of 0. cardType, image and link
            // stay null when their keys are absent.
            uint? id = null;
            string title = null;
            string type = null;
            string description = null;
            SchedulerItemImageDto image = null;
            ManualSchedulerItemCardType cardType = null;
            SchedulerLinkDto link = null;

            // Nested values are converted as soon as their key is read, before type is validated.
            // For example, an object with type "Auto" and cardType "Foo" throws
            // NotSupportedException from the card type converter, not the type error below.
            foreach (var item in json.Properties)
            {
                var key = item.Key;

                switch (key)
                {
                    case "title":
                        title = item.Value.GetString();
                        break;

                    case "description":
                        description = item.Value.GetString();
                        break;

                    case "image":
                        // The image value must be a JSON object, and any failure inside the image
                        // converter propagates out of this method.
                        image = _SchedulerItemImageConverter.Convert(item.Value.GetObject());
                        break;

                    case "type":
                        type = item.Value.GetString();
                        break;

                    case "cardType":
                        cardType = _ManualSchedulerItemCardTypeConverter.Convert(item.Value.GetString());
                        break;

                    case "link":
                        link = _SchedulerLinkConverter.Convert(item.Value.GetObject());
                        break;

                    case "id":
                        id = System.Convert.ToUInt32(item.Value.GetNumber());
                        break;
                }
            }

            // Only the exact, case-sensitive text "Manual" passes. A missing, empty or differently
            // cased type raises ArgumentException.
            if (string.IsNullOrEmpty(type) || type != "Manual")
            {
                throw new ArgumentException("The field 'type' is missing or invalid. Type should be Manual.", nameof(json));
            }

            // The id check comes after the type check, so an object lacking both fields reports
            // the type error.
            if (id == null)
            {
                throw new ArgumentException("The field 'id' is missing or invalid.", nameof(json));
            }

            return new ManualSchedulerItemDto(id.Value, title, image, cardType, description, link);
        }

        #endregion implemented abstract members of BaseConverter
    }
}
