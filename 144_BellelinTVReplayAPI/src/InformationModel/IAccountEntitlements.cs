/*
 * Per-account flags: one account id and its fast-forward entitlement.
 */
using Bellelin.TV.Model;

namespace Bellelin.TVReplay.API.InformationModel
{
    public interface IAccountEntitlements
    {
        AccountIdentifier AccountId { get; }
        bool IsEntitledToFastForward { get; }
    }
}
