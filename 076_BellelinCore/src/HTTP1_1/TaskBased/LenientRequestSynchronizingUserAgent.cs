/*
 * Keeps an obsolete alias of RequestSynchronizingUserAgent that adds no behavior and only forwards
 * its constructor arguments to the base class.
 */
namespace Bellelin.Core.HTTP1_1.TaskBased
{
    using System;

    /// <summary>
    /// Using this type raises a compiler warning that directs callers to the base class.
    /// </summary>
    [Obsolete("2018/09/29: Use the Bellelin.Core.HTTP1_1.TaskBased.RequestSynchronizingUserAgent instead.")]
    public class LenientRequestSynchronizingUserAgent : RequestSynchronizingUserAgent
    {
        public LenientRequestSynchronizingUserAgent(IHttpClient httpClient, SynchronizationContexts syncContexts)
            : base(httpClient, syncContexts)
        {
        }
    }
}
