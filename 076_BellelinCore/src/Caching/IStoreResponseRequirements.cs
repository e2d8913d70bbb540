/*
 * Three predicates over a request and its response, deciding must, may or must not store it.
 */
namespace Bellelin.Core.Caching
{
    public interface IStoreResponseRequirements<in TRequest, in TResponse>
    {
        bool MustStoreResponse(TRequest request, TResponse response);

        bool MayStoreResponse(TRequest request, TResponse response);

        bool MustNotStoreResponse(TRequest request, TResponse response);
    }
}
