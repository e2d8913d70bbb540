namespace Bellelin.TV.BOOT.SDK.Model
{
    /// <summary>
    /// Represents an IAM setting or configuration item.
    /// </summary>
    public partial class IAM
    {
        /// <summary>
        /// Each resource may be null when its element is absent.
        /// </summary>
        public StreamResource DefaultStreamResource { get; set; }

        public StreamResource LastChanceStreamResource { get; set; }

        public StreamResource TimeShiftStreamResource { get; set; }

        public StreamResource IpRecordingStreamResource { get; set; }
    }
}
