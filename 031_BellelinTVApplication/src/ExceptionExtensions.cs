/*
 * Turns failures whose chain of inner exceptions contains a WebException into results that carry a
 * connectionError. Any other exception is thrown again. The synchronous helpers take an exception
 * that has already been caught. The task helpers await the task and, if it fails, check the task's
 * own exception for a WebException. Each public method builds its error result through a converter
 * that fits the type it returns.
 */
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.DomainModel;
using System;
using System.Linq;
using System.Net;
using System.Threading.Tasks;

namespace Bellelin.TV.Application
{
    public static class ExceptionExtensions
    {
        /// <summary>
        /// Follows InnerException links and returns the first WebException, or null at the end of
        /// the chain. A null start also gives null. For an AggregateException, InnerException is
        /// only its first inner exception, so a WebException inside a later inner exception is not
        /// found.
        /// </summary>
        private static WebException GetWebException(this Exception exception)
        {
            Exception webEx = exception;

            while (webEx != null && !(webEx is WebException))
                webEx = webEx.InnerException;

            return webEx as WebException;
        }

        private static bool HasInnerWebException(this Exception exception)
            => exception.GetWebException() != null;

        public static TResponseModel WebExceptionToResult<TResponseModel, TResult>(this Exception exception)
            where TResponseModel : BaseResponseModel<TResult>, new()
        {
            if (exception.HasInnerWebException())
            {
                // The connection error is paired with an empty HttpResponse array, because there
                // was no HTTP exchange to record.
                var response = new TResponseModel
                {
                    Result = new HttpDomainModelResult<TResult>(new Error { Code = ErrorCode.connectionError }, new HttpResponse[] { })
                };
                return response;
            }
            else
            {
                throw exception;
            }
        }

        public static TResponseModel WebExceptionToResponse<TResponseModel>(this Exception exception) where TResponseModel : BaseResponseModel, new()
        {
            if (exception.HasInnerWebException())
            {
                var response = new TResponseModel
                {
                    Result = new HttpDomainModelResult<DomainModelResult>(new Error { Code = ErrorCode.connectionError }, new HttpResponse[] { })
                };
                return response;
            }
            else
            {
                throw exception;
            }
        }

        public static IDomainModelResult<TResult> WebExceptionToResult<TResult>(this Exception exception)
        {
            if (exception.HasInnerWebException())
            {
                var result = new HttpDomainModelResult<TResult>(new Error { Code = ErrorCode.connectionError }, new HttpResponse[] { });
                return result;
            }
            else
            {
                throw exception;
            }
        }

        /// <summary>
        /// Checks task.Exception rather than the exception caught. For a cancelled task that
        /// property is null, GetWebException returns null, and the cancellation is thrown again
        /// unchanged.
        /// </summary>
        private static async Task<TResult> FindAndConvertWebExceptionToResult<TResult>(this Task<TResult> task, Func<Error, TResult> errorToResultConvertion)
        {
            try
            {
                return await task.ConfigureAwait(false);
            }
            catch (Exception)
            {
                var webException = task.Exception.GetWebException();
                if (webException != null)
                {
                    return errorToResultConvertion(new Error { Code = ErrorCode.connectionError });
                }
                else
                {
                    // A bare throw keeps the original exception and its stack trace.
                    throw;
                }
            }
        }

        public static Task<IDomainModelResult> FindAndConvertWebExceptionToDomainModelResult(this Task<IDomainModelResult> task)
            => task.FindAndConvertWebExceptionToResult(error => new DomainModelResult(error));

        /// <summary>
        /// The converter keeps the HTTP responses only if the task ran to completion with an
        /// HttpDomainModelResult. Otherwise it returns a plain DomainModelResult that carries the
        /// error. An existing HttpResponse array is reused rather than copied, and null responses
        /// stay null.
        /// </summary>
        public static Task<IDomainModelResult<T>> FindAndConvertWebExceptionToDomainModelResult<T>(this Task<IDomainModelResult<T>> task)
        {
            return task.FindAndConvertWebExceptionToResult(
                 error => task.Status == TaskStatus.RanToCompletion && task.Result is HttpDomainModelResult<T> httpResult
                     ? (IDomainModelResult<T>)(
                         new HttpDomainModelResult<T>(error, httpResult.HttpResponses as HttpResponse[] ?? 
                         httpResult.HttpResponses?.ToArray()))
                     : new DomainModelResult<T>(error)
             );
        }

        public static Task<TResponseModel> FindAndConvertWebExceptionToBaseResponseModel<TResponseModel, TResult>(this Task<TResponseModel> task)
            where TResponseModel : BaseResponseModel<TResult>, new()
        {
            return task.FindAndConvertWebExceptionToResult(
                 error => {
                     var model = new TResponseModel();
                     // Same choice as above, but the type test is against HttpDomainModelResult of
                     // the response model type, not of TResult.
                     model.Result = task.Status == TaskStatus.RanToCompletion && task.Result is HttpDomainModelResult<TResponseModel> httpResult
                         ? (IDomainModelResult<TResult>)(new HttpDomainModelResult<TResult>(error, httpResult.HttpResponses as
                             HttpResponse[] ?? httpResult.HttpResponses?.ToArray()))
                         : new DomainModelResult<TResult>(error);
                     return model;
                 }
             );
        }

        public static Task<TResponseModel> FindAndConvertWebExceptionToBaseResponseModel<TResponseModel>(this Task<TResponseModel> task)
            where TResponseModel : BaseResponseModel, new()
        {
            return task.FindAndConvertWebExceptionToResult(
                 error =>
                 {
                     var model = new TResponseModel();
                     // The non-generic model has no HTTP responses to keep, so it always gets a
                     // plain DomainModelResult.
                     model.Result = new DomainModelResult(error);
                     return model;
                 }
             );
        }
    }
}
