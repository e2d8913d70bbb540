using System;
using System.Linq;
using System.Threading.Tasks;
using Selberio.Core;
using Bellelin.Core.Commands;
using Bellelin.TV.Application.Application;
using Bellelin.TV.Authentication;
using Bellelin.TV.DomainModel;




namespace Bellelin.TV.Application.Commands
{
	/// <summary>
	/// A command object which handles the received authorization code from the external identity authority.
	/// </summary>
	public class AuthorizationCodeReceivedCommand : IAuthorizationCodeReceivedCommand
	{
		protected virtual Application.Application Application { get; }

		protected virtual IoAuth2Service oAuth2Service { get; }

		
		/// <summary>
		/// Ctr.
		/// </summary>
		/// <param name="application"></param>
		/// <param name="oAuth2Service"></param>
		public AuthorizationCodeReceivedCommand(Application.Application application, IoAuth2Service oAuth2Service)
		{
			this.Application = application ?? throw new ArgumentNullException(nameof(application));
			this.oAuth2Service = oAuth2Service ?? throw new ArgumentNullException(nameof(oAuth2Service));
		}

		/// <summary>
		/// Checks for the appropriate preconditions in order for the command to be executed.
		/// </summary>
		/// <param name="parameter"><see cref="string"/>The command parameter in the form of a Uri: { oAuth2Service.RedirectionEndpoint }?code={ authorizationCode }</param>
		/// <returns>An indication of whether or not the command can be executed at this time</returns>
		public bool CanExecute(string parameter)
		{
			// A parameter that lacks the redirection endpoint text is not a callback for this
			// client and is refused.
			return
				!String.IsNullOrEmpty(parameter) &&
				parameter.Contains(oAuth2Service.RedirectionEndpoint);
		}

		/// <summary>
		/// Executes the command.
		/// </summary>
		/// <param name="parameter"><see cref="string"/>The command parameter in the form of a Uri: { oAuth2Service.RedirectionEndpoint }?code={ authorizationCode }</param>
		/// <returns>A task that returns the result object.</returns>
		public virtual Task<IDomainModelResult> Execute(string parameter)
		{
			// Calling Execute without a valid parameter throws rather than returning an error
			// result.
			if (!CanExecute(parameter))
				throw new InvalidOperationException();

			// The parameter must parse as an absolute URI, or the Uri constructor throws.
			var query = new Uri(parameter).GetQueryParameters();

			//if received authorization code
			if (query.ContainsKey("code"))
			{
				// A code takes precedence; an "error" key in the same query is then ignored.
				Application.ReceivedAuthorizationCode(query["code"]);

				return Task.FromResult<IDomainModelResult>(new DomainModelResult());
			}
			 
			else if (query.ContainsKey("error"))
			{
				// A rejection by the identity authority comes back as a failed result, not as an
				// exception.
				return Task.FromResult<IDomainModelResult>(
					new DomainModelResult(
						new Error
                        {
                            Details = query["error"],
                            Code = ErrorCode.AuthorizationCodeRejected
                        }
					)
				);
			}

			else
				throw new ArgumentException(parameter);
		}
    }
}
