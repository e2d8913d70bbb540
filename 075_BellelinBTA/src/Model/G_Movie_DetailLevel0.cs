namespace Bellelin.BTA.Model
{
    /// <summary>
    /// To retrieve the availability windows for a M.M. hoster movie
    /// </summary>
    public class G_Movie_DetailLevel0
    {
        /// <summary>
        /// Element names for the detail level and external ID.
        /// </summary>
        internal const string PropertyDetailLevel0 = "DetailLevel0";
        internal const string PropertyExternalId = "ExternalID";

        public string DetailLevel0 { get; set; }

        public string ExternalId { get; set; }
    }
}
