namespace Bellelin.TV.Client.Models
{
    /// <summary>
    /// Tells which kind of content section an access point is.
    /// </summary>
    public enum AccessPointType
    {
        EntryPoint,
        PassionPoint
    }
}
