/*
 * Exposes an account's identifier and account number, both read-only.
 */
namespace Bellelin.TV.DomainModel
{
    public interface IAccount
    {
        string Id { get; }

        string AccountNumber { get; }
    }
}
