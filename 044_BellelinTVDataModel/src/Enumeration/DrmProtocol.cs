/*
 * Predefined set of DRM protocols, PlayReady and WideVine, each named by the read-only Name field;
 * Undefined is null and not listed.
 */
namespace Bellelin.TV.DataModel.Enumeration
{
    using System.Collections.Generic;

    /// <summary>
    /// DrmAcquisitionInfo.DrmProtocol
    /// </summary>
    public class DrmProtocol
    {
        public static readonly DrmProtocol Undefined = null;

        public static readonly DrmProtocol PlayReady = new DrmProtocol("PlayReady");

        public static readonly DrmProtocol WideVine = new DrmProtocol("WideVine");

        public readonly string Name;

        private static List<DrmProtocol> _Values;

        private static object _Lock = new object();

        protected DrmProtocol(string name)
        {
            this.Name = name;
        }

        /// <summary>
        /// Hands out the shared list itself, not a copy.
        /// </summary>
        public static List<DrmProtocol> Values
        {
            get
            {
                return _Values;
            }
        }

        /// <summary>
        /// Runs once after the field initializers, so both instances are set when the list is
        /// built.
        /// </summary>
        static DrmProtocol()
        {
            lock (_Lock)
            {
                if (_Values == null)
                {
                    _Values = new List<DrmProtocol>(new[] { PlayReady, WideVine, });
                }
            }
        }
    }
}
