/*
 * Input for fetching entitlements, naming only the account concerned.
 */
using Bellelin.TV.Model;

namespace Bellelin.TVReplay.API.Service.Models.GetEntitlements
{
    public interface IRequestModel
    {
        AccountIdentifier AccountId { get; }
    }
}
