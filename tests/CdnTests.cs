using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.BrokerCDN.SDK;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The broker CDN SDK (094), built as 087's BrokerInitializer builds it (Factory.CreateHttpClient over the native
    /// client, then Factory.CreateBrokerService): the available broker versions are asked for at
    /// "availableBrokerVersions" under the broker base address, and the DocumentUpdate reply is read into its
    /// version and the versioned contents of its BrokerResponse.
    /// </summary>
    public class CdnTests
    {
        private const string BrokerVersionsDocument = @"<?xml version=""1.0"" encoding=""utf-8""?>
<DocumentUpdate version=""42"">
  <BrokerResponse>
    <Versions>
      <VersionedContent><Name>epg</Name><Version>7</Version></VersionedContent>
      <VersionedContent><Name>channels</Name><Version>3</Version></VersionedContent>
    </Versions>
  </BrokerResponse>
</DocumentUpdate>";

        [Fact]
        public async Task BrokerVersionsAreFetchedUnderTheBrokerAddressAndParsed()
        {
            var native = new RecordingClient(BrokerVersionsDocument);
            var service = Factory.CreateBrokerService(Factory.CreateHttpClient(native),
                                                      new ValueProvider<Uri>(() => new Uri("https://cdn.example.test/broker/")));

            var result = await service.GetAvailableBrokerVersions();

            Assert.Equal(new Uri("https://cdn.example.test/broker/availableBrokerVersions"), native.Requests.Single().Uri);
            Assert.False(result.IsError);
            var update = result.Response.DocumentUpdate;
            Assert.Equal(42UL, update.Version);
            Assert.Equal(new[] { "epg=7", "channels=3" }, update.BrokerResponse.Versions.Select(v => v.Name + "=" + v.Version).ToArray());
        }

        /// <summary>The native HTTP client: answers every request with the document and records the requests.</summary>
        private class RecordingClient : Bellelin.Core.HTTP1_1.TaskBased.IHttpClient
        {
            private readonly string _Document;

            public RecordingClient(string document) => _Document = document;

            public List<HttpRequest> Requests { get; } = new List<HttpRequest>();

            public Task<HttpResponse> ExecuteRequest(HttpRequest request, CancellationToken? cancellationToken = null)
            {
                lock (Requests)
                {
                    Requests.Add(request);
                }
                return Task.FromResult(new HttpResponse { StatusCode = StatusCodes.OK, Payload = Encoding.UTF8.GetBytes(_Document) });
            }

            public Task<HttpResponse> ExecuteRequest(HttpRequest request) => ExecuteRequest(request, null);
        }
    }
}
