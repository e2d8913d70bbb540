/*
 * Base result that holds one response model and counts as an error when that model is null.
 * IResult and IContainer are implemented explicitly and forward to protected virtual members, so
 * subclasses change what callers see by overriding those members rather than the interface
 * members.
 */
using Bellelin.Core.Container;
using Bellelin.Core.HTTP1_1;
using System;

namespace Bellelin.TV.EPGCDN.SDK.Services
{
    public abstract class Result<TResponse> : IResult<TResponse>, IContainer<TResponse>
        where TResponse : class
    {
        public Result(TResponse response)
        {
            this.Response = response;
        }

        protected virtual TResponse Response { get; }

        /// <summary>
        /// A subclass may widen this test, as the HTTP-aware result does, but callers only ever
        /// reach it through IResult.IsError.
        /// </summary>
        protected virtual Boolean IsError
        {
            get
            {
                return (this.Response == null);
            }
        }

        TResponse IResult<TResponse>.Response
        {
            get
            {
                return this.Response;
            }
        }

        Boolean IResult<TResponse>.IsError
        {
            get
            {
                return this.IsError;
            }
        }

        TResponse IContainer<TResponse>.ContainedItem
        {
            get
            {
                return this.Response;
            }
        }


    }
}
