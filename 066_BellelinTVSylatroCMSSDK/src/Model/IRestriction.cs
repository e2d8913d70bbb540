/*
 * Exposes the restriction value that each restriction carries.
 */
using Bellelin.Core;

namespace Bellelin.TV.Sylatro.CMS.SDK.Model
{
    public interface IRestriction
    {
        IRestrictionValue RestrictionValue { get; }
    }
}
