using System.Collections.Generic;

namespace Bellelin.Core.HTTP1_1
{
    /// <summary>
	/// Specifies the response languages that are acceptable to the client.
	/// </summary>
    public class AcceptLanguageHeader : HttpHeader
    {
		/// <summary>
		/// Specifies the name of the header field.
		/// </summary>
		public const string Name = "Accept-Language";

        /// <summary>
        /// Creates an Accept-Language header. Value starts null and must be assigned before entries
        /// can be added.
        /// </summary>
        public AcceptLanguageHeader()
            : base(Name)
        {
            // Accept-Language is a request-only field, so it is flagged as meaningless in
            // responses.
            HasMeaningInResponseMessage = false;
        }

        /// <summary>
        /// Specifies the response languages that are acceptable to the client.
        /// </summary>
        public virtual IList<AcceptLanguageHeaderValue> Value { get; set; }
    }

    /// <summary>
    /// Represents an entry of an AcceptLanguageHeader field value.
    /// Contains a language range and an optional weight.
    /// </summary>
    public class AcceptLanguageHeaderValue
    {
        /// <summary>
        /// Specifies an acceptable language range.
        /// </summary>
        public virtual string Language { get; set; }

        /// <summary>
        /// Specifies a value ranging from 0 to 1, specifying the preference
        /// for the <see cref="Language"/> range.
        /// </summary>
        public virtual double? Weight { get; set; }
    }
}
