/*
 * Turns a BTA channel listing into API channels by running each BTA channel through the injected
 * per-channel converter and collecting the results in source order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.BTA.Services;
using Bellelin.Core.Conversion;
using Bellelin.LiveTV.API.InformationModel;

namespace Bellelin.LiveTV.Implementation.TaskBased.Services.Converters
{
    /// <summary>
    /// Converter that converts a <see cref="BTA.Services.GetChannelsResult"/> instance to the
    /// equivalent <see cref="IEnumerable{T}">typed enumeration</see> of <see cref="IChannel"/>
    /// instances.
    /// </summary>
    public class BTAGetChannelsResultToChannelsConverter : BaseConverter<GetChannelsResult, IEnumerable<IChannel>>
    {
        #region | Constructors |

        /// <summary>
        /// The per-channel converter is required, so a null one fails at construction rather than
        /// on the first conversion.
        /// </summary>
        public BTAGetChannelsResultToChannelsConverter(IConverter<BTA.Model.T_Channel, IChannel> btaChannelToChannelConverter)
        {
            BTAChannelToChannelConverter = btaChannelToChannelConverter ?? throw new ArgumentNullException(nameof(btaChannelToChannelConverter));
        }

        #endregion

        #region | Properties |

        protected virtual IConverter<BTA.Model.T_Channel, IChannel> BTAChannelToChannelConverter { get; }

        #endregion

        #region | IConverter<...> Members |

        protected override IEnumerable<IChannel> Convert(GetChannelsResult source)
        {
            // A null result returns null, while a result without a channel list returns an empty
            // list, so callers must tell the two apart.
            if (source == null)
                return null;

            var results = new List<IChannel>();
            var channels = source.Response?.BTAResponse?.Channels;

            if (channels != null)
            {
                // AddRange enumerates the lazy Select at once, so every channel is converted
                // inside this call and any exception from the inner converter escapes from here.
                // Whatever the inner converter returns, null included, is added to the list.
                results.AddRange(channels.Select(
                                                c =>
                                                {
                                                    IChannel channel = BTAChannelToChannelConverter.Convert(c);
                                                    return channel;
                                                }));
            }

            return results;
        }

        #endregion
    }
}
