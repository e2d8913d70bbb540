/*
 * Builds a message-layer Airing from a domain airing. It copies the id and start time and derives
 * the quality through an injected converter that receives the whole airing.
 */
using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Messages.Model;
using System;
using System.Text;

namespace Bellelin.TV.Application.Converters
{
    public class DomainAiringToMessageAiringConverter : IConverter<IAiring, Airing>
    {
        private readonly IConverter<IAiring, Quality> _DomainModelAiringToMessageQualityConverter;

        public DomainAiringToMessageAiringConverter(IConverter<IAiring, Quality> domainModelAiringToMessageQualityConverter)
        {
            _DomainModelAiringToMessageQualityConverter =
                domainModelAiringToMessageQualityConverter ?? throw new ArgumentNullException(nameof(domainModelAiringToMessageQualityConverter));
        }

        Airing IConverter<IAiring, Airing>.Convert(IAiring source) => this.Convert(source);

        protected virtual Airing Convert(IAiring source)
        {
            Airing result = null;

            // A null source gives a null result instead of an exception, so callers must handle
            // null output.
            if (source != null)
            {
                result = new Airing()
                {
                    Id = source.Id,
                    Start = source.Start,
                    Quality = _DomainModelAiringToMessageQualityConverter.Convert(source)
                };
            }

            return result;
        }
    }
}
