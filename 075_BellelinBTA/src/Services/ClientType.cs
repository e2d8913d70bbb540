/*
 * Names two client kinds; Managed is zero, so it is the enum's default value.
 */
namespace Bellelin.BTA.Services
{
    public enum ClientType
    {
        Managed = 0,
        Unmanaged = 1,
    }
}
