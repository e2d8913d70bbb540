using System;
using Bellelin.Core;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using System.Threading.Tasks;
using System.Threading;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// Marked obsolete, so every use triggers a compiler warning. New code should use the
    /// Bellelin.Core.Intervention components named in the attribute message.
    /// </summary>
    [Obsolete("2019/01/30: Use components in the Bellelin.Core.Intervention instead.")]
    public interface IHandlerInjector
    {
        /// <summary>
        /// Wraps a call so a handler can run around it. The method and its original parameters and
        /// options are passed in so the call can be repeated. The constraints tie the result type
        /// to a RequestResult over a BTABaseHttpResponse. A null token means no cancellation was
        /// supplied.
        /// </summary>
        Task<ReturnType> InjectHandler<ReturnType, ParameterType, ResponseType>(
            Task<ReturnType> initialTask,
            Func<ParameterType, IOptions, Task<ReturnType>> methodToInjectHandlerOn,
            ParameterType requestParametersPassedInAtMethodInvocation,
            IOptions requestOptionsPassedInAtMethodInvocation,
            CancellationToken? token = null)
            where ParameterType : class, IParameters
            where ReturnType : RequestResult<ResponseType>
            where ResponseType : BTABaseHttpResponse;

    }
}
