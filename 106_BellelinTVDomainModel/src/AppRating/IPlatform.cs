/*
 * Exposes a read-only platform name, used as the platform of system information records.
 */
namespace Bellelin.TV.DomainModel.AppRating
{
    public interface IPlatform
    {
        string Name { get; }
    }
}
