/*
 * Wraps an IHttpClient that the SDK supplies through the internal constructor. Each request given
 * to ExecuteRequest, together with its optional cancellation token, is passed unchanged to that
 * client, and the client's response task is returned as is.
 */
namespace Bellelin.TV.DownloadToGo.SDK.Http.UserAgents
{
   using Bellelin.Core.HTTP.TaskBased;
   using Bellelin.Core.HTTP1_1;
   using Bellelin.Core.HTTP1_1.TaskBased;
   using System.Threading;
   using System.Threading.Tasks;

   public sealed class DownloadToGoUserAgent : BaseDecoratingUserAgent
   {
      internal DownloadToGoUserAgent(IHttpClient httpClient) : base(httpClient)
      {
      }

      protected override Task<HttpResponse> ExecuteRequest(HttpRequest request, CancellationToken? token)
      {
         return DecoratedHttpClient.ExecuteRequest(request, token);
      }
   }
}
