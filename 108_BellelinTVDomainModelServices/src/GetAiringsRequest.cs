/*
 * Mutable request that carries the channels and the From–To time window for an airings query,
 * using data-model channel types; all properties start unset.
 */
using System;
using System.Collections.Generic;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services;
namespace Bellelin.TV.DomainModelServices
{
    internal class GetAiringsRequest : Services.AiringService.IGetAiringsRequest
    {
        public ICollection<IChannelDataModel> Channels
        {
            get; set;
        }
        public DateTime From
        {
            get; set;
        }
        public DateTime To
        {
            get; set;
        }
        public GetAiringsRequest()
        {
        }
    }
}
