namespace Bellelin.TV.Client.Models
{
    /// <summary>
    /// Tells which kind of content section an access point is.
    /// </summary>
    public enum AccessPointType
    {
        EntryPoint,
        PassionPoint,

        // The names 097's AccessPointConverter gives them: a passion point, else a TV entry point.
        Tv = EntryPoint,
        Passion = PassionPoint
    }
}
