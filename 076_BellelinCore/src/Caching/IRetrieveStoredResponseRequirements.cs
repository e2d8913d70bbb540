/*
 * Three predicates over a request: must, may or must not use a stored response.
 */
namespace Bellelin.Core.Caching
{
    public interface IRetrieveStoredResponseRequirements<in TRequest>
    {
        bool MustUseAStoredResponse(TRequest request);

        bool MayUseAStoredResponse(TRequest request);

        bool MustNotUseAnyStoredResponse(TRequest request);
    }
}
