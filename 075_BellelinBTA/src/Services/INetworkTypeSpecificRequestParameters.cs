/*
 * Lets an implementer contribute parameters to a shared BTARequestParameters object; nothing is
 * returned, so contributions go through the object passed in.
 */
namespace Bellelin.BTA.Services
{
    using System.Diagnostics.CodeAnalysis;
    using System.Net.Http;

    using Core.HTTP1_1;

    public interface INetworkTypeSpecificRequestParameters
    {
        void AddRequestParameters(BTARequestParameters requestParameters);
    }
}
