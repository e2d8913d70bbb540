namespace Bellelin.Core.HTTP1_1
{
    /// <summary>
    /// RFC2616/14.32
    /// </summary>
    public class PragmaHeader : HttpHeader
    {
        public const string Name = "Pragma";

        public PragmaHeader() : base(Name)
        {
            HasMeaningInResponseMessage = false;
        }

        /// <summary>
        /// Setting NoCache does not change the header's field value on its own.
        /// </summary>
        public virtual bool NoCache { get; set; }
    }
}
