/*
 * Typed result that holds one response wrapper, which must not be null. The rating result uses it
 * to expose HttpResponseLogAppRating.
 */
using System;
using Bellelin.Core;

namespace Bellelin.TV.AppRating.Services
{
    public abstract class RequestResult<T> : IResult, IRequestResult<T> where T: class
    {
        private readonly T _Response;

        public RequestResult(T response)
        {
            _Response = response ?? throw new ArgumentNullException("response");
        }

        public virtual T Response {get { return _Response;} }
    }
} // eo namespace.
