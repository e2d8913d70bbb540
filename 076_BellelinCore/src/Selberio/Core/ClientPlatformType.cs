/*
 * Client platform kinds; Undefined is zero, the enum default, and the Settings and
 * ServiceDescriptor lookups use it as their fallback bucket.
 */
namespace Selberio.Core
{
    [System.Obsolete("[2018/11/29]: No alternative will be provided, since this is application specific.")]
    public enum ClientPlatformType
    {
        Undefined,
        Mobile,
        Web,
        PC,
        PhoneApplication,
        PhoneApplicationReduced
    }
}
