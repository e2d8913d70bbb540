/*
 * Builds a SchedulerLinkDto from a link JSON object. It parses "url" into a Uri and passes the
 * "target" string through the injected LinkTarget converter, which is
 * SingletonFactory.LinkTargetConverter by default. Neither field is required: a missing key leaves
 * its value null and the DTO is still built. Keys other than these two are ignored.
 */
using System;
using System.Text;
using SELTEREL.JSON;
using Bellelin.Core.Conversion;
using Bellelin.TV.Sylatro.CMS.SDK.Model;

namespace Bellelin.TV.Sylatro.CMS.SDK.Services.Converters
{
    internal class SchedulerLinkDtoConverter : BaseConverter<JsonObject, SchedulerLinkDto>
    {
        private readonly IConverter<string, LinkTarget> _LinkTargetConverter;

        public SchedulerLinkDtoConverter()
            : this(SingletonFactory.LinkTargetConverter)
        {
        }

        public SchedulerLinkDtoConverter(IConverter<string, LinkTarget> linkTargetConverter)
        {
            _LinkTargetConverter =
                linkTargetConverter ?? throw new ArgumentNullException(nameof(linkTargetConverter));
        }

        protected override SchedulerLinkDto Convert(JsonObject json)
        {
            if (json == null)
            {
                throw new ArgumentNullException(nameof(json));
            }

            LinkTarget linkTarget = null;
            Uri url = null;

            foreach (var jsonKeyValuePair in json.Properties)
            {
                switch (jsonKeyValuePair.Key)
                {
                    case "url":
                        // Unlike channelUrl in VideoDtoConverter, an empty url is not skipped
                        // here, and the Uri constructor throws UriFormatException.
                        url = new Uri(jsonKeyValuePair.Value.GetString());
                        break;
                    case "target":
                        linkTarget = _LinkTargetConverter.Convert(jsonKeyValuePair.Value.GetString());
                        break;
                }
            }

            return new SchedulerLinkDto(url, linkTarget);
        }
    }
}
