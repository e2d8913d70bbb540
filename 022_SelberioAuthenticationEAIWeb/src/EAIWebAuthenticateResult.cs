/*
 * Adds a TechnicalError outcome to the base result set, used when the reply reports status code 2
 * or cannot be read.
 */
namespace Selberio.Authentication.EAIWeb
{
    public class EAIWebAuthenticateResult : AuthenticateResult
    {
        #region ctor

        protected EAIWebAuthenticateResult(string result) : base(result) { }

        #endregion

        #region Static Fields

        public static readonly EAIWebAuthenticateResult TechnicalError = new EAIWebAuthenticateResult("TechnicalError");

        #endregion
    }
}
