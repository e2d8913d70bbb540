/*
 * Holds the outcome of a service call as either a success payload or an error payload.
 * IsSuccessful tells which one is set, and the other is left null.
 */
using System;

namespace Bellelin.TV.DownloadToGo.SDK
{
    public abstract class Response<TSuccessResponse, TErrorResponse>
        where TSuccessResponse : class
        where TErrorResponse : class
    {
        /// <summary>
        /// Internal constructors restrict creation to this assembly. A null payload throws, so
        /// whichever side is set is never null.
        /// </summary>
        internal Response(TSuccessResponse successResponse)
        {
            this.SuccessResponse = successResponse ?? throw new ArgumentNullException(nameof(successResponse));
            this.IsSuccessful = true;
        }

        internal Response(TErrorResponse errorResponse)
        {
            this.ErrorResponse = errorResponse ?? throw new ArgumentNullException(nameof(errorResponse));
            this.IsSuccessful = false;
        }

        public TSuccessResponse SuccessResponse { get; }

        public TErrorResponse ErrorResponse { get; }

        public bool IsSuccessful { get; }
    }
}
