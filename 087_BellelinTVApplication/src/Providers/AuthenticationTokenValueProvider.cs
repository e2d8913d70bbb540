using Bellelin.Authorization.IAM;
using Bellelin.Core.Collections;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.IAMIntegration.Application;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    /// <summary>
    /// Gets the OAuth Token value taking into account authentication contexts
    /// </summary>
    public class AuthenticationTokenValueProvider : ExplicitValueProvider<string, string>, IValueProvider<string>, Bellelin.Core.Providers.IValueProvider<Task<string>>
    {
        private readonly OAuth2AccessTokenManager _OAuth2AccessTokenManager;

        /// <summary>
        /// Constructor of AuthenticationTokenValueProvider instances
        /// </summary>
        /// <param name="oAuth2AccessTokenManager">The access token manager instance</param>
        public AuthenticationTokenValueProvider(OAuth2AccessTokenManager oAuth2AccessTokenManager)
            : base((usedAuthContext, cToken) => GetValidAccessToken(oAuth2AccessTokenManager, usedAuthContext, cToken))
        {
            _OAuth2AccessTokenManager = oAuth2AccessTokenManager ?? throw new ArgumentNullException("oAuth2AccessTokenManager");
        }

        #region ExplicitValueProvider<String, String> Members

        /// <summary>
        /// Returns the token made with the current authentication (or the provided one) taking into the arguments 
        /// provided.
        /// </summary>
        /// <returns>Returns a valid token in base 64 as string</returns>
        async static Task<string> GetCurrentAccessToken(OAuth2AccessTokenManager oauth2Manager, CancellationToken? cancellationToken)
        {
            string accessTokenContext = null;
            // Reads the current token without refreshing it; a null token yields a null context
            // and nothing is stored.
            var currentAccessToken = await oauth2Manager.GetCurrentAccessToken(cancellationToken).ConfigureAwait(false);
            if (currentAccessToken != null)
            {
                accessTokenContext = BuildAuthorizationContext(currentAccessToken);
                // The context string "TokenType AccessToken" is the dictionary key, so a later
                // call can find the token object behind a header value it was given.
                _SuppliedAccessTokens.AddOrUpdate(accessTokenContext, currentAccessToken, (k, v) => currentAccessToken);
            }
            return accessTokenContext;
        }

        /// <summary>
        /// Returns the token made with the current authentication (or the provided one) taking into the arguments 
        /// provided.
        /// </summary>
        /// <returns>Returns a valid token in base 64 as string</returns>
        async static Task<string> GetValidAccessToken(OAuth2AccessTokenManager oauth2Manager, string usedAuthContext, CancellationToken? cancellationToken)
        {
            string accessTokenContext = null;
            OAuth2AuthorizationSuccessResponse validAccessToken;
            // A null context asks the manager for any valid token; an unknown context is handled
            // the same way.
            if (usedAuthContext == null)
            {
                validAccessToken = await oauth2Manager.GetValidAccessToken(null, cancellationToken).ConfigureAwait(false);
            }
            else if (_SuppliedAccessTokens.TryGetValue(usedAuthContext, out var storedAccessToken))
            {
                // The stored token is handed back so the manager can judge or refresh that
                // specific token, then its entry is dropped so the cache does not grow with stale
                // contexts.
                validAccessToken = await oauth2Manager.GetValidAccessToken(storedAccessToken, cancellationToken).ConfigureAwait(false);
                _SuppliedAccessTokens.TryRemove(usedAuthContext, out storedAccessToken);
            }
            else
            {
                validAccessToken = await oauth2Manager.GetValidAccessToken(null, cancellationToken).ConfigureAwait(false);
            }
            if (validAccessToken != null)
            {
                accessTokenContext = BuildAuthorizationContext(validAccessToken);
                // The new or refreshed token is stored under its own context for the next call;
                // the dictionary is static, so entries are shared by all instances.
                _SuppliedAccessTokens.AddOrUpdate(accessTokenContext, validAccessToken, (k, v) => validAccessToken);
            }
            return accessTokenContext;
        }

        static string BuildAuthorizationContext(OAuth2AuthorizationSuccessResponse accessToken)
        {
            // For example, type "Bearer" and token "abc" give "Bearer abc", ready for use as an
            // authorization header.
            return accessToken.TokenType + " " + accessToken.AccessToken;
        }

        #endregion

        #region IValueProvider<Task<String>> Members
        /// <summary>
        /// Returns a access token.
        /// </summary>
        /// <returns>Returns a valid access_token in base 64 String</returns>
        Task<string> Bellelin.Core.Providers.IValueProvider<Task<string>>.GetValue()
        {
            // Both GetValue paths return the current token without validation; only the base-class
            // explicit path goes through GetValidAccessToken.
            return GetCurrentAccessToken(_OAuth2AccessTokenManager, null);
        }
        #endregion
        #region ITaskBasedValueProvider<Task<String>> Members
        /// <summary>
        /// Returns a access token taking into account the provided cancellation token.
        /// </summary>
        /// <param name="token">The cancellation token in use.</param>
        /// <returns>Returns a valid access_token in base 64 String</returns>
        Task<string> IValueProvider<string>.GetValue(CancellationToken? token)
        {
            return GetCurrentAccessToken(_OAuth2AccessTokenManager, token);
        }
        #endregion
        #region Private Members
        private static IConcurrentDictionary<string, OAuth2AuthorizationSuccessResponse> _SuppliedAccessTokens = new ThreadSafeDictionary<string, OAuth2AuthorizationSuccessResponse>();
        #endregion
    }
}
