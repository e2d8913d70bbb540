/*
 * Distinguishes a private cache from a shared one; Private is 0 and so is the default.
 */
namespace Bellelin.Core.HTTP1_1
{
    public enum HttpCacheType
    {
        Private,

        Shared,
    }
}
