using Bellelin.Core;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
	/// <summary>
	/// Represents the result of a service request.
	/// </summary>
	public abstract class RequestResult<T> : IResult, IRequestResult<T> where T : BTABaseHttpResponse
	{
		#region Properties

		/// <summary>
		/// The http response of the result.
		/// </summary>
		public virtual T Response { get; protected set; }

		#endregion
	}
}
