/*
 * Base for typed BTA results. The constructor stores whatever the abstract GetBTAHttpResponse
 * builds as Response, which is set only there, so each subclass only chooses the wrapper type.
 */
using Bellelin.BTA.Exceptions;
using Bellelin.BTA.Model;
using Bellelin.BTA.Repositories;
using Bellelin.Core;
using Bellelin.Core.Exceptions;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Services.TaskBased
{
	/// <summary>
	/// <seealso cref="BTARequest"/>
	/// </summary>
	public abstract class RequestResult<T> : IResult, IRequestResult<T>
		where T : BTABaseHttpResponse
	{
		protected abstract T GetBTAHttpResponse(HttpResponse httpResponse);

		public RequestResult(HttpResponse httpResponse)
		{
			// This virtual call runs the subclass override before any subclass constructor body,
			// so an override may rely only on the httpResponse argument.
			this.Response = GetBTAHttpResponse(httpResponse);
		}

		/// <summary>
		/// Gets the BTA service specific response.
		/// </summary>
		public virtual T Response { get; private set; }
	}
}
