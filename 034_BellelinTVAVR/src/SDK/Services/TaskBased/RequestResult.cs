namespace Bellelin.TV.AVR.SDK.Services.TaskBased
{
    /// <summary>
    /// Represents the base for the result retrieved after a request
    /// </summary>
    /// <typeparam name="T">The type of the associated record</typeparam>
    public abstract class RequestResult<T> : Core.IResult, IRequestResult<T>
    {
        /// <summary>
        /// Gets the response
        /// </summary>
        public T Response { get; protected set; }
    }
}
