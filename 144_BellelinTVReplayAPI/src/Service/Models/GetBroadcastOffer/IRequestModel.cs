/*
 * Input for the offer of one broadcast, given the asking account and the consumption contexts to
 * cover.
 */
using System.Collections.Generic;
using Bellelin.TV.Model;
using Bellelin.TVReplay.API.InformationModel;

namespace Bellelin.TVReplay.API.Service.Models.GetBroadcastOffer
{
    public interface IRequestModel
    {
        BroadcastIdentifier BroadcastId { get; }
        AccountIdentifier AccountId { get; }
        IEnumerable<IConsumptionContext> MediaConsumptionContexts { get; }
    }
}
