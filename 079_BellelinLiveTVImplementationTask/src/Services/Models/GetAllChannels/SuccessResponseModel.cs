/*
 * Successful get-all-channels result that wraps the channel sequence and exposes it through the
 * interface via a protected virtual getter.
 */
using System;
using System.Collections.Generic;
using Bellelin.LiveTV.API.InformationModel;
using Bellelin.LiveTV.API.Service.Models.GetAllChannels;

namespace Bellelin.LiveTV.Implementation.TaskBased.Services.Models.GetAllChannels
{
    public class SuccessResponseModel
    : ISuccessResponseModel
    {
        #region Constructors
        public SuccessResponseModel(
            IEnumerable<IChannel> channels)
        {
            // A null sequence throws ArgumentNullException, while an empty one is accepted. The
            // sequence is stored as given and is not enumerated here.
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
