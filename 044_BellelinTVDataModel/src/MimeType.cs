/*
 * Predefined set of streaming MIME type names for HLS, MSS and Dash, held in the read-only Name
 * field; Undefined is null and not listed.
 */
namespace Bellelin.TV.DataModel
{
    using System.Collections.Generic;

    /// <summary>
    /// StreamingDevice.MimeType
    /// </summary>
    public class MimeType
    {
        public static readonly MimeType Undefined = null;

        public static readonly MimeType HLS = new MimeType("vnd.apple.mpegurl");

        public static readonly MimeType MSS = new MimeType("vnd.ms-sstr+xml");

        public static readonly MimeType Dash = new MimeType("application/dash+xml");

        public readonly string Name;

        private static List<MimeType> _Values;

        private static object _Lock = new object();

        protected MimeType(string name)
        {
            this.Name = name;
        }

        /// <summary>
        /// Returns the shared list, not a copy.
        /// </summary>
        public static List<MimeType> Values
        {
            get
            {
                return _Values;
            }
        }

        /// <summary>
        /// Runs once after the field initializers, so HLS, MSS and Dash are set when listed in that
        /// order.
        /// </summary>
        static MimeType()
        {
            lock (_Lock)
            {
                if (_Values == null)
                {
                    _Values = new List<MimeType>(new[] { HLS, MSS, Dash });
                }
            }
        }
    }
}
