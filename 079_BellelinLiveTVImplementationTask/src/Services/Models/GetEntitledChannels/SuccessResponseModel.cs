/*
 * Successful entitled-channels result wrapping the matching channel sequence, which interface
 * callers reach through a protected virtual getter.
 */
using System;
using System.Collections.Generic;
using Bellelin.LiveTV.API.InformationModel;
using Bellelin.LiveTV.API.Service.Models.GetEntitledChannels;

namespace Bellelin.LiveTV.Implementation.TaskBased.Services.Models.GetEntitledChannels
{
    public class SuccessResponseModel
    :
    ISuccessResponseModel
    {
        #region Constructors
        public SuccessResponseModel(
            IEnumerable<IChannel> channels)
        {
            // Null throws ArgumentNullException. An empty sequence is valid, and the sequence is
            // stored without being enumerated.
            MatchingChannels =
                channels
                ??
                throw new ArgumentNullException(nameof(channels));
        }
        #endregion
        #region Implementation of interfaces
        protected virtual IEnumerable<IChannel> MatchingChannels { get; }
        IEnumerable<IChannel> ISuccessResponseModel.MatchingChannels => MatchingChannels;
        #endregion
    }
}
