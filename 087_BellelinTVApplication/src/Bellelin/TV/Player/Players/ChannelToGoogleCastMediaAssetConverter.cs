/*
 * Turns a channel into a GoogleCastChannel carrying its ID, logo, display number, HD and replay
 * flags, and name. A null channel gives null.
 */
using Bellelin.Core;
using Bellelin.Core.Conversion;
using Bellelin.Core.Identification;
using Bellelin.GoogleCast.Discovery;
using Bellelin.TV.DomainModel;

using System;


namespace Bellelin.TV.Player.Players
{
    public class ChannelToGoogleCastMediaAssetConverter : BaseConverter<IChannel, IGoogleCastMediaAsset>
    {
        #region BaseConverter<IChannel, IGoogleCastMediaAsset> Members

        protected override IGoogleCastMediaAsset Convert(IChannel source)
        {
            if (source == null)
            {
                return null;
            }

            // A channel without a user display number sends the default value of that number's
            // type.
            return new GoogleCastChannel(source.Id, source.LogoImageUrl, source.UsersTVDisplayNumber.GetValueOrDefault(), source.IsHDEnabled, source.IsReplayEnabled, source.Name);
        }

        #endregion
    }
} // namespace Bellelin.TV.Player.Players
