/*
 * Declares asynchronous factories that return Task<TInstance> and take an optional cancellation
 * token. TInstance is invariant because Task<T> cannot be covariant, while TContext stays
 * contravariant.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.FactoryPattern.TaskBased
{
    public interface IFactory<TInstance>
    {
        Task<TInstance>                     Create(CancellationToken? token = null);
    }
    
    public interface IFactory<in TContext, TInstance>
    {
        Task<TInstance>                     Create(TContext context, CancellationToken? token = null);
    }
}
