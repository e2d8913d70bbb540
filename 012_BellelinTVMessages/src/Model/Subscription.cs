namespace Bellelin.TV.Messages.Model
{
    /// <summary>
    /// The domain model of a Subscription.
    /// </summary>
    public class Subscription : BaseObject
    {
    }
}
