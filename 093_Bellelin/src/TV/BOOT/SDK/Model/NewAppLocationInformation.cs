namespace Bellelin.TV.BOOT.SDK.Model
{
    /// <summary>
    /// <para>Represents the new app location information.</para>
    /// </summary>
    public class NewAppLocationInformation
    {
        /// <summary>
        /// Raw text from the document, empty when the element is empty.
        /// </summary>
        public string TVOSLocation { get; internal set; }
        public string IOSLocation { get; internal set; }
        public string AndroidLocation { get; internal set; }
    }
}
