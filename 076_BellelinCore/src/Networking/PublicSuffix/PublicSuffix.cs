/*
 * Declares an internal class whose body has no members.
 */
namespace Bellelin.Core.Networking.PublicSuffix
{
    internal class PublicSuffix
    {
    }
}
