using Bellelin.Core;
using Bellelin.TV.Renting.API;

namespace Bellelin.TV.Renting.Implementation
{
	/// <summary>
	/// Represents the result of an operation.
	/// </summary>
	public class Result : IResult
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="Result"/> class.
		/// </summary>
		public Result()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Result"/> class.
		/// </summary>
		/// <param name="error">The error.</param>
		public Result(IError error)
			: this()
		{
			// A null error leaves the result successful, because success is defined only by Error
			// being null.
			Error = error;
		}

		/// <summary>
		/// Gets a value indicating whether this <see cref="Result"/> is successful.
		/// </summary>
		/// <value>
		/// <c>true</c> if the result is successful; otherwise, <c>false</c>.
		/// </value>
		public bool IsSuccessful => Error == null;

		/// <summary>
		/// Gets the error.
		/// </summary>
		/// <value>
		/// The error.
		/// </value>
		public IError Error { get; }
	}
}
