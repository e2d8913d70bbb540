/*
 * Asynchronously builds an HttpRequest from a request method, a base URI supplied by a value
 * provider, a relative path and parameters.
 */
namespace Bellelin.BTA.Services.TaskBased
{
    using System.Threading;
    using System.Threading.Tasks;
    using Core.HTTP1_1;
    using Core.Providers.TaskBased;

    internal interface IRequestFactory
    {
        /// <summary>
        /// The content subtype defaults to xml, and the cancellation token may be left null.
        /// </summary>
        Task<HttpRequest> CreateRequest(RequestMethod requestMethod, IValueProvider<global::System.Uri> baseUriProvider, string relativeUri, BTARequestParameters requestParameters, string contentSubType = "xml", CancellationToken? cancellationToken = null);
    }
}
