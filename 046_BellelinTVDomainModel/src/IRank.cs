/*
 * Pairs a read-only string key with an integer ranking value.
 */
namespace Bellelin.TV.DomainModel
{
    public interface IRank
    {
        string Key { get; }
        int Ranking { get; }
    }


}
