using System.Collections.Generic;

namespace Bellelin.Core.HTTP1_1
{
    /// <summary>
    /// Specifies the response media types that are acceptable for the response. 
    /// </summary>
    public class AcceptHeader : HttpHeader
    {
        /// <summary>
        /// Specifies the name of the header field.
        /// </summary>
        public const string Name = "Accept";

        /// <summary>
        /// Creates an Accept header with no entries. Value stays null until a caller assigns a
        /// list.
        /// </summary>
        public AcceptHeader()
            : base(Name)
        {
            // Accept is only sent by clients, so the header is marked as carrying no meaning in a
            // response message.
            HasMeaningInResponseMessage = false;
        }

        /// <summary>
        /// Specifies the response media types that are acceptable for the response. 
        /// </summary>
        public virtual IList<AcceptHeaderValue> Value { get; set; }
    }

    /// <summary>
    /// Represents an entry of an AcceptHeader field value. Contains a media type and an optional weight.
    /// </summary>
    public class AcceptHeaderValue
    {
        /// <summary>
        /// Specifies an acceptable media range.
        /// </summary>
        public virtual string ContentType { get; set; }

        /// <summary>
        /// Specifies a value ranging from 0 to 1, specifying the preference for the <see cref="ContentType"/>.
        /// </summary>
        public virtual double? Weight { get; set; }
    }
}
