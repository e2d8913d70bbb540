namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Represents the User's Geolocation information.
    /// </summary>
    public class Geolocation
    {
        /// <summary>
        /// User's Latitude information.
        /// </summary>
        public double Latitude { get; set; }

        /// <summary>
        /// User's Longitude information.
        /// </summary>
        public double Longitude { get; set; }
    }
}
