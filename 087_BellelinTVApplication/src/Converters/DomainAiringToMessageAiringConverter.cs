/*
 * Builds a message-model Airing from a domain airing by copying Id and Start. The Quality value
 * comes from an injected airing-to-quality converter. The public interface method forwards to a
 * protected virtual Convert that a subclass can override.
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Messages.Model;
using Airing = Bellelin.TV.Messages.Model.Airing;

namespace Bellelin.TV.Application.Converters
{
    public class DomainAiringToMessageAiringConverter : IConverter<IAiring, Airing>
    {
        private readonly IConverter<IAiring, Quality>
            _DomainModelAiringToMessageQualityConverter;

        public DomainAiringToMessageAiringConverter(
            IConverter<IAiring, Quality> domainModelAiringToMessageQualityConverter)
        {
            // The quality converter is required; checking it here lets Convert call it without a
            // null test.
            if (domainModelAiringToMessageQualityConverter == null) throw new ArgumentNullException(nameof(domainModelAiringToMessageQualityConverter));

            _DomainModelAiringToMessageQualityConverter = domainModelAiringToMessageQualityConverter;
        }

        Airing IConverter<IAiring, Airing>.Convert(IAiring source)
        {
            return Convert(source);
        }

        protected virtual Airing Convert(IAiring source)
        {
            Airing output = null;

            // A null airing gives a null result, and the quality converter is not called.
            if (source != null)
            {
                output = new Airing
                {
                    Id = source.Id,
                    Start = source.Start,
                    Quality = _DomainModelAiringToMessageQualityConverter.Convert(source)
                };
            }

            return output;
        }
    }
}
