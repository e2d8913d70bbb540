/*
 * Chooses the message quality for a channel from its HD flag: HD when IsHDEnabled is true, SD
 * otherwise.
 */
using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Messages.Model;
using System;
using System.Text;

namespace Bellelin.TV.Application.Converters
{
    public class DomainChannelToMessageQualityConverter : IConverter<IChannel, Quality>
    {
        /// <summary>
        /// The source is read without a null check, so a null channel throws
        /// NullReferenceException.
        /// </summary>
        protected virtual Quality Convert(IChannel source)
        {
            Quality quality = Quality.SD;

            if (source.IsHDEnabled)
                quality = Quality.HD;
            else
                quality = Quality.SD;

            return quality;
        }

        Quality IConverter<IChannel, Quality>.Convert(IChannel source) => Convert(source);
    }
}
