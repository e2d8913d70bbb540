using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.TimeServices;
using Bellelin.TV.AVRIntegration.Http;
using Xunit;
using TaskBased = Bellelin.Core.HTTP1_1.TaskBased;

#pragma warning disable CS0618 // AVRCachingUserAgent and IReadOnlyTimeService are marked obsolete; 090's Factory still builds on them.

namespace Tests
{
    /// <summary>
    /// The AVR client (090 SDK Factory) sends its requests through 035's AVRCachingUserAgent: a
    /// GET answered with an AVR XML reply is served from the cache for 30 seconds, then fetched
    /// again; a POST always goes to the network.
    /// </summary>
    public class AvrTests
    {
        [Fact]
        public async Task GetReplyIsServedFromCacheForThirtySecondsAndPostIsNeverCached()
        {
            var network = new CountingClient();
            var clock = new Clock { Now = new DateTime(2026, 1, 1, 10, 0, 0, DateTimeKind.Utc) };
            TaskBased.IHttpClient agent = new AVRCachingUserAgent(network, clock);

            HttpRequest Get() => new HttpRequest { RequestMethod = RequestMethods.GET, Uri = new Uri("https://avr.example/api/config") };

            var first = await agent.ExecuteRequest(Get(), null);
            Assert.Equal(1, network.Calls);

            clock.Now = clock.Now.AddSeconds(30);
            var second = await agent.ExecuteRequest(Get(), null);
            Assert.Equal(1, network.Calls);
            Assert.Same(first, second);

            clock.Now = clock.Now.AddSeconds(1);
            await agent.ExecuteRequest(Get(), null);
            Assert.Equal(2, network.Calls);

            var post = new HttpRequest { RequestMethod = RequestMethods.POST, Uri = new Uri("https://avr.example/api/log") };
            await agent.ExecuteRequest(post, null);
            await agent.ExecuteRequest(post, null);
            Assert.Equal(4, network.Calls);
        }

        private sealed class Clock : IReadOnlyTimeService<Task<DateTime>>
        {
            public DateTime Now { get; set; }

            public Task<DateTime> GetCurrentTime() => Task.FromResult(Now);
        }

        private sealed class CountingClient : TaskBased.IHttpClient
        {
            public int Calls { get; private set; }

            public Task<HttpResponse> ExecuteRequest(HttpRequest request, CancellationToken? cancellationToken = null)
            {
                Calls++;
                return Task.FromResult(new HttpResponse
                {
                    StatusCode = StatusCodes.OK,
                    Headers = new List<HttpHeader> { new ContentTypeHeader("text/xml") },
                    Payload = Encoding.UTF8.GetBytes("<AVRResponse><SourceIPAddress>10.0.0.1</SourceIPAddress></AVRResponse>"),
                });
            }

            public Task<HttpResponse> ExecuteRequest(HttpRequest request) => ExecuteRequest(request, null);
        }
    }
}
