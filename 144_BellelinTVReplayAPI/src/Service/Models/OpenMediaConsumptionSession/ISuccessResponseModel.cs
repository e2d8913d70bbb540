/*
 * Success variant of that response, holding the opened media consumption session.
 */
using Bellelin.TVReplay.API.InformationModel;

namespace Bellelin.TVReplay.API.Service.Models.OpenMediaConsumptionSession {
    public interface ISuccessResponseModel : IResponseModel {
        IMediaConsumptionSession Session { get; }
    }
}
