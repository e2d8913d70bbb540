namespace Bellelin.TV.DomainModel
{
	using System;
	using System.Linq;
	using Bellelin.API;
	using Bellelin.Core.HTTP1_1;
	using Bellelin.TV.Services;

	/// <summary>
	/// Factory that creates domainModelResults that can be http and non-http based.
	/// </summary>
	public static class DomainModelResultFactory
	{
		/// <summary>
		/// Creates an instance of IDomainModelResult that is not http based.
		/// </summary>
		/// <param name="result">The result of the operation.</param>
		/// <typeparam name="TResult">The type of the result of the operation.</typeparam>
		/// <returns>An instance of IDomainModelResult.</returns>
		public static IDomainModelResult<TResult> CreateNonHttpDomainModelResult<TResult>(TResult result)
			=> new DomainModelResult<TResult>(result);

		/// <summary>
		/// Creates an instance of IDomainModelResult based on the result type of the service operation result.
		/// </summary>
		/// <param name="dataResult">The service result.</param>
		/// <param name="result">The result of the operation.</param>
		/// <typeparam name="TResult">The type of the result of the operation.</typeparam>
		/// <returns>An instance of IDomainModelResult.</returns>
		public static IDomainModelResult<TResult> Create<TResult>(IServiceResult dataResult, TResult result)
			=> Create<TResult>(
				dataResult,
				result,
				res => CreateNonHttpDomainModelResult(res),
				(res, response) => new HttpDomainModelResult<TResult>(res, response));

		/// <summary>
		/// Creates an instance of IDomainModelResult based on the result type of the service operation result.
		/// </summary>
		/// <param name="dataResult">The service result.</param>
		/// <param name="result">The result of the operation.</param>
		/// <typeparam name="TResult">The type of the result of the operation.</typeparam>
		/// <returns>An instance of IDomainModelResult.</returns>
		public static IDomainModelResult<TResult> Create<TResult>(
			IServiceResult dataResult,
			TResult result,
			Func<TResult, IDomainModelResult<TResult>> resultCreatingFunction,
			Func<TResult, Bellelin.Core.HTTP1_1.HttpResponse[], IDomainModelResult<TResult>>
				httpResultCreatingFunction)
		{
			// The HTTP check must come before the BaseResult check. An HTTP result may also be a
			// BaseResult and would otherwise lose its responses.
			if (dataResult is HttpBaseResult httpOperationResult)
			{
				// The responses are copied into a new array, so later changes to the service
				// result do not affect the domain result.
				return httpResultCreatingFunction.Invoke(result, httpOperationResult.HttpResponses.ToArray());
			}

			if (dataResult is BaseResult)
			{
				return resultCreatingFunction.Invoke(result);
			}

			// Any service result type other than these two is rejected rather than wrapped without
			// its details.
			throw new NotSupportedException();
		}

		/// <summary>
		/// Creates an error of IDomainModelResult based on the result type of the service operation result.
		/// </summary>
		/// <param name="dataResult">The service result.</param>
		/// <param name="error">The error of the operation.</param>
		/// <typeparam name="TResult">The type of the result of the operation.</typeparam>
		/// <returns>An instance of IDomainModelResult.</returns>
		public static IDomainModelResult<TResult> Create<TResult>(IServiceResult dataResult, Error error)
		{
			// Same ordering as the success case: the HTTP-specific type is checked first so the
			// responses are kept.
			if (dataResult is HttpBaseResult httpOperationResult)
			{
				// The conditional operator means missing responses produce a null array instead of
				// an exception.
				return new HttpDomainModelResult<TResult>(
					error,
					httpOperationResult.HttpResponses?.ToArray());
			}

			if (dataResult is BaseResult)
			{
				return new DomainModelResult<TResult>(error);
			}

			// Unknown service result types are rejected.
			throw new NotSupportedException();
		}

		/// <summary>
		/// Creates a new IDomainModelResult instance that is either error or successful. Can only be used if the input domainResult is not successful.
		/// </summary>
		/// <param name="domainResult">The domain result, cannot be successful.</param>
		/// <param name="newResultFunction">The function used for creating a new instance of IDomainModelResult.</param>
		/// <typeparam name="TInput">The input type of the result in the payload</typeparam>
		/// <typeparam name="TResult">The output type of the result in the payload</typeparam>
		/// <returns>IDomainModelResult.</returns>
		public static IDomainModelResult<TResult> Create<TInput, TResult>(
			IDomainModelResult<TInput> domainResult,
			Func<TInput, TResult> newResultFunction)
		{
			// On success the payload is mapped. On failure the original error is carried over, and
			// the mapping function is never called.
			if (domainResult.IsSuccessful)
			{
				// HTTP responses are carried over so the mapped result keeps the same HTTP
				// details.
				if (domainResult is HttpDomainModelResult<TInput> httpDomainModelResult)
				{
					return new HttpDomainModelResult<TResult>(
						newResultFunction.Invoke(domainResult.Result!),
						httpDomainModelResult.HttpResponses.ToArray());
				}

				return new DomainModelResult<TResult>(
					newResultFunction.Invoke(domainResult.Result!));
			}

			// The failure path also keeps the HTTP responses when the input had them.
			if (domainResult is HttpDomainModelResult<TInput> httpErrorResult)
			{
				return new HttpDomainModelResult<TResult>(
					domainResult.Error,
					httpErrorResult.HttpResponses.ToArray());
			}

			return new DomainModelResult<TResult>(domainResult.Error);
		}

		/// <summary>
		/// Creates a new IDomainModelResult instance that is either error or successful. Can only be used if the input domainResult is not successful.
		/// </summary>
		/// <param name="domainResult">The domain result, cannot be successful.</param>
		/// <param name="newResultFunction">The function used for creating a new instance of IDomainModelResult.</param>
		/// <typeparam name="TResult">The output type of the result in the payload</typeparam>
		/// <returns>IDomainModelResult.</returns>
		public static IDomainModelResult<TResult> Create<TResult>(
			IDomainModelResult domainResult,
			Func<TResult> newResultFunction)
		{
			// This overload ignores any HTTP details and always produces a plain
			// DomainModelResult.
			if (domainResult.IsSuccessful)
			{
				return new DomainModelResult<TResult>(
					newResultFunction.Invoke());
			}

			// The error is reused as is. The function is not invoked.
			return new DomainModelResult<TResult>(
				domainResult.Error);
		}

		/// <summary>
		/// Creates a new IDomainModelResult instance that is either error or successful. Can only be used if the input domainResult is not successful.
		/// </summary>
		/// <param name="domainResult">The domain result, cannot be successful.</param>
		/// <param name="newResultFunction">The function used for creating a new instance of IDomainModelResult.</param>
		/// <typeparam name="TResult">The output type of the result in the payload</typeparam>
		/// <returns>IDomainModelResult.</returns>
		public static IDomainModelResult<TResult> Create<TResult>(IDomainModelResult<TResult> domainResult, Func<TResult, TResult> newResultFunction)
		{
			// On success the payload is mapped into a new instance of the same type.
			if (domainResult.IsSuccessful)
			{
				if (domainResult is HttpDomainModelResult<TResult> httpDomainModelResult)
				{
					return new HttpDomainModelResult<TResult>(
						newResultFunction.Invoke(domainResult.Result!),
						httpDomainModelResult.HttpResponses.ToArray());
				}

				return new DomainModelResult<TResult>(
					newResultFunction.Invoke(domainResult.Result!));
			}

			// A failed result is returned unchanged, as the same instance.
			return domainResult;
		}

		/// <summary>
		/// Creates a new IDomainModelResult instance that is either error.
		/// </summary>
		/// <param name="domainResult">The domain result, cannot be successful.</param>
		/// <param name="error">The error the instance returned.</param>
		/// <typeparam name="TResult">The output type of the result in the payload</typeparam>
		/// <returns>IDomainModelResult.</returns>
		public static IDomainModelResult<TResult> Create<TResult>(IDomainModelResult<TResult> domainResult, Error error)
		{
			// The given error replaces any existing error or result. HTTP responses are kept when
			// present.
			if (domainResult is HttpDomainModelResult<TResult> httpDomainModelResult)
			{
				return new HttpDomainModelResult<TResult>(
					error,
					httpDomainModelResult.HttpResponses.ToArray());
			}

			return new DomainModelResult<TResult>(
				error);
		}
	}
}
