/*
 * Contributes entries to a caller-supplied BTARequestParameters object instead of returning a
 * value.
 */
namespace Bellelin.BTA.Services
{
    public interface INetworkTypeSpecificRequestParameters
    {
        void AddRequestParameters(BTARequestParameters requestParameters);
    }
}
