/*
 * Internal contract that asynchronously builds an HttpRequest from a request method, a base-URI
 * provider, a relative URI and parameters. The content subtype defaults to xml and the token to
 * null.
 */
using Bellelin.BTA.SDK;
using Bellelin.BTA.SDK.HTTP;
using Bellelin.Core.Defaults.NotifyPropertyChanged;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Providers.TaskBased;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Services.TaskBased
{
    internal interface IRequestFactory
    {
        Task<HttpRequest> CreateRequest(RequestMethod requestMethod, IValueProvider<System.Uri> baseUriProvider, string relativeUri, BTARequestParameters requestParameters, string contentSubType = "xml", CancellationToken? cancellationToken = null);
    }
}
