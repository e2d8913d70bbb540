/*
 * Lists sixteen sources an error report can be tagged with; members take the implicit values zero
 * to fifteen in order, so reordering them changes their numbers.
 */
namespace DrabeTec.Host.Common.Enums
{
    public enum ReportingOrigin
    {
        UI,
        UserInterface,
        Library,
        Player,
        CURRENT,
        Host,
        CC,
        CommonHost,
        Internal,
        App,
        NavigationService,
        Android,
        Client,
        CCAPI,
        Droid,
        Customer
    }
}
