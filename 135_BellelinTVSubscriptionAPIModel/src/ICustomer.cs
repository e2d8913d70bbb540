namespace Bellelin.TV.Subscription.API.Model
{
    /// <summary>
    /// The customer whose subscriptions and subscribed package items are asked for. It carries no
    /// members (the implementation's Customer is a plain marker); the service finds the account from
    /// its own context.
    /// </summary>
    public interface ICustomer
    {
    }
}
