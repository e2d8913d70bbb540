/*
 * Shared static instances act as an enumeration of authentication outcomes, and the protected
 * constructor lets only subclasses define further outcomes.
 */
namespace Selberio.Authentication
{
	public class AuthenticateResult
	{
        public static readonly AuthenticateResult Undefined = new AuthenticateResult("Undefined");
        public static readonly AuthenticateResult Authenticated = new AuthenticateResult("Authenticated");
        public static readonly AuthenticateResult InvalidCredentials = new AuthenticateResult("InvalidCredentials");

		protected AuthenticateResult(string result) => this.Result = result;

        public string Result { get; private set; }
    }
}
