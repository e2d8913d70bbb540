/*
 * Wraps another IAccessPointsService and adds reporting around loading access points. A null load
 * result is reported through LogCantExecute and then returned as null. An exception is logged with
 * ReportingOrigin.Host and rethrown. GetCurrentAccessPoint is passed through with no reporting.
 * The interface members forward to protected virtual methods, and IDecorator exposes the wrapped
 * service.
 */
namespace DrabeTec.Host.Common.Services.AccessPoints
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using Bellelin.Core.Identification;
    using Bellelin.Core.DecoratorPattern;
    using DrabeTec.Host.Common.Enums;
    using DrabeTec.Host.Common.Services.Reporting.Interfaces;
    using Bellelin.TV.Client.Models;

    /// <summary>
    /// A implementation of the <see cref="IAccessPointsService"/> which adds exception and validation reporting.
    /// </summary>
    /// <see cref="IAccessPointsService"/>
    public class LoggingAccessPointsService :
        IAccessPointsService,
        IDecorator<IAccessPointsService>
    {
        /// <summary>
        /// Used as the source label on every report this class makes. Overriding it changes the
        /// label on all of them.
        /// </summary>
        protected virtual string ScreenName { get; } = nameof(LoggingAccessPointsService);
        protected virtual IExceptionReportingService ExceptionReportingService { get; }
        protected virtual IAccessPointsService DecoratedObject { get; }
        IAccessPointsService IDecorator<IAccessPointsService>.DecoratedObject => DecoratedObject;

        /// <summary>
        /// Both dependencies are required and throw ArgumentNullException if they are null.
        /// </summary>
        public LoggingAccessPointsService(
                IAccessPointsService accessPointsService,
                IExceptionReportingService exceptionReportingService)
        {
            ExceptionReportingService = exceptionReportingService ?? throw new ArgumentNullException(nameof(exceptionReportingService));
            DecoratedObject = accessPointsService ?? throw new ArgumentNullException(nameof(accessPointsService));
        }

        protected virtual IAccessPoint GetCurrentAccessPoint(IIdentifiable<string> categoryFilter, IList<IAccessPoint> accessPoints)
        {
            return DecoratedObject.GetCurrentAccessPoint(categoryFilter, accessPoints);
        }

        protected virtual async Task<IList<IAccessPoint>> LoadAccessPoints(CancellationToken? cancellationToken)
        {
            try
            {
                var loadedAccessPoints = await DecoratedObject.LoadAccessPoints(cancellationToken).ConfigureAwait(false);
                // A null result is not an exception, so it is reported here and still handed back
                // to the caller.
                if (loadedAccessPoints == null)
                {
                    ExceptionReportingService.LogCantExecute(ScreenName, nameof(LoadAccessPoints));
                    return null;
                }
                return loadedAccessPoints;
            }
            catch (Exception exception)
            {
                ExceptionReportingService.LogException(exception, ScreenName, nameof(LoadAccessPoints), ReportingOrigin.Host);
                // A bare throw keeps the original stack trace. If LogCantExecute itself throws
                // inside the try, that exception is also logged here and rethrown.
                throw;
            }
        }

        Task<IList<IAccessPoint>> IAccessPointsService.LoadAccessPoints(CancellationToken? cancellationToken)
        {
            return LoadAccessPoints(cancellationToken);
        }

        IAccessPoint IAccessPointsService.GetCurrentAccessPoint(IIdentifiable<string> categoryFilter, IList<IAccessPoint> accessPoints)
        {
            return GetCurrentAccessPoint(categoryFilter, accessPoints);
        }
    }
}
