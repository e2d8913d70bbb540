/*
 * Converts a parsed scheduler JSON object into a SchedulerDto. Numbers and strings are read
 * directly, while language, environment and the items array go to injected converters that default
 * to shared SingletonFactory instances. Only 'id' is mandatory; every other field stays null when
 * it is absent.
 */
using System;

namespace Bellelin.TV.Sylatro.CMS.SDK.Services.Converters
{
    using System.Collections.Generic;
    using Bellelin.Core.Conversion;
    using SELTEREL.JSON;
    using Model;

    class GetSchedulerConverter : BaseConverter<JsonObject, SchedulerDto>
    {
        readonly IConverter<string, Language> _LanguageConverter;

        readonly IConverter<string, Environment> _EnvironmentConverter;

        /// <summary>
        /// Converts the whole 'items' array in one call rather than element by element.
        /// </summary>
        readonly IConverter<JsonArray, IReadOnlyList<ISchedulerItem>> _SchedulerItemConverter;

        public GetSchedulerConverter()
            : this(SingletonFactory.LanguageConverter, SingletonFactory.EnvironmentConverter, SingletonFactory.SchedulerItemDtoConverter)
        { }

        public GetSchedulerConverter(IConverter<string, Language> languageConverter,
                                     IConverter<string, Environment> environmentConverter,
                                     IConverter<JsonArray, IReadOnlyList<ISchedulerItem>> schedulerItemConverter)
        {
            _LanguageConverter = languageConverter ?? throw new ArgumentNullException(nameof(languageConverter));
            _EnvironmentConverter = environmentConverter ?? throw new ArgumentNullException(nameof(environmentConverter));
            _SchedulerItemConverter = schedulerItemConverter ?? throw new ArgumentNullException(nameof(schedulerItemConverter));
        }

        protected override SchedulerDto Convert(JsonObject source)
        {
            if (ReferenceEquals(source, null))
                throw new ArgumentNullException(nameof(source));

            uint? id = null;

            string displayName = null;

            Language language = null;

            Environment environment = null;

            IReadOnlyList<ISchedulerItem> items = null;

            // Properties are handled in the order the object yields them. A repeated key
            // overwrites the earlier value, and unknown keys are skipped.
            foreach (var property in source.Properties)
            {
                switch (property.Key)
                {
                    case "id":
                        // A negative or too-large number throws OverflowException, which escapes
                        // this converter; GetSchedulerResponse then wraps it in
                        // SylatroCMSException.
                        id = System.Convert.ToUInt32(property.Value.GetNumber());
                        break;

                    case "displayName":
                        displayName = property.Value.GetString();
                        break;

                    case "language":
                        language = _LanguageConverter.Convert(property.Value.GetString());
                        break;

                    case "environment":
                        // Any environment other than "PRD" throws NotSupportedException here, so
                        // the whole scheduler fails to convert.
                        environment = _EnvironmentConverter.Convert(property.Value.GetString());
                        break;

                    case "items":
                        items = _SchedulerItemConverter.Convert(property.Value.GetArray());
                        break;
                }
            }

            // Checked after the loop because 'id' may appear anywhere among the properties.
            if (!id.HasValue)
                throw new ArgumentException("The field 'id' is missing or invalid.", nameof(source));

            return new SchedulerDto(id.Value, displayName, language, environment, items);
        }
    }
}
