/*
 * Builds IDomainModelResult values from service results or from other domain results. The HTTP
 * flavour is kept: an HttpBaseResult or HttpDomainModelResult source yields an
 * HttpDomainModelResult that carries a copied array of its responses, while plain sources yield a
 * plain DomainModelResult. A service result that is neither HttpBaseResult nor BaseResult raises
 * NotSupportedException.
 */
using System;
using System.Linq;
using Bellelin.TV.Services;

namespace Bellelin.TV.DomainModel
{
    public static class DomainModelResultFactory
    {
        /// <summary>
        /// Supplies the default constructors for the plain and HTTP cases to the general overload
        /// below.
        /// </summary>
        public static IDomainModelResult<TResult> Create<TResult>(IServiceResult dataResult, TResult result)
        {
            return Create(dataResult,
                          result,
                          res => new DomainModelResult<TResult>(res),
                          (res, response) => new HttpDomainModelResult<TResult>(res, response));
        }

        public static IDomainModelResult<TResult> Create<TResult>(IServiceResult dataResult, TResult result, Func<TResult, IDomainModelResult<TResult>> resultCreatingFunction, Func<TResult, Bellelin.Core.HTTP1_1.HttpResponse[], IDomainModelResult<TResult>> httpResultCreatingFunction)
        {
            // HttpBaseResult is tested first, so an HTTP result takes this branch. The data
            // result's own success is not consulted: the given payload is wrapped as a success.
            if (dataResult is HttpBaseResult httpBaseResult)
            {
                return httpResultCreatingFunction(result, httpBaseResult.HttpResponses.ToArray());
            }

            if (dataResult is BaseResult)
            {
                return resultCreatingFunction(result);
            }

            throw new NotSupportedException();
        }

        public static IDomainModelResult<TResult> Create<TResult>(IServiceResult dataResult, Error error)
        {
            switch (dataResult)
            {
                case HttpBaseResult httpBaseResult:
                    // Responses are copied when present; a null response list passes null to the
                    // HTTP result.
                    return new HttpDomainModelResult<TResult>(error, httpBaseResult.HttpResponses?.ToArray());
                case BaseResult baseResult:
                    return new DomainModelResult<TResult>(error);
                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Maps the payload to a new type. For example, a successful IDomainModelResult&lt;int&gt;
        /// holding 5 with x =&gt; x.ToString() becomes a success holding "5", in the same plain or
        /// HTTP form. On failure the function is not called and only the error and any responses
        /// carry over.
        /// </summary>
        public static IDomainModelResult<TResult> Create<TInput, TResult>(IDomainModelResult<TInput> domainResult, Func<TInput, TResult> newResultFunction)
        {
            if (domainResult.IsSuccessful)
            {
                if (domainResult is HttpDomainModelResult<TInput> httpDomainModelResult)
                {
                    return new HttpDomainModelResult<TResult>(newResultFunction(domainResult.Result), httpDomainModelResult.HttpResponses.ToArray());
                }

                return new DomainModelResult<TResult>(newResultFunction(domainResult.Result));
            }

            if (domainResult is HttpDomainModelResult<TInput> httpResult)
            {
                return new HttpDomainModelResult<TResult>(domainResult.Error, httpResult.HttpResponses.ToArray());
            }

            return new DomainModelResult<TResult>(domainResult.Error);
        }

        public static IDomainModelResult<TResult> Create<TResult>(IDomainModelResult<TResult> domainResult, Func<TResult, TResult> newResultFunction)
        {
            if (domainResult.IsSuccessful)
            {
                if (domainResult is HttpDomainModelResult<TResult> httpDomainModelResult)
                {
                    return new HttpDomainModelResult<TResult>(newResultFunction(domainResult.Result), httpDomainModelResult.HttpResponses.ToArray());
                }

                return new DomainModelResult<TResult>(newResultFunction(domainResult.Result));
            }

            // Unlike the type-changing overload, a failed result is returned as the same instance,
            // not a copy.
            return domainResult;
        }

        /// <summary>
        /// Replaces the error and keeps any HTTP responses; the original payload is dropped.
        /// </summary>
        public static IDomainModelResult<TResult> Create<TResult>(IDomainModelResult<TResult> domainResult, Error error)
        {
            if (domainResult is HttpDomainModelResult<TResult> httpDomainModelResult)
            {
                return new HttpDomainModelResult<TResult>(error, httpDomainModelResult.HttpResponses.ToArray());
            }

            return new DomainModelResult<TResult>(error);
        }
    }
}
