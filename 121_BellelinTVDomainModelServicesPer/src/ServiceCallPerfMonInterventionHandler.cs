/*
 * Shared state for the service-call timing handlers: the class, the method name and the log
 * service. All three are checked once when the handler is constructed.
 */
using Bellelin.Core.Diagnostics.TaskBased;
using System;

namespace Bellelin.TV.DomainModelServices.Performance
{
    public class ServiceCallPerfMonInterventionHandler
    {
        #region Properties

        protected Type Class { get; } // for console
        protected String Method { get; } // for console
        protected ILogService<PerformanceMetric> LogService { get; } // for console

        #endregion

        #region Constructors

        /// <summary>
        /// The constructor is protected, so only derived handlers use it. A null argument throws,
        /// so derived handlers always have all three values.
        /// </summary>
        protected ServiceCallPerfMonInterventionHandler(Type @class, String method, ILogService<PerformanceMetric> logService)
        {
            this.Class = @class ?? throw new ArgumentNullException(nameof(@class));
            this.Method = method ?? throw new ArgumentNullException(nameof(method));
            this.LogService = logService ?? throw new ArgumentNullException(nameof(logService));
        }

        #endregion
    }
}
