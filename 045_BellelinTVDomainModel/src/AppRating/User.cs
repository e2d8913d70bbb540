/*
 * Plain data holder pairing a user identifier with an email address.
 */
namespace Bellelin.TV.DomainModel.AppRating
{
    public class User : IUser
    {
        public string Id { get; set; }
        public string Email { get; set; }
    }
}
