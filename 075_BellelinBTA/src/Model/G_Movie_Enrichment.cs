namespace Bellelin.BTA.Model
{
    /// <summary>
    /// This class contains the next enrichment elements that is delivered by the BTA toplevel webservice.
    ///  
    /// It enriches the order selection and order placement
    /// </summary>
    public class G_Movie_Enrichment
    {
        /// <summary>
        /// The keywords are held as one string, not as a list.
        /// </summary>
        internal const string PropertyKeywords = "Keywords";

        public string Keywords { get; set; }
    }
}
