/*
 * Extends the unknown-client-swim-lane decorator so that a client swim lane with no matching
 * handler gets logged. The base class still detects the missing handler and still returns its
 * empty result. This class only overrides the logging hook and builds an exception that names the
 * lane. That exception is created only to be passed to the log service.
 */
using Bellelin.Core.Diagnostics;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Client.Models;
using Bellelin.TV.Client.Services.SwimLanes;
using System;
using System.Collections.Generic;

namespace Bellelin.TV.Client.Services {

    /// <summary>
    /// Decorator for <see cref="ISwimLaneService"/> that logs missing
    /// <see cref="ClientSwimLane"/> services on handling of client swim lanes.
    /// </summary>
    public class UnknownClientSwimLaneHandlingExceptionLoggingSwimLaneService
        : UnknownClientSwimLaneHandlingSwimLaneService {

        /// <summary>
        /// Required. The constructor throws ArgumentNullException if it is null.
        /// </summary>
        protected virtual ILogService<Exception> ExceptionLogService { get; }

        public UnknownClientSwimLaneHandlingExceptionLoggingSwimLaneService(
            ISwimLaneService decoratedObject, IValueProvider<IEnumerable<ClientSwimLane>>
            clientSwimLaneHandlersProvider, ILogService<Exception> exceptionLogService)
            : base(decoratedObject, clientSwimLaneHandlersProvider) {

            ExceptionLogService = exceptionLogService
                ?? throw new ArgumentNullException(nameof(exceptionLogService));
        }

        /// <summary>
        /// The base calls this only after none of the provided handlers has the lane's Id. The
        /// empty result is returned after this method finishes.
        /// </summary>
        protected override void LogMissingClientSwimLane(ISwimLane swimLane) {
            ExceptionLogService.Log(new ClientSwimLaneException(swimLane));
        }

        /// <summary>
        /// Exception use to give some extra context for an exception containing
        /// information about the SwimLane using the client for filling the data. 
        /// </summary>
        private class ClientSwimLaneException : AggregateException {

            protected virtual ISwimLane SwimLane { get; }

            /// <summary>
            /// The overload this class uses. It calls AggregateException's parameterless
            /// constructor, so base.Message is the framework's default text.
            /// </summary>
            public ClientSwimLaneException(ISwimLane swimLane) {
                SwimLane = swimLane;
            }

            /// <summary>
            /// Each remaining overload stores the lane and passes its other arguments to the
            /// matching AggregateException constructor.
            /// </summary>
            public ClientSwimLaneException(ISwimLane swimLane,
                IEnumerable<Exception> innerExceptions)
                : base(innerExceptions) {

                SwimLane = swimLane;
            }

            public ClientSwimLaneException(ISwimLane swimLane,
                params Exception[] innerExceptions)
                : base(innerExceptions) {

                SwimLane = swimLane;
            }

            public ClientSwimLaneException(ISwimLane swimLane,
                string message)
                : base(message) {

                SwimLane = swimLane;
            }

            public ClientSwimLaneException(ISwimLane swimLane,
                string message, IEnumerable<Exception> innerExceptions)
                : base(message, innerExceptions) {

                SwimLane = swimLane;
            }

            public ClientSwimLaneException(ISwimLane swimLane,
                string message, Exception innerException)
                : base(message, innerException) {

                SwimLane = swimLane;
            }

            public ClientSwimLaneException(ISwimLane swimLane,
                string message, params Exception[] innerExceptions)
                : base(message, innerExceptions) {

                SwimLane = swimLane;
            }

            /// <summary>
            /// Puts the lane's Id in front of the base message. For example, a lane with Id
            /// "APP-SL-CW" reads "Missing client swimlane id APP-SL-CW" followed by the base text.
            /// </summary>
            public override string Message => $"Missing client swimlane id {SwimLane.Id} {base.Message}";
        }
    }
}
