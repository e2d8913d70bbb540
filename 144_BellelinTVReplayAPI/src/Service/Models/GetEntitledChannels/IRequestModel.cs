/*
 * Input for listing the channels an account is entitled to, per given consumption context.
 */
using System.Collections.Generic;
using Bellelin.TV.Model;
using Bellelin.TVReplay.API.InformationModel;

namespace Bellelin.TVReplay.API.Service.Models.GetEntitledChannels
{
    public interface IRequestModel
    {
        AccountIdentifier AccountId { get; }
        IEnumerable<IConsumptionContext> MediaConsumptionContexts { get; }
    }
}
