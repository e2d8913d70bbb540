/*
 * Declares one generic contract that takes an already started task plus the function, parameters
 * and options behind it, and returns a task of the same result type.
 */
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	/// <summary>
	/// Obsolete, use components in the <see cref="Core.Intervention"/> namespace instead!
	/// </summary>
	[Obsolete("2019/01/30: Use components in the Bellelin.Core.Intervention instead.")]
	public interface IHandlerInjector
	{
		/// <summary>
		/// The constraints link the type arguments: ReturnType must be a RequestResult of
		/// ResponseType, ResponseType must derive from BTABaseHttpResponse, and ParameterType must
		/// be a reference type implementing IParameters.
		/// </summary>
		Task<ReturnType> InjectHandler<ReturnType, ParameterType, ResponseType>(
				Task<ReturnType> initialTask,
				Func<ParameterType, IOptions, Task<ReturnType>> methodToInjectHandlerOn, 
				ParameterType requestParametersPassedInAtMethodInvocation, 
				IOptions requestOptionsPassedInAtMethodInvocation,
				CancellationToken? token = null) 
			where ResponseType : BTABaseHttpResponse
			where ReturnType : RequestResult<ResponseType>
			where ParameterType : class, IParameters;
	}
}
