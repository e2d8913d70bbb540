/*
 * Plain settable pair of a string Key and an integer Ranking.
 */
namespace Bellelin.TV.DomainModel
{
    public class Rank : IRank
    {
        public string Key { get; set; }

        public int Ranking { get; set; }
    }
}
