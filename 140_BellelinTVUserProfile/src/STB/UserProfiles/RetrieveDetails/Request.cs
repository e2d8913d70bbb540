/*
 * Defines a request type that only forwards its constructor arguments to BaseRequest.
 */
using Bellelin.Core;

namespace Bellelin.TV.UserProfile.STB.UserProfiles.RetrieveDetails
{
    /// <summary>
    /// RetrieveDetails request class.
    /// </summary>
    public class Request : BaseRequest
    {
        /// <summary>
        /// Signal type and signal must be given, while environment and trademark default to null
        /// and are passed after them.
        /// </summary>
        public Request(LighthouseSignalType signalType, LighthouseSignal signal, EnvironmentType environment = null,
            TrademarkType trademark = null) : base(signalType, signal, environment, trademark)
        {

        }
    }
}
