/*
 * Closed set of DRM protocol values built on BaseEnumeration. Field initializers create three
 * static instances, and the static constructor collects them into a list that Values returns as a
 * copy.
 */
using System.Collections.Generic;
using System.Linq;


namespace Bellelin.BTA.Model
{
    public class DRMProtocol : BaseEnumeration
    {
        public static readonly DRMProtocol NotDefined = new DRMProtocol("");
        public static readonly DRMProtocol PlayReady = new DRMProtocol("PlayReady");
        public static readonly DRMProtocol WideVine = new DRMProtocol("Widevine");
        /// <summary>
        /// Filled once in the static constructor with NotDefined, PlayReady and WideVine, in that
        /// order; Values keeps this order.
        /// </summary>
        private static List<DRMProtocol> _Values;

        public static IEnumerable<DRMProtocol> Values
        {
            get { return _Values.ToArray(); }
        }

        static DRMProtocol()
        {
            if (_Values == null)
            {
                _Values = new List<DRMProtocol>();

                _Values.Add(NotDefined);
                _Values.Add(PlayReady);
                _Values.Add(WideVine);
            }
        }

        private DRMProtocol(string name)
            : base(name)
        {
        }
    }
}
