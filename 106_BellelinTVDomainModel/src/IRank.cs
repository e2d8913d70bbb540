/*
 * Pairs a string key with an integer ranking.
 */
namespace Bellelin.TV.DomainModel
{
    public interface IRank
    {
        string Key { get; }
        int Ranking { get; }
    }
}
