/*
 * Runs a caller-supplied time-deviation check before each challenge request and blocks until it
 * finishes. Both constructors require that check; the second one also passes two endpoint URIs to
 * the base class.
 */
using System;
using System.Threading.Tasks;
using Bellelin.LANLEVIK.Authentication.Connect;

namespace Bellelin.TV.Application.Services.Authentication
{
    public class TimeCorrectingAuthenticationService : AuthenticationService
    {
        private readonly Func<Task> CheckAcceptableTimeDeviation;

        public TimeCorrectingAuthenticationService(Func<Task> checkAcceptableTimeDeviation)
        {
            CheckAcceptableTimeDeviation = checkAcceptableTimeDeviation ?? throw new ArgumentNullException(nameof(checkAcceptableTimeDeviation));
        }

        public TimeCorrectingAuthenticationService(Func<Task> checkAcceptableTimeDeviation, Uri connectEndPoint, Uri igbEndPoint) : base(connectEndPoint, igbEndPoint)
        {
            CheckAcceptableTimeDeviation = checkAcceptableTimeDeviation ?? throw new ArgumentNullException(nameof(checkAcceptableTimeDeviation));
        }

        public override Guid GetChallenge()
        {
            // Blocking keeps GetChallenge synchronous. A null task from the delegate skips the
            // wait, and an exception from the check is rethrown before the base challenge is
            // requested.
            CheckAcceptableTimeDeviation()?.GetAwaiter().GetResult();

            return base.GetChallenge();
        }
    }
}
