/*
 * Models the clientDateTime request header, whose value is a decimal count of milliseconds, and
 * converts that value to and from DateTime using the Selberio.Core 1970-based extension methods.
 * The header is flagged as having no meaning in response messages.
 */
using Selberio.Core;
using Bellelin.Core.HTTP1_1;
using System;

namespace Bellelin.BTA.SDK.HTTP
{
    /// <summary>
    /// Represents the client's date time header (which is used on the client's requests).
    /// </summary>
    public class ClientDateTimeHeader : HttpHeader
    {
        /// <summary>
        /// Name of the header.
        /// </summary>
        public const string Name = "clientDateTime";

        public ClientDateTimeHeader()
            : this(null)
        { }

        public ClientDateTimeHeader(string fieldValue)
            : base(Name, fieldValue)
        {
            HasMeaningInResponseMessage = false;
        }

        public virtual DateTime? ClientDateTime
        {
            get
            {
                DateTime? returnValue = null;

                long totalMillisecondsSince1970Jan1st;
                var fieldValue = FieldValue;
                // A missing value or one that is not an integer makes the getter return null
                // instead of throwing.
                if ((fieldValue != null) && long.TryParse(fieldValue, out totalMillisecondsSince1970Jan1st))
                    returnValue = totalMillisecondsSince1970Jan1st.ToDateTimeWithBase1970Jan1st();

                return returnValue;
            }
            set
            {
                // Assigning null clears the field value. A non-null DateTime is stored as its
                // whole millisecond count in decimal text.
                FieldValue = value != null
                    ? value.Value.TotalMillisecondsSince1970Jan1st().ToString().ToString()
                    : null;
            }
        }
    }
}
