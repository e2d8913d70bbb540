/*
 * Defines the asynchronous, cancellable request for an OAuth2 client-credentials authorization,
 * optionally limited to given scopes.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Authorization.IAM.AuthorizationService
{
    public interface IClientCredentialsGrantAuthorizationService
    {
        Task<OAuth2AuthorizationResponse> ObtainAuthorization(
            IEnumerable<String> scopes = null,
            CancellationToken? cancellationToken = null);
    }
}
