using Bellelin.Core;
using Bellelin.TV.Renting.API;

namespace Bellelin.TV.Renting.Implementation
{
	/// <summary>
	/// Represents the result of an operation.
	/// </summary>
	public class Result<TResult> : Result, IResult<TResult>
	{
		/// <summary>
		/// Stays default(TResult) when the error constructor is used, so a failed result exposes
		/// default, such as null, through IResult.
		/// </summary>
		private readonly TResult _Result;

		/// <summary>
		/// Initializes a new instance of the <see cref="Result"/> class.
		/// </summary>
		/// <param name="result">The result of the operation.</param>
		public Result(TResult result)
		{
			// Chains to the parameterless base constructor, so Error is null and the result counts
			// as successful even when result is null.
			_Result = result;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Result"/> class.
		/// </summary>
		/// <param name="error">The error.</param>
		public Result(IError error)
			: base(error)
		{
		}

		/// <summary>
		/// Gets the result.
		/// </summary>
		/// <value>
		/// The result.
		/// </value>
		TResult IResult<TResult>.Result => _Result;
	}
}
