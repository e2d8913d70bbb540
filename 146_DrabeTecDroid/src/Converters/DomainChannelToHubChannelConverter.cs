/*
 * Builds the hub screen's channel model from a domain channel, copying name, id, logo address and
 * current-airing flags. The second overload can also copy the current airing's times, title, photo
 * and age rating. Any null along a source chain leaves that field null, and leaves the boolean
 * flags false.
 */
using Mobi.Valrora.Bellelin.Pxtvui.Models.Channel;
using Bellelin.TV.DomainModel;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Mappers;
using DrabeTec.Droid.Models.Extended;

namespace DrabeTec.Droid.Converters
{
    public class DomainChannelToHubChannelConverter : IDomainChannelToHubChannelConverter
    {
        /// <summary>
        /// Always includes the lazily loaded airing and program details.
        /// </summary>
        public ExtendedHubChannel Convert(IChannel source)
        {
            return this.Convert(source, true);
        }

        /// <summary>
        /// Passing false gives a lighter model with the airing times, program title, photo and age
        /// rating left unset.
        /// </summary>
        public ExtendedHubChannel Convert(IChannel source, bool withLazyLoadedProperties)
        {
            ExtendedHubChannel channel = new ExtendedHubChannel()
            {
                Name = source?.Name,
                Id = source?.Id,
                SmallLogoUrl = source?.LogoImageUrl?.AbsoluteUri,
                Source = source,
                CanReplayCurrentAiring = source?.CurrentAiring?.CanReplay ?? false,
                CurrentAiringScheduledForRecording = source?.CurrentAiring?.IsScheduledForRecording ?? false,
            };
            
            ExtendedHubChannel ret = channel;
            if (withLazyLoadedProperties)
            {
                // If the source or its current airing is null, the null-conditional chain skips
                // ToJavaDate and AiringStart and AiringEnd stay null.
                ret.AiringStart = source?.CurrentAiring?.Start.ToJavaDate();
                ret.AiringEnd = source?.CurrentAiring?.End.ToJavaDate();
                ret.ProgramTitle = source?.CurrentAiring?.Program?.Title;
                ret.ProgramPhotoUrl = source?.CurrentAiring?.Program?.ImageUrl?.AbsoluteUri;

                // A null parental rating, from any missing link in the chain, is passed straight
                // to the mapper.
                ret.ProgramAdvisedMinimumAge = AdvisedMinimumAgeMapper.Map(source?.CurrentAiring?.Program?.ParentalRating);

                ret.CanReplayCurrentAiring = source?.CurrentAiring?.CanReplay ?? false;
                ret.CurrentAiringScheduledForRecording = source?.CurrentAiring?.IsScheduledForRecording ?? false;
            }
            return ret;
        }
    }
}
