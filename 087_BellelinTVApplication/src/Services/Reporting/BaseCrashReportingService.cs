namespace Bellelin.TV.Application.Services.Reporting
{
	#region Using Directives

using Bellelin.TV.Application.Models.Reporting;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

#endregion

	public partial class BaseCrashReportingService : ICrashReportingService
	{
		#region Methods

		/// <summary>
		/// Default reports no crashes: it returns an empty, already completed list, never null, so
		/// callers can enumerate it directly.
		/// </summary>
		protected virtual Task<IEnumerable<CrashInfo>> GetAppCrashes(AppIdentifier appId, CancellationToken? token)
		{
			return Task.FromResult<IEnumerable<CrashInfo>>(new List<CrashInfo>());
		}

		/// <summary>
		/// Default keeps no launch history, so no launch is known to be the last previous one.
		/// </summary>
		protected virtual Task<bool> IsLastPreviousAppLaunch(AppLaunchIdentifier appLaunchId, CancellationToken? token)
		{
			return Task.FromResult(false);
		}

		/// <summary>
		/// Default records nothing; it hands out a new launch identifier for the app.
		/// </summary>
		protected virtual Task<AppLaunchIdentifier> ReportAppLaunched(AppIdentifier appId, CancellationToken? token)
		{
			return Task.FromResult(new AppLaunchIdentifier(appId, System.Guid.NewGuid().ToString("N")));
		}

		/// <summary>
		/// Default drops the crash: nothing is reported.
		/// </summary>
		protected virtual Task ReportCrash(AppLaunchIdentifier appLaunchId, CrashInfo info, CancellationToken? token)
		{
			return Task.CompletedTask;
		}

		#endregion

		#region ICrashReportingService Members

		/// <summary>
		/// Interface members forward to protected virtual methods so a subclass can supply real
		/// crash reporting.
		/// </summary>
		Task<IEnumerable<CrashInfo>> ICrashReportingService.GetAppCrashes(AppIdentifier appId, CancellationToken? token) => GetAppCrashes(appId, token);

		Task<bool> ICrashReportingService.IsLastPreviousAppLaunch(AppLaunchIdentifier appLaunchId, CancellationToken? token) => IsLastPreviousAppLaunch(appLaunchId, token);

		Task<AppLaunchIdentifier> ICrashReportingService.ReportAppLaunched(AppIdentifier appId, CancellationToken? token) => ReportAppLaunched(appId, token);

		Task ICrashReportingService.ReportCrash(AppLaunchIdentifier appLaunchId, CrashInfo info, CancellationToken? token) => ReportCrash(appLaunchId, info, token);

		#endregion
	}
}
