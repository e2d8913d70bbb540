namespace Bellelin.TV.Renting.API
{
    /// <summary>
    /// The customer that rents items and owns credits. It carries no members: the services find the
    /// account from their own context, and the application passes an instance (or null) through.
    /// </summary>
    public interface ICustomer
    {
    }
}
