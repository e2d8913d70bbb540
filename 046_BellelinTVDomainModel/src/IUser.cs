/*
 * Identifies a user by read-only Id and Name strings.
 */
namespace Bellelin.TV.DomainModel
{
    public interface IUser
    {
        string Id { get; }
        string Name { get; }
    }
}
