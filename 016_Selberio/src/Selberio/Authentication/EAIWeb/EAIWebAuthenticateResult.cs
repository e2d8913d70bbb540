/*
 * Adds a TechnicalError outcome specific to this web authentication backend alongside the base
 * results.
 */
namespace Selberio.Authentication.EAIWeb
{
    public class EAIWebAuthenticateResult : AuthenticateResult
    {

        public static readonly EAIWebAuthenticateResult TechnicalError = new EAIWebAuthenticateResult("TechnicalError");

        protected EAIWebAuthenticateResult(string result): base(result)
        {
        }
    }
}
