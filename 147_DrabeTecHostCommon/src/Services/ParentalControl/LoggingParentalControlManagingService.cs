/*
 * Wraps another IParentalControlManagingService so that failures do not reach callers as
 * exceptions. Every interface call is forwarded to the wrapped service. Any exception is reported
 * through IExceptionReportingService with ReportingOrigin.Host and replaced by a fallback result.
 * The explicit interface members route to protected virtual methods, so a subclass can change how
 * one operation is wrapped without reimplementing the interface. Only the temporary-disable and
 * permanent-update operations also report a plain false result, and the change event is not
 * wrapped at all.
 */
using System;
using System.Threading.Tasks;
using DrabeTec.Host.Common.Enums;
using Bellelin.Core.DecoratorPattern;
using Bellelin.TV.DomainModel;
using Bellelin.TV.VODCatalog.API;
using DrabeTec.Host.Common.Services.ParentalControl.Interfaces;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;
using IVOD = Bellelin.TV.DomainModel.IVOD;

namespace DrabeTec.Host.Common.Services.ParentalControl
{
    public class LoggingParentalControlManagingService : IParentalControlManagingService,
        IDecorator<IParentalControlManagingService>
    {
        /// <summary>
        /// Source name passed with every report so that entries from this wrapper can be told
        /// apart; nameof keeps it in step if the class is renamed.
        /// </summary>
        private const string _ServiceName = nameof(LoggingParentalControlManagingService);


        /// <summary>
        /// The wrapped service that does the real work, set once by the constructor, which rejects
        /// null.
        /// </summary>
        protected virtual IParentalControlManagingService DecoratedObject { get; }
        protected virtual IExceptionReportingService ExceptionReportingService { get; }


        public LoggingParentalControlManagingService(IParentalControlManagingService decoratedObject,
            IExceptionReportingService exceptionReportingService)
        {
            // Both dependencies are checked when the object is built, so a wrong setup fails at
            // construction instead of at the first parental-control call.
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
            ExceptionReportingService = exceptionReportingService ??
                                        throw new ArgumentNullException(nameof(exceptionReportingService));
        }


        /// <summary>
        /// Returns the wrapped result unchanged, so success stays true. A false result is also
        /// logged as a can't-execute report. An exception is logged and turned into false, so
        /// callers see any failure as false.
        /// </summary>
        protected virtual async Task<bool> DisableParentalControlTemporarilyIfNeeded(string pin)
        {
            try
            {
                var success = await DecoratedObject.DisableParentalControlTemporarilyIfNeeded(pin).ConfigureAwait(false);

                if (!success)
                {
                    ExceptionReportingService.LogCantExecute(_ServiceName,
                        $"{nameof(IParentalControlManagingService.DisableParentalControlTemporarilyIfNeeded)} disabling failed!");
                }

                return success;
            }
            catch (Exception e)
            {
                ExceptionReportingService.LogException(e, _ServiceName,
                    nameof(IParentalControlManagingService.DisableParentalControlTemporarilyIfNeeded),
                    ReportingOrigin.Host);
                return false;
            }
        }


        /// <summary>
        /// Same pattern as the temporary disable: a false result from the wrapped service is
        /// reported as a can't-execute entry and returned, and an exception becomes false after
        /// being logged.
        /// </summary>
        protected virtual async Task<bool> UpdateParentalControlStatusPermanently(IParentalControlSettings parentalControlSettings)
        {
            try
            {
                var success = await DecoratedObject.UpdateParentalControlStatusPermanently(parentalControlSettings).ConfigureAwait(false);

                if (!success)
                {
                    ExceptionReportingService.LogCantExecute(_ServiceName,
                        $"{nameof(IParentalControlManagingService.UpdateParentalControlStatusPermanently)} updating failed!");
                }

                return success;
            }
            catch (Exception e)
            {
                ExceptionReportingService.LogException(e, _ServiceName,
                    nameof(IParentalControlManagingService.UpdateParentalControlStatusPermanently),
                    ReportingOrigin.Host);
                return false;
            }              
        }


        /// <summary>
        /// An exception is treated as parental control being off locally, so callers get false
        /// rather than a faulted task.
        /// </summary>
        protected virtual async Task<bool> IsParentalControlEnabledLocally()
        {
            try
            {
                return await DecoratedObject.IsParentalControlEnabledLocally().ConfigureAwait(false);
            }
            catch (Exception e)
            {
                ExceptionReportingService.LogException(e, _ServiceName,
                    nameof(IParentalControlManagingService.IsParentalControlEnabledLocally),
                    ReportingOrigin.Host);
                return false;
            }   
        }


        /// <summary>
        /// On failure this returns null, so callers must handle a missing settings object as well
        /// as a real one.
        /// </summary>
        protected virtual async Task<IParentalControlSettings> GetParentalControlSettings()
        {
            try
            {
                return await DecoratedObject.GetParentalControlSettings().ConfigureAwait(false);
            }
            catch (Exception e)
            {
                ExceptionReportingService.LogException(e, _ServiceName,
                    nameof(IParentalControlManagingService.GetParentalControlSettings),
                    ReportingOrigin.Host);
                return null;
            }               
        }


        /// <summary>
        /// Unlike the two update operations above, a false result from the wrapped service is
        /// passed through without a report; only exceptions are logged.
        /// </summary>
        protected virtual async Task<bool> SetParentalControlSettings(IParentalControlSettings parentalControlSettings, string pin)
        {
            try
            {
                return await DecoratedObject.SetParentalControlSettings(parentalControlSettings, pin).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                ExceptionReportingService.LogException(e, _ServiceName,
                    nameof(IParentalControlManagingService.SetParentalControlSettings),
                    ReportingOrigin.Host);
                return false;
            }     
        }


        /// <summary>
        /// The fallback here is true: if the wrapped check throws, the item is treated as locked
        /// rather than viewable.
        /// </summary>
        protected virtual async Task<bool> CheckIfItemIsParentallyLocked<T>(T itemToCheck)
        {
            try
            {
                return await DecoratedObject.CheckIfItemIsParentallyLocked(itemToCheck).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                ExceptionReportingService.LogException(e, _ServiceName,
                    nameof(IParentalControlManagingService.CheckIfItemIsParentallyLocked),
                    ReportingOrigin.Host);
                return true;
            }   
        }


        /// <summary>
        /// A null program returns null without calling the wrapped service, so no report is written
        /// for it. A thrown exception also yields null, but only after it is logged.
        /// </summary>
        protected virtual async Task<ProgramMetadataVisibility> GetProgramMetadataVisibility(IProgram program)
        {
            try
            {
                return program == null
                    ? null
                    : await DecoratedObject.GetProgramMetadataVisibility(program).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                ExceptionReportingService.LogException(e, _ServiceName,
                    nameof(IParentalControlManagingService.GetProgramMetadataVisibility),
                    ReportingOrigin.Host);
                return null;
            }   
        }


        /// <summary>
        /// Same null short-circuit and null fallback as the program variant, applied to a VOD item.
        /// </summary>
        protected virtual async Task<VODMetadataVisibility> GetVodMetadataVisibility(IVOD vod)
        {
            try
            {
                return vod == null ? null : await DecoratedObject.GetVodMetadataVisibility(vod).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                ExceptionReportingService.LogException(e, _ServiceName,
                    nameof(IParentalControlManagingService.GetVodMetadataVisibility),
                    ReportingOrigin.Host);
                return null;
            }  
        }


        /// <summary>
        /// Same pattern for a single VOD variant: both a null input and a failure yield null.
        /// </summary>
        protected virtual async Task<VODMetadataVisibility> GetVodVariantMetadataVisibility(IVODVariant vodVariant)
        {
            try
            {
                return vodVariant == null
                    ? null
                    : await DecoratedObject.GetVodVariantMetadataVisibility(vodVariant).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                ExceptionReportingService.LogException(e, _ServiceName,
                    nameof(IParentalControlManagingService.GetVodVariantMetadataVisibility),
                    ReportingOrigin.Host);
                return null;
            }  
        }


        // explicit interface definitions

        IParentalControlManagingService IDecorator<IParentalControlManagingService>.DecoratedObject => DecoratedObject;
        
        /// <summary>
        /// Each explicit implementation only forwards to the protected virtual member of the same
        /// name, where the exception handling and reporting happen.
        /// </summary>
        Task<bool> IParentalControlManagingService.DisableParentalControlTemporarilyIfNeeded(string pin)
        {
            return DisableParentalControlTemporarilyIfNeeded(pin);
        }


        Task<bool> IParentalControlManagingService.UpdateParentalControlStatusPermanently(IParentalControlSettings parentalControlSettings)
        {
            return UpdateParentalControlStatusPermanently(parentalControlSettings);
        }


        Task<bool> IParentalControlManagingService.IsParentalControlEnabledLocally()
        {
            return IsParentalControlEnabledLocally();
        }


        Task<IParentalControlSettings> IParentalControlManagingService.GetParentalControlSettings()
        {
            return GetParentalControlSettings();
        }


        Task<bool> IParentalControlManagingService.SetParentalControlSettings(IParentalControlSettings parentalControlSettings, string pin)
        {
            return SetParentalControlSettings(parentalControlSettings, pin);
        }


        /// <summary>
        /// The generic type argument is carried unchanged to the protected method and from there to
        /// the wrapped service.
        /// </summary>
        Task<bool> IParentalControlManagingService.CheckIfItemIsParentallyLocked<T>(T itemToCheck)
        {
            return CheckIfItemIsParentallyLocked(itemToCheck);
        }


        Task<ProgramMetadataVisibility> IParentalControlManagingService.GetProgramMetadataVisibility(IProgram program)
        {
            return GetProgramMetadataVisibility(program);
        }
        
        
        Task<VODMetadataVisibility> IParentalControlManagingService.GetVodMetadataVisibility(IVOD vod)
        {
            return GetVodMetadataVisibility(vod);
        }
        
        
        Task<VODMetadataVisibility> IParentalControlManagingService.GetVodVariantMetadataVisibility(
            IVODVariant vodVariant)
        {
            return GetVodVariantMetadataVisibility(vodVariant);
        }


        /// <summary>
        /// The event accessors delegate to the wrapped service, so handlers are attached to it
        /// directly and none of this class's exception handling applies to raising or handling the
        /// event.
        /// </summary>
        event EventHandler<bool> IParentalControlManagingService.NotifyParentalControlChanged
        {
            add => DecoratedObject.NotifyParentalControlChanged += value;
            remove => DecoratedObject.NotifyParentalControlChanged -= value;
        }
    }
}
