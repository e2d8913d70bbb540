/*
 * Derives a message Quality from a domain airing's IsHD flag: true gives HD, and anything else
 * gives SD.
 */
using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Messages.Model;

namespace Bellelin.TV.Application.Converters
{
    public class DomainAiringToMessageQualityConverter : IConverter<IAiring, Quality>
    {
        protected virtual Quality Convert(IAiring source)
        {
            Quality output = Quality.Unknown;

            // Comparing with true means null and false both fall to SD, so the initial Unknown is
            // always overwritten. The airing itself must be non-null.
            if (source.IsHD == true)
            {
                output = Quality.HD;
            }
            else
            {
                output = Quality.SD;
            }

            return output;
        }

        Quality IConverter<IAiring, Quality>.Convert(IAiring source)
        {
            return Convert(source);
        }
    }
}
