/*
 * Defines two resolution values, HD and SD, as fixed named instances; Values lists them in that
 * order and omits the null Undefined.
 */
#region

using System.Collections.Generic;
using System.Linq;
using Bellelin.TV.AVR.SDK.Model;

#endregion

namespace Bellelin.TV.AVR.SDK.Model
{
    public sealed class Resolution : BaseEnumClass
    {
        public static readonly Resolution Undefined = null;
        public static readonly Resolution HD = new Resolution("HD");
        public static readonly Resolution SD = new Resolution("SD");

        private static List<Resolution> _Values;

        /// <summary>
        /// Runs once, after both field initializers.
        /// </summary>
        static Resolution()
        {
            if (_Values == null)
            {
                var values = new List<Resolution>();
                values.Add(HD);
                values.Add(SD);
                _Values = values;
            }
        }

        public static IEnumerable<Resolution> Values
        {
            // Each call returns a new array copied from the list.
            get { return _Values.ToArray(); }
        }

        private Resolution(string name) : base(name)
        {
        }
    }
}
