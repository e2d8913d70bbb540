/*
 * Mutable request that holds only the channels whose current airings are wanted, as data-model
 * types; Channels stays null until assigned.
 */
using System.Collections.Generic;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services;
namespace Bellelin.TV.DomainModelServices
{
    internal class GetCurrentAiringsRequest : Services.AiringService.IGetCurrentAiringsRequest
    {
        public ICollection<IChannelDataModel> Channels
        {
            get; set;
        }
        public GetCurrentAiringsRequest()
        {
        }
    }
}
