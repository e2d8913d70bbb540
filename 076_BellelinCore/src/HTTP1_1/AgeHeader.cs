namespace Bellelin.Core.HTTP1_1
{
    /// <summary>
	/// Specifies the amount of time passed since the inception of a HTTP response.
	/// </summary>
    public class AgeHeader : HttpHeader
    {
		/// <summary>
		/// Specifies the name of the header field.
		/// </summary>
        public const string Name = "Age";

        public AgeHeader()
            : base(Name)
        {
            // Age describes a cached response, so it is flagged as meaningless in requests.
            HasMeaningInRequestMessage = false;
        }

        /// <summary>
        /// The raw text is handed to the base as the field value. DeltaSeconds is not set from it
        /// here.
        /// </summary>
        public AgeHeader(string value)
            : base(Name, value)
        {
            HasMeaningInRequestMessage = false;
        }

        /// <summary>
        /// Specifies the time in seconds passed since the inception of a HTTP response.
        /// </summary>
        public virtual ulong DeltaSeconds { get; set; }
    }
}
