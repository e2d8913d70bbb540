/*
 * Holds the typed response that each subclass sets in its constructor.
 */
using Bellelin.Core;

namespace Bellelin.TV.AVR.SDK.Services.TaskBased
{
    public abstract class RequestResult<T> : IResult, IRequestResult<T>
	{ 
        public T Response { get; protected set; }
    }
}
