/*
 * Plain data holder for a rating's title, comment text and unsigned score.
 */
namespace Bellelin.TV.DomainModel.AppRating
{
    public class Rating : IRating
    {
        public string Title { get; set; }
        public string Comment { get; set; }
        public uint Score { get; set; }
    }
}
