using Bellelin.TV.DomainModel.EnumTypes;
using Bellelin.TV.Subscription.API.Model;

namespace Bellelin.TV.DomainModel
{
    /// <summary>
    /// Master subscription that provides rights to a 'feature' which encompasses multiple services, and is typically a
    /// basic subscription to provide entry-level base rights.
    /// </summary>
    /// 
    /// <remarks>
    /// Note this class is defined in the domain model since ISubscription itself is also defined in the domain model and therefore 
    /// most be contained within the domain model.  In theory this domain model could be moved out of the domain model and placed within its
    /// associated API, but in practice it would not be worth the overhead to refactor.
    /// </remarks>
    public interface IFeatureSubscription : ISubscription,  ISubscriptionOffer
    {
        /// <summary>
        /// How large the Startover window is.
        /// </summary>
        ReplayType Replay { get; }

        /// <summary>
        /// How large the DVR window is.
        /// </summary>
        NPVRType NPVR { get; }

        /// <summary>
        /// How long long recordings are kept for.
        /// </summary>
        LTCType LTC { get; }

        /// <summary>
        /// Icon for the subscription; its format is decided by implementers.
        /// </summary>
        string Icon { get; }

        /// <summary>
        /// How long pauses are kept for.
        /// </summary>
        PauseType Pause { get; }
    }
}
