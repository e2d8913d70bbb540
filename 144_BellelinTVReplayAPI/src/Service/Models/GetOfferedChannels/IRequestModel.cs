/*
 * Request for offered channels, naming only the account and its media consumption contexts, with
 * no time window.
 */
using System.Collections.Generic;
using Bellelin.TV.Model;
using Bellelin.TVReplay.API.InformationModel;

namespace Bellelin.TVReplay.API.Service.Models.GetOfferedChannels {
    public interface IRequestModel {
        AccountIdentifier AccountId { get; }
        IEnumerable<IConsumptionContext> MediaConsumptionContexts { get; }
    }
}
