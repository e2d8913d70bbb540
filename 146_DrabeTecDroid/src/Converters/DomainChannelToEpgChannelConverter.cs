/*
 * Maps a domain channel to a lightweight EPG channel header. A null channel gives null, and -1
 * stands in when the user's TV display number is unknown.
 */
using Mobi.Valrora.Bellelin.Pxtvui.Models.Channel;
using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel;

namespace DrabeTec.Droid.Converters
{
    public class DomainChannelToEpgChannelConverter : BaseConverter<IChannel, EpgChannel>
    {
        public static readonly DomainChannelToEpgChannelConverter Instance = new DomainChannelToEpgChannelConverter();

        protected override EpgChannel Convert(IChannel source)
        {
            if (source == null)
                return null;

            return new EpgChannel
            {
                Id = source.Id,
                Name = source.Name,
                SmallLogoUrl = source.LogoImageUrl?.AbsoluteUri,
                TvDisplayNumber = source.UsersTVDisplayNumber ?? -1,
            };
        }
    }
}
