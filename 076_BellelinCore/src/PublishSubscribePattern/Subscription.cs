/*
 * Subscriptions compare equal through object.Equals, which for this class means being the same
 * instance.
 */
namespace Bellelin.Core.PublishSubscribePattern
{
    public class Subscription 
        : ISubscription
    {
        #region [Interface implementation segment]

        bool System.IEquatable<ISubscription>.Equals(ISubscription other) => Equals(other);
        #endregion
    }
}
