namespace Bellelin.Core.HTTP1_1
{
    public class ExpiresHeader : HttpHeader
    {
        /// <summary>
        /// Gets the value of the Field Name in use by this instance.
        /// </summary>
        public new const string Name = "Expires";

        public ExpiresHeader() : base(Name)
        {
            // Expires describes response freshness, so in a request it carries no meaning.
            HasMeaningInRequestMessage = false;
        }

        /// <summary>
        /// A parsed value of the HTTP date.
        /// </summary>
        public virtual HttpDateTime HttpDate { get; set; }
    }
}
