/*
 * A swim lane domain model with flags for showing when empty and for its type, plus an
 * asynchronously fetched display name.
 */
using System.Threading.Tasks;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Client.Models
{
    public interface ISwimLane : IBaseDomainModel
    {
        bool ShouldShowIfEmpty { get; }

        bool IsClientType { get; }

        bool IsSylatroType { get; }

        Task<string> GetDisplayName();
    }
}
