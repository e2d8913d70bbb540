using System;
using System.Threading;
using System.Threading.Tasks;

using Selberio.Authentication.SelberioConnect;
using Selberio.Core;

using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;

namespace Bellelin.Authentication.Connect.TaskBased
{
    /// <summary>
    /// A very connect implementation of an <see cref="IUserAgent"/>.
    /// </summary>
    /// <seealso cref="IHttpUserAgent" />
    public class ConnectHttpClient : DecoratingUserAgent
    {

        protected const string HeaderOneGiniAppPlatform = @"X-Onegini-App-Platform";

        protected const string HeaderOneGiniAppIdentifier = @"X-Onegini-App-Identifier";

        protected const string HeaderOneGiniAppVersion = @"X-Onegini-App-Version";

        public ConnectHttpClient(IHttpClient httpClient, IConnectMediator connectMediator) : base(httpClient)
        {
            ConnectMediator = connectMediator ?? throw new ArgumentNullException(nameof(connectMediator));
        }

        protected virtual IConnectMediator ConnectMediator { get; }

        /// <summary>
        /// The library keeps a static request factory, so it is pointed back at this client before
        /// every request. Otherwise requests the library builds would bypass this client and lose
        /// the identity headers.
        /// </summary>
        protected override Task<HttpRequest> OnBeforeExecutingRequestAsync(HttpRequest request, CancellationToken? token)
        {
            // OK not very nice but because the Connect library holds a static reference, we need to reset it back with ourself
            // we also need to do it with every request as long as we don't use the connect library directly but we need to wrap it.
            DefaultRequestFactory.Current = new ConnectHttpRequestFactory(this);

            AddConnectHeaders(request);

            return base.OnBeforeExecutingRequestAsync(request, token);
        }

        /// <summary>
        /// Each of identifier, platform and version is required; a missing one throws before any
        /// request is sent, rather than sending an incomplete request. A null ClientPlatform, which
        /// is the Unknown value, counts as missing.
        /// </summary>
        protected virtual void AddConnectHeaders(HttpRequest request)
        {
            var clientIdentifier = ConnectMediator?.ClientIdentifier;
            if (clientIdentifier == null)
            {
                throw new InvalidOperationException($@"The value for {nameof(ConnectMediator.ClientIdentifier)} is missing from the {nameof(ConnectMediator)}.");
            }

            var clientPlatform = ConnectMediator?.ClientPlatform?.Value;
            if (clientPlatform == null)
            {
                throw new InvalidOperationException($@"The value for {nameof(ConnectMediator.ClientPlatform)} is missing from the {nameof(ConnectMediator)}.");
            }

            var clientVersion = ConnectMediator?.ClientVersion;
            if (clientVersion == null)
            {
                throw new InvalidOperationException($@"The value for {nameof(ConnectMediator.ClientVersion)} is missing from the {nameof(ConnectMediator)}.");
            }

            // A request may arrive without a header list, so one is created before the three
            // headers are appended.
            if (request.Headers == null)
            {
                request.Headers = new System.Collections.Generic.List<HttpHeader>();
            }

            // Headers are appended, not replaced, so a request passed through twice carries
            // duplicate entries.
            request.Headers.Add(new HttpHeader(HeaderOneGiniAppIdentifier, clientIdentifier));
            request.Headers.Add(new HttpHeader(HeaderOneGiniAppPlatform, clientPlatform));
            request.Headers.Add(new HttpHeader(HeaderOneGiniAppVersion, clientVersion));
        }
    }
}
