using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core.Conversion;
using Bellelin.LiveTV.API.InformationModel;

namespace Bellelin.LiveTV.Implementation.TaskBased.Services.Converters
{
    /// <summary>
    /// Converter that converts a <see cref="Tuple"/> containing a <see
    /// cref="BTA.Services.GetChannelsResult"/> instance and seperated list of the preferred
    /// <see cref="T_MediaTypeProfile"/> values, to the equivalent 
    /// <see cref="IEnumerable{T}">typed enumeration</see> of <see cref="IMulticastChannelConfiguration"/>
    /// instances.
    /// </summary>
    public class BTAGetChannelsResultToMutlicastChannelConfigurationsConverter : BaseConverter<Tuple<GetChannelsResult, IEnumerable<T_MediaTypeProfile>>, IEnumerable<IMulticastChannelConfiguration>>
    {
        #region | Constructors |

        public BTAGetChannelsResultToMutlicastChannelConfigurationsConverter(IConverter<Tuple<BTA.Model.T_Channel, IEnumerable<T_MediaTypeProfile>>, IMulticastChannelConfiguration> btaChannelToMulticastChannelConfigurationConverter)
        {
            BTAChannelToMulticastChannelConfigurationConverter = btaChannelToMulticastChannelConfigurationConverter ?? throw new ArgumentNullException(nameof(btaChannelToMulticastChannelConfigurationConverter));
        }

        #endregion

        #region | Properties |

        protected virtual IConverter<Tuple<BTA.Model.T_Channel, IEnumerable<T_MediaTypeProfile>>, IMulticastChannelConfiguration> BTAChannelToMulticastChannelConfigurationConverter { get; }

        #endregion

        #region | IConverter<...> Members |

        /// <summary>
        /// A null tuple gives null. A null channel list or a null media profile list gives an empty
        /// list. Item1 is dereferenced without a check, so a tuple holding a null result throws.
        /// </summary>
        protected override IEnumerable<IMulticastChannelConfiguration> Convert(Tuple<GetChannelsResult, IEnumerable<T_MediaTypeProfile>> source)
        {
            if (source == null)
                return null;

            var results = new List<IMulticastChannelConfiguration>();
            var channels = source.Item1.Response?.BTAResponse?.Channels;
            // The profile list is handed unchanged to each channel conversion, so its order must
            // already express preference.
            var sortedMtpList = source.Item2;

            if (channels is not null && sortedMtpList is not null)
            {
                // Only channels with a multicast stream for one of the profiles are converted, and
                // the rest are dropped silently. A channel whose ChannelStreams is null makes Any
                // throw.
                results.AddRange(channels.Where(c => c.ChannelStreams.Any(s => s.ChannelUrl?.Multicast != null && sortedMtpList.Any(mtp => s.MtpId == (string)mtp.Id))).Select(
                                                c =>
                                                {
                                                    IMulticastChannelConfiguration channelConfiguration = BTAChannelToMulticastChannelConfigurationConverter.Convert(Tuple.Create(c, sortedMtpList));
                                                    return channelConfiguration;
                                                }));
            }

            return results;
        }

        #endregion
    }
}
