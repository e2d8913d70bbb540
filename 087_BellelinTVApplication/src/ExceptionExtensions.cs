/*
 * Turns failures whose exception chain holds a WebException into results carrying an Error with
 * code ServiceNotAvailable, and lets every other failure propagate. The synchronous methods take a
 * caught exception and either build such a result or rethrow it. The task-based methods await a
 * task and, through one shared private helper, apply a caller-given conversion from Error to
 * result only when the failure holds a WebException.
 */
#region Library
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.DomainModel;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Net;
using System.Threading.Tasks;
#endregion

namespace Bellelin.TV.Application
{
	public static class ExceptionExtensions
	{
		[SuppressMessage("ReSharper", "ExceptionNotDocumentedOptional")]
		private static WebException GetWebException(this Exception exception)
		{
			// Follows InnerException links and returns the first WebException, or null; a null
			// argument yields null because the loop never runs. For an AggregateException only its
			// first inner exception is followed.
			var currentexception = exception;

			while(currentexception != null && !(currentexception is WebException))
			{
				currentexception = currentexception.InnerException;
			}

			return currentexception as WebException;
		}

		private static bool HasInnerWebException(this Exception exception)
		{
			return exception.GetWebException() != null;
		}

		/// <summary>
		/// Returns a new response model whose Result carries ServiceNotAvailable if a WebException
		/// is in the chain; otherwise the same exception object is thrown again.
		/// </summary>
		public static TResponseModel WebExceptionToResult<TResponseModel, TResult>(this Exception exception)
			where TResponseModel : ResponseModels.BaseResponseModel<TResult>, new()
		{
			if(exception.HasInnerWebException())
			{
				var result = new TResponseModel
				{
					Result = new HttpDomainModelResult<TResult>(new Error { Code = ErrorCode.ServiceNotAvailable })
				};
				return result;
			}

			throw exception;
		}

		/// <summary>
		/// Like the generic-result overload, but for response models whose Result is a plain
		/// DomainModelResult.
		/// </summary>
		public static TResponseModel WebExceptionToResponse<TResponseModel>(this Exception exception)
			where TResponseModel : ResponseModels.BaseResponseModel, new()
		{
			if(exception.HasInnerWebException())
			{
				var result = new TResponseModel
				{
					Result = new HttpDomainModelResult<DomainModelResult>(new Error { Code = ErrorCode.ServiceNotAvailable })
				};
				return result;
			}

			throw exception;
		}

		/// <summary>
		/// Returns the error result directly, with no response model around it.
		/// </summary>
		public static IDomainModelResult<TResult> WebExceptionToResult<TResult>(this Exception exception)
		{
			if(exception.HasInnerWebException())
			{
				return new HttpDomainModelResult<TResult>(new Error { Code = ErrorCode.ServiceNotAvailable });
			}

			throw exception;
		}
		private static async Task<TResult> FindAndConvertWebExceptionToResult<TResult>(this Task<TResult> task, Func<Error, TResult> errorToResultConvertion)
		{
			try
			{
				return await task.ConfigureAwait(false);
			}
			catch
			{
				// A faulted task exposes its failure as an AggregateException, which
				// GetWebException unwraps. A cancelled task has no Exception, so the lookup gets
				// null and the cancellation is rethrown unchanged.
				if(task.Exception.GetWebException() != null)
				{
					var result = errorToResultConvertion(new Error { Code = ErrorCode.ServiceNotAvailable });
					return result;
				}

				throw;
			}
		}

		public static Task<IDomainModelResult> FindAndConvertWebExceptionToDomainModelResult(this Task<IDomainModelResult> task)
		{
			return FindAndConvertWebExceptionToResult(task, error => new DomainModelResult(error));
		}

		public static Task<IDomainModelResult<T>> FindAndConvertWebExceptionToDomainModelResult<T>(this Task<IDomainModelResult<T>> task)
		{
			return FindAndConvertWebExceptionToResult(task, error => new DomainModelResult<T>(error));
		}

		public static Task<TResponseModel> FindAndConvertWebExceptionToBaseResponseModel<TResponseModel, TResult>(this Task<TResponseModel> task)
			where TResponseModel : ResponseModels.BaseResponseModel<TResult>, new()
		{
			return FindAndConvertWebExceptionToResult(task, error => new TResponseModel
			{
				Result = new DomainModelResult<TResult>(error)
			});
		}

		public static Task<TResponseModel> FindAndConvertWebExceptionToBaseResponseModel<TResponseModel>(this Task<TResponseModel> task)
			where TResponseModel : ResponseModels.BaseResponseModel, new()
		{
			return FindAndConvertWebExceptionToResult(task, error => new TResponseModel
			{
				Result = new DomainModelResult(error)
			});
		}
	}
}
