namespace Bellelin.TV.VQE.Services
{
    /// <summary>
    /// Base implementation for <see cref="IResult{TResponse}"/>.
    /// </summary>
    /// <typeparam name="TResponse">The type of object that contains the response.</typeparam>
    public abstract class Result<TResponse> : IResult<TResponse>, Bellelin.Core.Container.IContainer<TResponse>
        where TResponse : class
    {
        /// <summary>
        /// Intializes a new instance of the <see cref="Result{TResponse}"/> class.
        /// </summary>
        /// <param name="response">The response.</param>
        public Result(TResponse response)
        {
            // A null response is accepted here and is what marks the result as an error, since
            // IsError only tests for null.
            Response = response;
        }

        /// <summary>
        /// Gets the response.
        /// </summary>
        /// <value>
        /// The response.
        /// </value>
        protected virtual TResponse Response { get; }

        /// <summary>
        /// Gets a value indicating whether this instance is error.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is error; otherwise, <c>false</c>.
        /// </value>
        protected virtual bool IsError => Response is null;

        /// <summary>
        /// Gets the response.
        /// </summary>
        /// <value>
        /// The response.
        /// </value>
        TResponse IResult<TResponse>.Response => Response;

        /// <summary>
        /// Gets a value indicating whether this instance is error.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is error; otherwise, <c>false</c>.
        /// </value>
        bool IResult<TResponse>.IsError => IsError;

        /// <summary>
        /// The container view exposes the same object as Response, so an overriding Response also
        /// changes what containers see.
        /// </summary>
        TResponse Bellelin.Core.Container.IContainer<TResponse>.ContainedItem => Response;
    }
}
