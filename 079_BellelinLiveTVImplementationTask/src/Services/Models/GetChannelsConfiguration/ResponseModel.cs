/*
 * Result of the channels-configuration query, holding the multicast channel configurations that
 * MulticastConfigurationCapability builds with its converter and returning them through the
 * interface.
 */
using System;
using System.Collections.Generic;
using Bellelin.LiveTV.API.InformationModel;
using Bellelin.LiveTV.API.Service.Models.GetChannelsConfiguration;

namespace Bellelin.LiveTV.Implementation.TaskBased.Services.Models.GetChannelsConfiguration
{
    public class ResponseModel
    :
    IResponseModel
    {
        #region Constructors
        public ResponseModel(
            IEnumerable<IMulticastChannelConfiguration> multicastChannelConfigurations)
        {
            // A null sequence throws ArgumentNullException. The converter output is kept by
            // reference, without being enumerated or copied.
            MulticastChannelConfigurations =
                multicastChannelConfigurations
                ??
                throw new ArgumentNullException(nameof(multicastChannelConfigurations));
        }
        #endregion
        #region Implementation of interfaces
        protected virtual IEnumerable<IMulticastChannelConfiguration> MulticastChannelConfigurations { get; }
        IEnumerable<IMulticastChannelConfiguration> IResponseModel.MulticastChannelConfigurations => MulticastChannelConfigurations;
        #endregion
    }
}
