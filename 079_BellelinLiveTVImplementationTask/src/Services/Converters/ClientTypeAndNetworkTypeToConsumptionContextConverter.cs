using System;
using Bellelin.Core.Conversion;
using Bellelin.LiveTV.API.InformationModel;
using Bellelin.LiveTV.Implementation.TaskBased.InformationModel;

namespace Bellelin.LiveTV.Implementation.TaskBased.Services.Converters
{
    /// <summary>
    /// Converter that converts a composite value of a <see cref="ClientType"/> value and a <see
    /// cref="NetworkType"/> to the equivalent <see cref="ConsumptionContext"/> instance.
    /// </summary>
    public class ClientTypeAndNetworkTypeToConsumptionContextConverter : BaseConverter<Tuple<ClientType, NetworkType>, IConsumptionContext>
    {
        #region | IConverter<...> Members |

        /// <summary>
        /// Returns null for a null source. Only two combinations are supported: set-top box over
        /// IPTV and mobile over OTT. Any other pair throws NotSupportedConsumptionContextException.
        /// </summary>
        protected override IConsumptionContext Convert(Tuple<ClientType, NetworkType> source)
        {
            // Note that we only define the values that deliver client and network types that are currently supported.
            if (source == null)
                return null;

            // Returning the shared static instances means callers get the same objects the
            // entitlement converter uses.
            if (source.Item1 == ClientType.LiveTvStb
                    && source.Item2 == NetworkType.Iptv)
                return ConsumptionContext.ConsumptionContextForIPTV;

            if (source.Item1 == ClientType.Mobile
                    && source.Item2 == NetworkType.Ott)
                return ConsumptionContext.ConsumptionContextForOTT;

            throw new NotSupportedConsumptionContextException(source.Item1, source.Item2);
        }

        #endregion
    }
}
