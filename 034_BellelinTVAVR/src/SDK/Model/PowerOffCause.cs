/*
 * Defines four power-off causes as fixed named instances whose names are short phrases with spaces
 * and mixed case, such as Lost focus.
 */
#region

using System.Collections.Generic;
using System.Linq;


#endregion

namespace Bellelin.TV.AVR.SDK.Model
{
    public sealed class PowerOffCause : BaseEnumClass
    {
        public static readonly PowerOffCause Undefined = null;
        /// <summary>
        /// The name is passed to BaseEnumClass exactly as written, with the space and capital
        /// letter included.
        /// </summary>
        public static readonly PowerOffCause LostFocus = new PowerOffCause("Lost focus");
        public static readonly PowerOffCause ScreenOff = new PowerOffCause("Screen off");
        public static readonly PowerOffCause OSShutDown = new PowerOffCause("OS shutdown");
        public static readonly PowerOffCause BatteryLoss = new PowerOffCause("Battery loss");

        private static List<PowerOffCause> _Values;

        /// <summary>
        /// Runs once after the initializers; Undefined, being null, is left out of the four listed
        /// values.
        /// </summary>
        static PowerOffCause()
        {
            if (_Values == null)
            {
                var values = new List<PowerOffCause>();
                values.Add(LostFocus);
                values.Add(ScreenOff);
                values.Add(OSShutDown);
                values.Add(BatteryLoss);
                _Values = values;
            }
        }

        public static IEnumerable<PowerOffCause> Values
        {
            get { return _Values.ToArray(); }
        }

        private PowerOffCause(string name) : base(name)
        {
        }
    }
}
