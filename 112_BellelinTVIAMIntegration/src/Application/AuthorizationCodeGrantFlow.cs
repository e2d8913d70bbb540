/*
 * Runs an OAuth 2.0 authorization code grant. Scopes and a redirect URI come from providers, the
 * service builds the sign-in URL, and the callback provider turns that URL into the URI the flow
 * was redirected to. A code in that URI's query is exchanged through the same service for an
 * authorization response. Without a code, the query's error fields are returned instead.
 */
using Bellelin.Core;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.UriExtensions;
using Bellelin.TV.IAMIntegration.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Authorization.IAM;

namespace Bellelin.TV.IAMIntegration.Application
{
	public class AuthorizationCodeGrantFlow
	{
		/// <summary>
		/// Every dependency is required, so a null one throws ArgumentNullException here instead of
		/// failing later inside the flow.
		/// </summary>
		public AuthorizationCodeGrantFlow(IAuthorizationCodeGrantAuthorizationService authorizationService, IValueProvider<IEnumerable<string>> scopesProvider, IValueProvider<Uri> redirectUriProvider, IValueProvider<Uri, Uri> authorizationCallbackProvider)
		{
			AuthorizationService = authorizationService ?? throw new ArgumentNullException(nameof(authorizationService));
			ScopesProvider = scopesProvider ?? throw new ArgumentNullException(nameof(scopesProvider));
			RedirectUriProvider = redirectUriProvider ?? throw new ArgumentNullException(nameof(redirectUriProvider));
			AuthorizationCallbackProvider = authorizationCallbackProvider ?? throw new ArgumentNullException(nameof(authorizationCallbackProvider));
		}

		#region Properties
		protected virtual IAuthorizationCodeGrantAuthorizationService AuthorizationService { get; }

		protected virtual IValueProvider<IEnumerable<string>> ScopesProvider { get; }
		protected virtual IValueProvider<Uri> RedirectUriProvider { get; }

		protected virtual IValueProvider<Uri, Uri> AuthorizationCallbackProvider { get; }
		#endregion

		#region Methods

		public virtual async Task<OAuth2AuthorizationResponse> GetOAuth2AuthorizationResponse(CancellationToken? token)
		{
			// Both provider calls start before either is awaited, so scopes and redirect URI are
			// fetched concurrently; WhenAll ensures both finished before .Result is read.
			var scopes = ScopesProvider.GetValue(token);
			var redirectUri = RedirectUriProvider.GetValue(token);

			await Task.WhenAll(scopes, redirectUri).ConfigureAwait(false);

			var authenticationUrl = await AuthorizationService.GetAuthenticationUrl(redirectUri.Result, scopes.Result, null, token).ConfigureAwait(false);
			// The provider receives the sign-in URL and completes with the redirected URI whose
			// query holds either the code or an error.
			var callbackUri = await AuthorizationCallbackProvider.GetValue(authenticationUrl, token).ConfigureAwait(false);
			var authorizationCode = ExtractAuthorizationCode(callbackUri);
			// A callback without a code carries the authorization server's error instead, for
			// example when the user denies consent.
			if (authorizationCode == null)
			{
				var parameters = callbackUri.RetrieveQueryParameters().ToDictionary(kvp => kvp.Key, kvp => kvp.Value);
				// Error fields absent from the query stay null, since GetValueOrDefault yields the
				// default for missing keys.
				return new OAuth2AuthorizationErrorResponse { Error = parameters.GetValueOrDefault("error"), ErrorDescription = parameters.GetValueOrDefault("error_description"), ErrorUri = parameters.GetValueOrDefault("error_uri") };
			}

			// The exchange repeats the redirect URI sent with the authorization request, as OAuth
			// 2.0 requires.
			var authorizationResponse = await AuthorizationService.ObtainAuthorization(authorizationCode, redirectUri.Result, null, token).ConfigureAwait(false);

			return authorizationResponse;
		}
		#endregion

		#region Helpers
		private static string ExtractAuthorizationCode(Uri callbackUri)
		{
			var queryParametersDictionary = callbackUri.RetrieveQueryParameters().ToDictionary(kvp => kvp.Key, kvp => kvp.Value);
			// With no code key, TryGetValue leaves the value null, which selects the caller's
			// error branch.
			queryParametersDictionary.TryGetValue("code", out var authorizationCode);
			return authorizationCode;
		}
		#endregion
	}
}
