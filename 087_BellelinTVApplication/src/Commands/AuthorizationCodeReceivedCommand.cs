/*
 * Handles a redirect URI that carries an OAuth2 authorization code. CanExecute accepts only
 * non-empty strings that contain the service's redirection endpoint. Execute parses the query,
 * passes a code to the application, turns an error parameter into a failed result, and throws when
 * neither is present.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.Authentication;
using Bellelin.Core.UriExtensions;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Application.Commands
{
    public class AuthorizationCodeReceivedCommand : BaseContextualCommand<string, IDomainModelResult>, IAuthorizationCodeReceivedCommand
    {
        public AuthorizationCodeReceivedCommand(Bellelin.TV.Application.Application.Application application, IoAuth2Service oAuth2Service)
        {
            Application = application ?? throw new ArgumentNullException(nameof(application));
            this.oAuth2Service = oAuth2Service ?? throw new ArgumentNullException(nameof(oAuth2Service));
        }

        protected virtual Bellelin.TV.Application.Application.Application Application { get; }
        protected virtual IoAuth2Service oAuth2Service { get; }

        protected override bool CanExecute(string parameter)
        {
            // Contains is a substring test, so the endpoint may appear anywhere in the string, not
            // only at its start.
            return !string.IsNullOrEmpty(parameter) && parameter.Contains(oAuth2Service.RedirectionEndpoint);
        }

        protected override async Task<IDomainModelResult> Execute(string parameter, CancellationToken? cancellationToken)
        {
            // new Uri throws if the parameter is not an absolute URI. ToDictionary throws if the
            // query yields the same key twice.
            var queryParameters = new Uri(parameter).RetrieveQueryParameters().ToDictionary(kvp => kvp.Key, kvp => kvp.Value);

            IDomainModelResult result;
            // code is checked first, so a URI with both code and error counts as a success.
            if (queryParameters.ContainsKey("code"))
            {
                await Application.ReceivedAuthorizationCode(queryParameters["code"]).ConfigureAwait(false);
                result = new DomainModelResult();
            }
            else if (queryParameters.ContainsKey("error"))
            {
                result = new DomainModelResult(new Error()
                {
                    Details = queryParameters["error"],
                    Code = ErrorCode.TokenAuthenticationFailed
                });
            }
            else
            {
                throw new ArgumentException(parameter);
            }

            return result;
        }
    }
}
