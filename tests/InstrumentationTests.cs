using System.Reflection;
using System.Text;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.DownloadToGo.SDK;
using Bellelin.TV.DownloadToGo.SDK.UrlProvider;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model;
using Xunit;
using D2GOStatusCodes = Bellelin.TV.DownloadToGo.SDK.Http.StatusCodes;

namespace Tests
{
    /// <summary>
    /// Requesting a download (117 over the download-to-go SDK, 109): when the URL provider refuses the download URL because
    /// too many downloads are held at once (its own status 435 with the content and the account-wide quota), the request is
    /// rejected with the limit that was reached: the account-wide one when the global quota is exceeded, the per-content one
    /// otherwise. The reply is read by the SDK's URL-provider reply converter and mapped by 117's rejection converter; both are
    /// internal singletons, reached here by reflection.
    /// </summary>
    public class InstrumentationTests
    {
        private static string QuotaReply(bool contentExceeded, int contentLimit, bool globalExceeded, int globalLimit) =>
            "{ \"contentQuota\": { \"exceeded\": " + (contentExceeded ? "true" : "false") + ", \"limit\": " + contentLimit + ", \"reservations\": [] }," +
            "  \"globalQuota\": { \"exceeded\": " + (globalExceeded ? "true" : "false") + ", \"limit\": " + globalLimit + ", \"reservations\": [] } }";

        private static DownloadRequestRejectedError RejectionFor(string quotaReply)
        {
            var assembly = typeof(IDownload2GoService).Assembly;
            var replyConverter = (IConverter<HttpResponse, GetDownloadUrlResponse>)assembly
                .GetType("Bellelin.TV.DownloadToGo.SDK.Implementation.Factory.UrlProviderConverterFactory")
                .GetProperty("HttpResponseToUrlProviderResponseConverter", BindingFlags.NonPublic | BindingFlags.Static)
                .GetValue(null);
            var rejectionConverter = (IConverter<GetDownloadUrlErrorResponse, DownloadRequestRejectedError>)assembly
                .GetType("Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.Conversion.GetDownloadUrlErrorResponseToDownloadRequestRejectedErrorConverter")
                .GetField("Instance", BindingFlags.Public | BindingFlags.Static)
                .GetValue(null);

            var reply = replyConverter.Convert(new HttpResponse
            {
                StatusCode = D2GOStatusCodes.ConcurrentDownloadQuotaExceeded,
                Payload = Encoding.UTF8.GetBytes(quotaReply)
            });

            Assert.False(reply.IsSuccessful);
            return rejectionConverter.Convert(reply.ErrorResponse);
        }

        [Fact]
        public void DownloadRefusedForQuotaIsRejectedWithTheLimitReached()
        {
            // The account already holds its 5 downloads (the title's own limit of 2 is reached too): the account limit counts.
            var accountRejection = RejectionFor(QuotaReply(contentExceeded: true, contentLimit: 2, globalExceeded: true, globalLimit: 5));
            Assert.Equal(5u, Assert.IsType<MaxDownloadQuotaReachedForAccountError>(accountRejection).MaxSimultaneousDownloads);

            // Only this title's limit of 2 is reached: the download is refused for the title, with its limit.
            var contentRejection = RejectionFor(QuotaReply(contentExceeded: true, contentLimit: 2, globalExceeded: false, globalLimit: 5));
            Assert.Equal(2u, Assert.IsType<MaxDownloadQuotaReachedForContentError>(contentRejection).MaxSimultaneousDownloads);
        }
    }
}
