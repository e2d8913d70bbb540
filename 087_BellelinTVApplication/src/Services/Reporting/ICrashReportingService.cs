namespace Bellelin.TV.Application.Services.Reporting
{
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using Models.Reporting;

    /// <summary>
    /// Tracks app launches so that crashes can be tied to a launch.
    /// </summary>
    public interface ICrashReportingService
    {
        /// <summary>
        /// The returned launch identifier is what ReportCrash and IsLastPreviousAppLaunch expect.
        /// </summary>
        Task<AppLaunchIdentifier> ReportAppLaunched(AppIdentifier appId, CancellationToken? token);

        /// <summary>
        /// Without an app identifier (as the app rating rules ask) the crashes of this app are meant.
        /// </summary>
        Task<IEnumerable<CrashInfo>> GetAppCrashes(AppIdentifier appId = null, CancellationToken? token = null);

        Task ReportCrash(AppLaunchIdentifier appLaunchId, CrashInfo info, CancellationToken? token);

        /// <summary>
        /// Checks a launch identifier against the previous launch of the app.
        /// </summary>
        Task<bool> IsLastPreviousAppLaunch(AppLaunchIdentifier appLaunchId, CancellationToken? token);
    }
}
