/*
 * Predefined set of streaming formats, each pairing a protocol family with a DRM system or clear
 * delivery in its name; Undefined is null, and Values lists the six named instances in declaration
 * order.
 */
namespace Bellelin.TV.DataModel
{
    using System.Collections.Generic;

    /// <summary>
    /// StreamingDevice.StreamingType
    /// </summary>
    public class StreamingType
    {
        public static readonly StreamingType Undefined = null;

        public static readonly StreamingType HLS_Verimatrix = new StreamingType("HLS_Verimatrix");

        public static readonly StreamingType HLS_Clear = new StreamingType("HLS_Clear");

        public static readonly StreamingType MSS_PlayReady = new StreamingType("MSS_PlayReady");

        public static readonly StreamingType MSS_Clear = new StreamingType("MSS_Clear");

        public static readonly StreamingType Dash_Widevine = new StreamingType("Dash_Widevine");

        public static readonly StreamingType Dash_Clear = new StreamingType("Dash_Clear");

        /// <summary>
        /// Read-only field, so a value's name cannot change after construction.
        /// </summary>
        public readonly string Name;

        private static List<StreamingType> _Values;

        private static object _Lock = new object();

        protected StreamingType(string name)
        {
            this.Name = name;
        }

        /// <summary>
        /// Returns the shared list rather than a copy.
        /// </summary>
        public static List<StreamingType> Values
        {
            get
            {
                return _Values;
            }
        }

        /// <summary>
        /// Static field initializers run first, so every instance is non-null when the list is
        /// built.
        /// </summary>
        static StreamingType()
        {
            lock (_Lock)
            {
                if (_Values == null)
                {
                    _Values = new List<StreamingType>(new[] {
                        HLS_Verimatrix,
                        HLS_Clear,
                        MSS_PlayReady,
                        MSS_Clear,
                        Dash_Widevine,
                        Dash_Clear,
                    });
                }
            }
        }
    }
}
