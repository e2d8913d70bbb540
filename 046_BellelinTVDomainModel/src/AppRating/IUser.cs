/*
 * Identifies the author of a rating by an Id and an email, both settable strings.
 */
namespace Bellelin.TV.DomainModel.AppRating
{
    public interface IUser
    {
        string Id { get; set; }
        string Email { get; set; }
    }
}
