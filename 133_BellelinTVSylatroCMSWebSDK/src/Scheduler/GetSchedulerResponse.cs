using System;

namespace Bellelin.TV.Sylatro.CMS.Web.SDK.Scheduler
{
    /// <summary>
    /// The three instances carry no data and differ only by identity, so compare against the static
    /// fields.
    /// </summary>
    public class ErrorResponse : GetSchedulerResponse
    {
        public static readonly ErrorResponse NotFoundResponse = new ErrorResponse();

        public static readonly ErrorResponse InternalServerError = new ErrorResponse();

        public static readonly ErrorResponse BadRequestError = new ErrorResponse();

        internal ErrorResponse()
        {
        }
    }
}

namespace Bellelin.TV.Sylatro.CMS.Web.SDK.Scheduler
{
    /// <summary>
    /// The abstract class that will be inherited from for the different types of responses the web service can return.
    /// </summary>
    public abstract class GetSchedulerResponse
    {
        /// <summary>
        /// Subclasses are SuccessResponse and ErrorResponse; callers distinguish outcomes by type
        /// checks.
        /// </summary>
        protected GetSchedulerResponse()
        {
        }
    }
}

namespace Bellelin.TV.Sylatro.CMS.Web.SDK.Scheduler
{
    /// <summary>
    /// Wrapper for the scheduler in case the retrieval of a scheduler was successful.
    /// </summary>
    public class SuccessResponse : GetSchedulerResponse
    {
        internal SuccessResponse(Scheduler scheduler)
        {
            // A success always carries a scheduler, never null.
            this.Scheduler = scheduler ?? throw new ArgumentNullException(nameof(scheduler));
        }
        
        public Scheduler Scheduler { get; }
    }
}
