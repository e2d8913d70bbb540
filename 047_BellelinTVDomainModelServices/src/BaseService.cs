/*
 * Abstract base type whose only member is a protected parameterless constructor.
 */
using Bellelin.Core.WeakReferences;

namespace Bellelin.TV.DomainModelServices
{
    public abstract class BaseService
    {
        protected BaseService()
        {
        }
    }
}
