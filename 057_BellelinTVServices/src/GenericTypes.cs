namespace Bellelin.TV.Services
{
    /// <summary>
    /// Defines a policy on how to handle multiple services.
    /// </summary>
    internal enum DispatchingServicePolicyType
    {
        /// <summary>
        /// Only one service may be used for a call.
        /// </summary>
        OnlyOneAllowed,
        /// <summary>
        /// More than one service may be used for the same call.
        /// </summary>
        MultipleAllowed
    }
    
    /// <summary>
    /// Defines the behaviour when service call fails.
    /// </summary>
    internal enum DispatchingServiceFailBehaviourType
    {
        /// <summary>
        /// A failure ends the dispatch, and no other service is tried.
        /// </summary>
        Stop,
        /// <summary>
        /// After a failure, the next available service is tried.
        /// </summary>
        TryOtherService
    }    
}
