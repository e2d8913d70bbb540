/*
 * Generic result that adds a payload to Result, with success still decided only by whether an
 * error is present.
 */
using Bellelin.TV.Subscription.API.Model;
using IError = Bellelin.Core.IError;

namespace Bellelin.TV.Subscription.Implementation
{
	/// <inheritdoc cref="IResult{TResult}" />		
	public class Result<TResult> : Result, IResult<TResult>
	{
		readonly TResult _Result;

		public Result(TResult result)
		{
			_Result = result;
		}

		/// <summary>
		/// Leaves _Result at default(TResult), so an error result carries no payload.
		/// </summary>
		public Result(IError error) : base(error) { }

		/// <see cref="IResult{TResult}.Result" />
		TResult IResult<TResult>.Result { get { return _Result; } }
	}
}
