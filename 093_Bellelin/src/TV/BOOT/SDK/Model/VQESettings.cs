namespace Bellelin.TV.BOOT.SDK.Model
{
    /// <summary>
    /// <para>Represents the VQE settings section.</para>
    /// </summary>
    public class VQESettings
    {
        /// <summary>
        /// Null when the element is absent or could not be parsed.
        /// </summary>
        public virtual double? BandwidthSd { get; set; }
        public virtual double? BandwidthHd { get; set; }
    }
}
