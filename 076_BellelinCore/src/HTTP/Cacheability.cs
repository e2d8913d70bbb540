namespace Bellelin.Core.HTTP
{
    /// <summary>
    /// Ordered from the strictest to the most permissive; the two middle values defer to an
    /// explicit setting.
    /// </summary>
    public enum Cacheability
    {
        Forbidden,
        ForbiddenUnlessExplicitlyAllowed,
        AllowedUnlessExplicitlyForbidden,
        Allowed,
        Reusable = Allowed, ReusableOnlyForCurrentRequestor = AllowedUnlessExplicitlyForbidden, // names 035's AVRCachingUserAgent uses
        NotCacheable = Forbidden, // name 146's AndroidOkHttpClient uses
    }
}
