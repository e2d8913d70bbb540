using Bellelin.Core.HTTP1_1;
using System;

namespace Bellelin.BTA.SDK.HTTP
{
    /// <summary>
    /// Server's response header that contains the value that must be added to the original time of the device (wherefrom
    /// the request was sent) in order to obtain the server's time.
    /// </summary>
    public class ClientDateTimeDeltaHeader : HttpHeader
    {
        /// <summary>
        /// Name of the header.
        /// </summary>
        public const string Name = "clientDateTimeDelta";

        public ClientDateTimeDeltaHeader()
            : this(null)
        { }

        /// <summary>
        /// Marked as having no meaning in a request because only the server sends it.
        /// </summary>
        public ClientDateTimeDeltaHeader(string fieldValue)
            : base(Name, fieldValue)
        {
            HasMeaningInRequestMessage = false;
        }

        /// <summary>
        /// Unparsable or absent values read as null. Example: "1500" reads as 1.5 seconds.
        /// </summary>
        public virtual TimeSpan? ClientDateTimeDelta
        {
            get
            {
                TimeSpan? returnValue = null;

                long milliseconds;
                var fieldValue = FieldValue;

                // NOTE: This expects a delta in milliseconds!
                if ((fieldValue != null) && long.TryParse(fieldValue, out milliseconds))
                    returnValue = TimeSpan.FromMilliseconds(milliseconds);

                return returnValue;
            }
            set
            {
                // NOTE: It is counted in whole milliseconds, so the getter can read it back!
                FieldValue = ((long?)value?.TotalMilliseconds)?.ToString();
            }
        }
    }
}
