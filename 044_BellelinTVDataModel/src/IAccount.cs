/*
 * Read-only account identity: an Id and a separate account number.
 */
namespace Bellelin.TV.DataModel
{
    public interface IAccount
    {
        string Id { get; }        
        
        string AccountNumber { get; }
    }
}
