using Bellelin.LANLEVIK.Authentication.Connect;
using System;
using System.Threading.Tasks;
namespace Bellelin.TV.Application.Services.Authentication
{
	/// <summary>
	/// Create a new oCA service
	/// </summary>
	public class TimeCorrectingAuthenticationService : AuthenticationService
	{
		/// <summary>
		/// Runs before every challenge request.
		/// </summary>
		private readonly Func<Task> CheckAcceptableTimeDeviation;

		/// <summary>
		/// Create a new oCA service
		/// </summary>
		public TimeCorrectingAuthenticationService( Func<Task> checkAcceptableTimeDeviation )
		{
			this.CheckAcceptableTimeDeviation = checkAcceptableTimeDeviation ?? throw new ArgumentNullException( nameof(checkAcceptableTimeDeviation) );
		}

		/// <summary>
		/// Create a new oCA service
		/// </summary>
		public TimeCorrectingAuthenticationService( Func<Task> checkAcceptableTimeDeviation, Uri connectEndPoint, Uri igbEndPoint )
			: base( connectEndPoint, igbEndPoint )
		{
			this.CheckAcceptableTimeDeviation = checkAcceptableTimeDeviation ?? throw new ArgumentNullException( nameof(checkAcceptableTimeDeviation) );
		}

		/// <summary>
		/// Overidden to call the <see cref="CheckAcceptableTimeDeviation"/> func.
		/// </summary>
		public override Guid GetChallenge()
		{
			// Blocks synchronously until the time check completes. An exception from the check
			// stops the challenge. A null task from the delegate skips the check.
			this.CheckAcceptableTimeDeviation.Invoke()?.GetAwaiter().GetResult();
			return base.GetChallenge();
		}
	}
}
