/*
 * Base result that counts as successful exactly when no error is set.
 */
using Bellelin.TV.Subscription.API.Model;
using IError = Bellelin.Core.IError;

namespace Bellelin.TV.Subscription.Implementation
{
	public class Result : IResult
	{
		/// <summary>
		/// Chains to the error constructor with null, which makes a parameterless Result a success.
		/// </summary>
		public Result()
			: this(null)
		{
		}

		public Result(IError error)
		{
			Error = error;
		}

		/// <see cref="IResult.IsSuccessful" />
		bool IResult.IsSuccessful { get { return this.Error == null; } }

		/// <see cref="IResult.Error" />
		public IError Error { get; }
	}
}
