/*
 * Maps a domain channel onto a UI channel by copying its basic fields, with no current airing
 * attached.
 */
using Bellelin.TV.DomainModel;
using DrabeTec.Droid.Models.Extended;
using System;
using DomainChannel = Bellelin.TV.DomainModel.IChannel;
using UiChannel = DrabeTec.Droid.Models.Extended.ExtendedChannel;

namespace DrabeTec.Droid.Converters.Channels;

public class BasicDomainChannelToUiChannelConverter : Bellelin.Core.Conversion.BaseConverter<DomainChannel, UiChannel>
{
    protected override ExtendedChannel Convert(DomainChannel source)
    {
        // Null input yields null. A channel with no user display number gets -1, a missing logo
        // leaves SmallLogoUrl null, and only the Music subtype marks the channel as radio.
        return source == null ? null : new ExtendedChannel(source)
        {
            Id = source.Id,
            Name = source.Name,
            SmallLogoUrl = source.LogoImageUrl?.AbsoluteUri,
            TvDisplayNumber = source.UsersTVDisplayNumber.GetValueOrDefault(-1),
            BroadcastEnabled = source.IsBroadcastEnabled,
            HdAvailable = source.IsHDEnabled,
            Radio = source.SubTypeOfChannel == ChannelSubType.Music,
            ReplayAvailable = source.IsReplayEnabled
        };
    }
}
