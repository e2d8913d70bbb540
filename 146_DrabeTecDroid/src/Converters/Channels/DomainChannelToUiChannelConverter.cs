/*
 * Builds a UI channel in two steps: an injected basic converter copies the channel fields, then an
 * injected airing converter fills in the current airing. Both converters are required at
 * construction and throw ArgumentNullException when missing.
 */
using Mobi.Valrora.Bellelin.Pxtvui.Models.Airing;
using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel;
using DrabeTec.Droid.Models.Extended;
using System;

using DomainChannel = Bellelin.TV.DomainModel.IChannel;
using UiChannel = DrabeTec.Droid.Models.Extended.ExtendedChannel;
using Airing = Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.Airing;

namespace DrabeTec.Droid.Converters.Channels;

public class DomainChannelToUiChannelConverter : BaseConverter<DomainChannel, UiChannel>
{
    protected IConverter<IAiring, ExtendedAiring> AiringConverter { get; }
    protected IConverter<DomainChannel, ExtendedChannel> BasicChannelConverter { get; }

    public DomainChannelToUiChannelConverter(IConverter<IAiring, ExtendedAiring> airingConverter, IConverter<DomainChannel, ExtendedChannel> channelConverter)
    {
        AiringConverter = airingConverter ?? throw new ArgumentNullException(nameof(airingConverter));
        BasicChannelConverter = channelConverter ?? throw new ArgumentNullException(nameof(channelConverter));
    }

    protected override ExtendedChannel Convert(DomainChannel source)
    {
        if (source == null)
        {
            return null;
        }

        // The airing is converted only when the basic converter returned a channel. The cast below
        // requires the converted value to be an Airing.
        var res = BasicChannelConverter.Convert(source);
        if (res != null)
        {
            res.CurrentAiring = (Airing)AiringConverter.Convert(source.CurrentAiring);
        }

        return res;
    }
}
