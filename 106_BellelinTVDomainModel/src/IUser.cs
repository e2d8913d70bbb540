/*
 * A read-only user identity made of a string id and a name.
 */
namespace Bellelin.TV.DomainModel
{
    public interface IUser
    {
        string Id { get; }
        string Name { get; }
    }
}
