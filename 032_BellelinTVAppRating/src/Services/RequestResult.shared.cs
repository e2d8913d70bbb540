/*
 * Holds the typed response wrapper returned by a service call; the constructor rejects null with
 * ArgumentNullException, so Response is never null.
 */
using System;
using System.Net.Http;

namespace Bellelin.TV.AppRating.Services
{
    public abstract class RequestResult<T> : Bellelin.Core.IResult, IRequestResult<T>
        where T : class
    {
        private readonly T _Response;

        public RequestResult(T response)
        {
            T temp = response;
            if (response == null)
                throw new ArgumentNullException("response");
            _Response = temp;
        }

        public virtual T Response => _Response;
    }
}
