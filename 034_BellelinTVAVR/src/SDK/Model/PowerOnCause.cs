/*
 * Defines two power-on causes, Gained focus and Screen on, as fixed named instances; Values lists
 * both.
 */
#region

using System.Collections.Generic;
using System.Linq;
using Bellelin.TV.AVR.SDK.Model;

#endregion

namespace Bellelin.TV.AVR.SDK.Model
{
    public sealed class PowerOnCause : BaseEnumClass
    {
        /// <summary>
        /// Null, so it is not among the two values, and checking for it is a null check.
        /// </summary>
        public static readonly PowerOnCause Undefined = null;
        public static readonly PowerOnCause GainedFocus = new PowerOnCause("Gained focus");
        public static readonly PowerOnCause ScreenOn = new PowerOnCause("Screen on");

        private static List<PowerOnCause> _Values;

        static PowerOnCause()
        {
            if (_Values == null)
            {
                var values = new List<PowerOnCause>();
                values.Add(GainedFocus);
                values.Add(ScreenOn);
                _Values = values;
            }
        }

        public static IEnumerable<PowerOnCause> Values
        {
            // Returns a copy in a new array on each call.
            get { return _Values.ToArray(); }
        }

        private PowerOnCause(string name) : base(name)
        {
        }
    }
}
