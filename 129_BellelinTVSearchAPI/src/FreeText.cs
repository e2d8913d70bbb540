namespace Bellelin.TV.Search.API
{
    /// <summary>
    /// FreeText
    /// The free text object
    /// </summary>
    public class FreeText
    {
        /// <summary>
        /// Term
        /// </summary>
        public virtual string Term { get; set; }
    }
}
