/*
 * Completion arguments shared by the event-style requests: BaseRequestCompletedEventArgs
 * implements IRequestCompletedEventArgs and adds the response content and the origin of the data.
 */
using System;

using Bellelin.Core;

namespace Bellelin.TV.Services
{
    public class BaseRequestCompletedEventArgs : EventArgs, IRequestCompletedEventArgs
    {
        /// <summary>
        /// Leaves Error null and accepts a null requestSucceeded.
        /// </summary>
        public BaseRequestCompletedEventArgs(Guid requestId,
                                             bool? requestSucceeded,
                                             string responseContent,
                                             DataOrigin dataOrigin)
        {
            RequestId = requestId;
            RequestSucceeded = requestSucceeded;
            ResponseContent = responseContent;

            DataOrigin = dataOrigin;
        }

        /// <summary>
        /// Chains to the first constructor with requestSucceeded set to false and then stores the
        /// error, so an instance built with an error reports RequestSucceeded as false.
        /// </summary>
        public BaseRequestCompletedEventArgs(Guid requestId,
                                             IError error,
                                             string responseContent,
                                             DataOrigin dataOrigin)
            : this(requestId, false, responseContent, dataOrigin)
        {
            Error = error;
        }
        
        public Guid RequestId { get; protected set; }
        public virtual bool? RequestSucceeded { get; protected set; }
        public virtual string ResponseContent { get; set; }
        /// <summary>
        /// Get-only, so the origin is fixed at construction, unlike ResponseContent, which any
        /// caller can set.
        /// </summary>
        public DataOrigin DataOrigin { get; }
        public IError Error { get; protected set; }
    }

    public interface IRequestCompletedEventArgs
    {
        Guid RequestId { get; }
        bool? RequestSucceeded { get; }
        IError Error { get; }
    }
}
