/*
 * Builds a multicast configuration for one channel from a (channel, media type profiles) pair. It
 * keeps only the channel's streams that have a multicast URL, picks one of them by profile order,
 * and takes that stream's multicast address and port. A null pair gives a null result.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.LiveTV.API.InformationModel;
using Bellelin.LiveTV.Implementation.TaskBased.InformationModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.LiveTV.Implementation.TaskBased.Services.Converters
{
    public class BTAChannelToMulticastChannelConfigurationConverter : BaseConverter<Tuple<T_Channel, IEnumerable<T_MediaTypeProfile>>, IMulticastChannelConfiguration>
    {
        protected override IMulticastChannelConfiguration Convert(Tuple<T_Channel, IEnumerable<T_MediaTypeProfile>> source)
        {
            MulticastChannelConfiguration multicastChannelConfiguration = null;

            if (source != null)
            {
                var channel = source.Item1;
                var mediaTypeProfiles = source.Item2;
                    
                var channelId = new ChannelIdentifier(channel.ExternalId);

                var multicastStreams = channel.ChannelStreams.FindAll(s => s.ChannelUrl?.Multicast != null).ToList();
                // Profiles are tried in order, and the first one with a matching stream wins: with
                // profiles [A, B] and streams for B then A, the A stream is chosen. If no profile
                // matches, First throws InvalidOperationException.
                var multicastStream = mediaTypeProfiles.Select(mtp => multicastStreams.FirstOrDefault(stream => (stream.MtpId == (string)mtp.Id))).First(stream => stream != null);
                // ushort.Parse throws when the port text is not a number or lies outside 0 to
                // 65535.
                multicastChannelConfiguration = new MulticastChannelConfiguration(channelId, multicastStream.ChannelUrl.Multicast.MulticastIpAddress, ushort.Parse(multicastStream.ChannelUrl.Multicast.Port));
            }

            return multicastChannelConfiguration;
        }
    }
}
