using Bellelin.Core.Conversion;
using Bellelin.TV.AVR.SDK.Model;
using Bellelin.TV.Messages;

namespace Bellelin.TV.AVRIntegration.Converters
{
    /// <summary>
    /// Convert the <see cref="PlayerControlAction"/> to a <see cref="TimeShiftAction"/>
    /// </summary>
    /// <seealso cref="Bellelin.Core.Conversion.IConverter{Bellelin.TV.Messages.PlayerControlAction, Bellelin.TV.AVR.SDK.Model.TimeShiftAction}" />
    public class PlayerControlActionToTimeShiftActionConverter : IConverter<PlayerControlAction, TimeShiftAction>
    {
        /// <summary>
        /// Converts the specified input value.
        /// </summary>
        /// <param name="source">The player action.</param>
        /// <returns>
        /// The converted action.
        /// </returns>
        public TimeShiftAction Convert(PlayerControlAction source)
        {
            TimeShiftAction result = null;

            // Each of the five known actions maps to its time-shift value; any other action goes
            // to GetDefaultValue.
            switch(source)
            {
                case PlayerControlAction.FastForward:
                    result = TimeShiftAction.FastForward;
                    break;
                case PlayerControlAction.Pause:
                    result = TimeShiftAction.Paused;
                    break;
                case PlayerControlAction.Play:
                    result = TimeShiftAction.Playing;
                    break;
                case PlayerControlAction.Rewind:
                    result = TimeShiftAction.Rewind;
                    break;
                case PlayerControlAction.Stop:
                    result = TimeShiftAction.Stopped;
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
        protected virtual TimeShiftAction GetDefaultValue(PlayerControlAction source)
        {
            // By default, unmapped actions are reported as Undefined rather than raising an error.
            return TimeShiftAction.Undefined;
        }

    }

}
