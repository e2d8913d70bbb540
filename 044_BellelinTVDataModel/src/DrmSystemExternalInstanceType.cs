/*
 * Predefined set of external DRM system names, each held in the read-only Name field; Values lists
 * HLS, MSS and Dash in that order.
 */
namespace Bellelin.TV.DataModel
{
    using System.Collections.Generic;

    /// <summary>
    /// DrmClient.DrmSystemExternalInstanceType
    /// </summary>
    public class DrmSystemExternalInstanceType
    {
        public static readonly DrmSystemExternalInstanceType Undefined = null;

        public static readonly DrmSystemExternalInstanceType HLS = new DrmSystemExternalInstanceType("VMX_HLS");

        public static readonly DrmSystemExternalInstanceType MSS = new DrmSystemExternalInstanceType("VMX_MULTIRIGHTS");

        /// <summary>
        /// Dash has the same name string as MSS, so the two can only be told apart by reference.
        /// </summary>
        public static readonly DrmSystemExternalInstanceType Dash = new DrmSystemExternalInstanceType("VMX_MULTIRIGHTS");

        public readonly string Name;

        private static List<DrmSystemExternalInstanceType> _Values;

        private static object _Lock = new object();

        protected DrmSystemExternalInstanceType(string name)
        {
            this.Name = name;
        }

        /// <summary>
        /// Returns the shared list itself rather than a copy.
        /// </summary>
        public static List<DrmSystemExternalInstanceType> Values
        {
            get
            {
                return _Values;
            }
        }

        /// <summary>
        /// The runtime runs this once, after the field initializers, so the three instances are
        /// already set when the list is built.
        /// </summary>
        static DrmSystemExternalInstanceType()
        {
            lock (_Lock)
            {
                if (_Values == null)
                {
                    _Values = new List<DrmSystemExternalInstanceType>(new[] { HLS, MSS, Dash, });
                }
            }
        }
    }
}
