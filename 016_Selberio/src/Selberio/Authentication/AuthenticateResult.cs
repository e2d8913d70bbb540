/*
 * Enumeration-like set of authentication outcomes built as static singleton instances, so results
 * compare by reference; subclasses can add further outcomes.
 */
namespace Selberio.Authentication
{
    public class AuthenticateResult
    {

        public static readonly AuthenticateResult Undefined = new AuthenticateResult("Undefined");
        public static readonly AuthenticateResult Authenticated = new AuthenticateResult("Authenticated");
        public static readonly AuthenticateResult InvalidCredentials = new AuthenticateResult("InvalidCredentials");

        protected AuthenticateResult(string result)
        {
            Result = result;
        }

        public string Result { get; private set; }
    }
}
