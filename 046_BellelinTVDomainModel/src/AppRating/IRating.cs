/*
 * Holds a rating's title, comment and score; the score is unsigned, so it cannot be negative.
 */
namespace Bellelin.TV.DomainModel.AppRating
{
    public interface IRating
    {
        string Title { get; set; }
        string Comment { get; set; }
        uint Score { get; set; }
    }
}
