/*
 * Extends the unknown-client-lane handling. Each time a client lane has no handler, an exception
 * describing that lane is passed to the injected exception log rather than thrown, and the caller
 * still receives the empty result from the base class.
 */
namespace Bellelin.TV.Client.Services
{
    using System;
    using System.Collections.Generic;
    using Models;
    using Bellelin.Core.Diagnostics;
    using Bellelin.Core.Providers;
    using Bellelin.TV.Client.Services.SwimLanes;
    using Bellelin.TV.DomainModel;

    public class UnknownClientSwimLaneHandlingExceptionLoggingSwimLaneService : UnknownClientSwimLaneHandlingSwimLaneService
    {
        public UnknownClientSwimLaneHandlingExceptionLoggingSwimLaneService(ISwimLaneService decoratedObject, IValueProvider<IEnumerable<ClientSwimLane>> clientSwimLaneHandlersProvider, ILogService<Exception> exceptionLogService) : base(decoratedObject, clientSwimLaneHandlersProvider)
        {
            ExceptionLogService = exceptionLogService ?? throw new ArgumentNullException(nameof(exceptionLogService));
        }

        protected virtual ILogService<Exception> ExceptionLogService { get; }

        protected override void LogMissingClientSwimLane(ISwimLane swimLane)
        {
            ExceptionLogService.Log(new ClientSwimLaneException(swimLane));
        }

        /// <summary>
        /// An exception created only to carry the lane to the log. Its message puts the lane id
        /// before the base message text.
        /// </summary>
        internal class ClientSwimLaneException : AggregateException
        {
            public ClientSwimLaneException(ISwimLane swimLane)
            {
                SwimLane = swimLane;
            }

            public override string Message => $"Missing client swimlane id {SwimLane.Id} {base.Message}";

            protected virtual ISwimLane SwimLane { get; }
        }
    }
}
