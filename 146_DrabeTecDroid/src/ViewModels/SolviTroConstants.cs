namespace DrabeTec.Droid.ViewModels
{
    /// <summary>
    /// Fixed settings for the SolviTro cookie consent SDK.
    /// </summary>
    public static class SolviTroConstants
    {
        public const string StorageLocation = "cdn.cookielaw.org";
        public const string DomainIdentifier = "YOUR_SOLVITRO_DOMAIN_IDENTIFIER";
    }
}
