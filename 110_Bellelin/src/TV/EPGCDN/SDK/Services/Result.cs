using Bellelin.Core.Container;

namespace Bellelin.TV.EPGCDN.SDK.Services
{
	/// <summary>
	/// Represents the result returned by a request to the remote datasource.
	/// </summary>
	/// <typeparam name="TResponse">
	/// Type of the actual response contained in this result.
	/// </typeparam>
	public abstract class Result<TResponse> : 
		IResult<TResponse>, IContainer<TResponse>
		where TResponse : class
	{
		/// <summary>
		/// A null response is accepted here and later reports the result as an error.
		/// </summary>
		public Result(TResponse response)
		{
			Response = response;
		}

		/// <summary>
		/// Containes the actual response of type <typeparamref name="TResponse"/>.
		/// </summary>
		protected virtual TResponse Response { get; }

		/// <summary>
		/// Indicates a result that does not contain a respons is considered an error.
		/// </summary>
		protected virtual bool IsError => this.Response == null;

		#region Explicit Interface Implementations

		TResponse IResult<TResponse>.Response => this.Response;

		bool IResult<TResponse>.IsError => this.IsError;

		TResponse IContainer<TResponse>.ContainedItem => this.Response;

		#endregion

	}
}
