/*
 * Defines a request type that only forwards its constructor arguments to BaseRequest.
 */
using Bellelin.Core;

namespace Bellelin.TV.UserProfile.OTT.AuthenticatedUser.RetrieveProfiles
{
    /// <summary>
    /// RetrieveProfiles request class.
    /// </summary>
    public class Request : BaseRequest
    {


        /// <summary>
        /// Every argument defaults to null, and environment and trademark go to the base first.
        /// </summary>
        public Request(EnvironmentType environment = null, TrademarkType trademark = null, LighthouseSignalType signalType = null, LighthouseSignal signal = null) : base(environment, trademark, signalType, signal)
        {
        }
    }
}
