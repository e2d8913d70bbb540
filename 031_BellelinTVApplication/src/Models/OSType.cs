/*
 * Operating system identifiers. Undefined is first, so default(OSType) is Undefined.
 */
namespace Bellelin.TV.Application.Models
{
    public enum OSType
    {
        Undefined,
        iOS,
        Android,
        Windows,
        OSX
    }
}
