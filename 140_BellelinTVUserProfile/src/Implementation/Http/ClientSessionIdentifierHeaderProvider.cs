/*
 * Turns a GUID from an injected provider into an HTTP header for each request. The GUID is fetched
 * again on every call, so whatever the provider returns at that moment becomes the header value
 * under a fixed field name.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Logging;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.UserProfile.Implementation;

namespace Bellelin.TV.UserProfile.Implementation.Http
{
    internal class ClientSessionIdentifierHeaderProvider : BaseValueProvider<HttpHeader>
    {
        #region Constructors

        public ClientSessionIdentifierHeaderProvider(IValueProvider<Guid> clientSessionIdentifierProvider)
        {
            _ClientSessionIdentifierProvider = clientSessionIdentifierProvider ?? throw new ArgumentNullException(nameof(clientSessionIdentifierProvider));
        }

        #endregion

        #region Methods

        /// <summary>
        /// Awaits the GUID provider and passes on its cancellation token. Guid.ToString() gives the
        /// hyphenated 36-character form, which becomes the header value.
        /// </summary>
        protected override async Task<HttpHeader> GetValue(CancellationToken? cancellationToken)
        {
            var clientSessionIdentifier = await _ClientSessionIdentifierProvider.GetValue(cancellationToken).ConfigureAwait(false);
            var result = new HttpHeader(_FieldName, clientSessionIdentifier.ToString());
            return result;
        }

        #endregion

        #region Fields

        private const string _FieldName = "X-DRABETEC-SESSIONID";

        private IValueProvider<Guid> _ClientSessionIdentifierProvider;
        #endregion
    }
}
