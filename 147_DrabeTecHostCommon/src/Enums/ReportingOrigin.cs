namespace DrabeTec.Host.Common.Enums
{
    /// <summary>
    /// Tells which layer reported an error; LogException defaults to Host.
    /// </summary>
    public enum ReportingOrigin
    {
        UI,
        Host,
        CC,
        CommonHost,
        Internal,
        App,
        NavigationService,
        Client,
        CCAPI,
        Droid
    }
}
