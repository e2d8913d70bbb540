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
