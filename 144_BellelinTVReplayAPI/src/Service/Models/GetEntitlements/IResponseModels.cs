/*
 * Success maps account identifiers to their entitlements, so one response can hold several
 * accounts; an error carries one Error code.
 */
using System.Collections.Generic;
using Bellelin.TV.Model;
using Bellelin.TVReplay.API.InformationModel;

namespace Bellelin.TVReplay.API.Service.Models.GetEntitlements
{
    public interface ISuccessResponseModel : IResponseModel
    {
        IReadOnlyDictionary<AccountIdentifier, IAccountEntitlements> Entitlements { get; }
    }

    public interface IErrorResponseModel : IResponseModel
    {
        Error Error { get; }
    }
}
