/*
 * Wraps the parental control service so that failures while loading or saving settings go to the
 * exception reporting service, with the host as origin, instead of being thrown to the caller.
 * Both methods are virtual, so a subclass can replace either step.
 */
using System;
using System.Threading.Tasks;
using Bellelin.API;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using DrabeTec.Host.Common.Enums;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;
using DrabeTec.Host.Common.Services.Settings.Interfaces;

namespace DrabeTec.Host.Common.Services.Settings {
    public class ParentalControlSettingsManager : IParentalControlSettingsManager {
        private readonly IParentalControlService _parentalControlService;
        private readonly IExceptionReportingService _exceptionReportingService;

        public ParentalControlSettingsManager(IParentalControlService parentalControlService, IExceptionReportingService exceptionReportingService) {
            _parentalControlService = parentalControlService;
            _exceptionReportingService = exceptionReportingService;
        }

        public virtual async Task<IResult<IParentalControlSettings>> LoadParentalControlSettings() {
            try {
                // ConfigureAwait(false) lets the continuation, including any logging in the catch
                // block, run without the caller's synchronization context.
                return await _parentalControlService.GetParentalControlSettings().ConfigureAwait(false);
            } catch (Exception ex) {
                _exceptionReportingService.LogException(ex, "ParentalControlSettings", nameof(_parentalControlService.GetParentalControlSettings), ReportingOrigin.Host);
                // A failure yields null rather than a failed IResult, so callers must check for
                // null before they read the result.
                return null;
            }
        }

        /// <summary>
        /// The save is awaited inside the try, so a failing service is reported; the caller is not
        /// told whether the save succeeded.
        /// </summary>
        public virtual async void SaveParentalControlSettings(IParentalControlSettings parentalControlSettings, string pin) {
            try {
                // Because the method is async void, control returns to the caller at this await,
                // before the service has finished.
                await _parentalControlService.SetParentalControlSettings(parentalControlSettings, pin).ConfigureAwait(false);
            } catch (Exception ex) {
                _exceptionReportingService.LogException(ex, "ParentalControlSettings", nameof(_parentalControlService.SetParentalControlSettings), ReportingOrigin.Host);
            }
        }
    }
}
