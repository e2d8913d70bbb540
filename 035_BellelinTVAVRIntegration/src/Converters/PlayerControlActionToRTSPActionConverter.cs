using Bellelin.Core.Conversion;
using Bellelin.TV.AVR.SDK.Model;
using Bellelin.TV.Messages;

namespace Bellelin.TV.AVRIntegration.Converters
{
    /// <summary>
    /// Convert the <see cref="PlayerControlAction"/> to a <see cref="RTSPAction"/>
    /// </summary>
    /// <seealso cref="Bellelin.Core.Conversion.IConverter{Bellelin.TV.Messages.PlayerControlAction, Bellelin.TV.AVR.SDK.Model.RTSPAction}" />
    public class PlayerControlActionToRTSPActionConverter : IConverter<PlayerControlAction, RTSPAction>
    {
        /// <summary>
        /// Converts the specified input value.
        /// </summary>
        /// <param name="source">The player action.</param>
        /// <returns>
        /// The converted action.
        /// </returns>
        public RTSPAction Convert(PlayerControlAction source)
        {
            RTSPAction result = null;

            // Each of the five known actions maps to the RTSP value of the same name; any other
            // action goes to GetDefaultValue.
            switch (source)
            {
                case PlayerControlAction.FastForward:
                    result = RTSPAction.FastForward;
                    break;
                case PlayerControlAction.Pause:
                    result = RTSPAction.Pause;
                    break;
                case PlayerControlAction.Play:
                    result = RTSPAction.Play;
                    break;
                case PlayerControlAction.Rewind:
                    result = RTSPAction.Rewind;
                    break;
                case PlayerControlAction.Stop:
                    result = RTSPAction.Stop;
                    break;
                default:
                    // Subclasses can override GetDefaultValue to choose what unknown actions
                    // become.
                    result = GetDefaultValue(source);
                    break;
            }

            return result;
        }

        /// <summary>
        /// Override to define the default value.
        /// </summary>
        /// <param name="source">The source to convert.</param>
        /// <returns></returns>
        protected virtual RTSPAction GetDefaultValue(PlayerControlAction source)
        {
            // By default, unmapped actions are reported as Undefined rather than raising an error.
            return RTSPAction.Undefined;
        }
    }
}
