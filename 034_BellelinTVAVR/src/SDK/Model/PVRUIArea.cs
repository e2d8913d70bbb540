/*
 * Defines six UI-area values as fixed named instances with lowercase names, listed through Values
 * in declaration order.
 */
#region

using System.Collections.Generic;
using System.Linq;
using Bellelin.TV.AVR.SDK.Model;

#endregion

namespace Bellelin.TV.AVR.SDK.Model
{
    public sealed class PVRUIArea : BaseEnumClass
    {
        public static readonly PVRUIArea Undefined = null;
        /// <summary>
        /// These names are lowercase, unlike most value types in this model, and are passed to
        /// BaseEnumClass exactly as written.
        /// </summary>
        public static readonly PVRUIArea Direct = new PVRUIArea("direct");
        public static readonly PVRUIArea Guide = new PVRUIArea("guide");
        public static readonly PVRUIArea Infobanner = new PVRUIArea("infobanner");
        public static readonly PVRUIArea Search = new PVRUIArea("search");
        public static readonly PVRUIArea Reco = new PVRUIArea("reco");
        public static readonly PVRUIArea Manual = new PVRUIArea("manual");

        private static List<PVRUIArea> _Values;

        /// <summary>
        /// Runs once after the field initializers create the six instances; Undefined is null and
        /// stays out.
        /// </summary>
        static PVRUIArea()
        {
            if (_Values == null)
            {
                var values = new List<PVRUIArea>();
                values.Add(Direct);
                values.Add(Guide);
                values.Add(Infobanner);
                values.Add(Search);
                values.Add(Reco);
                values.Add(Manual);
                _Values = values;
            }
        }

        public static IEnumerable<PVRUIArea> Values
        {
            // Returning a new array on each call keeps the shared list unchanged.
            get { return _Values.ToArray(); }
        }

        private PVRUIArea(string name) : base(name)
        {
        }
    }
}
