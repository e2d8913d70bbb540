/*
 * Three predicates over a request and its response, deciding must, may or must not use it.
 */
namespace Bellelin.Core.Caching
{
    public interface IUseResponseRequirements<in TRequest, in TResponse>
    {
        bool MustUseResponse(TRequest request, TResponse response);

        bool MayUseResponse(TRequest request, TResponse response);

        bool MustNotUseResponse(TRequest request, TResponse response);
    }
}
