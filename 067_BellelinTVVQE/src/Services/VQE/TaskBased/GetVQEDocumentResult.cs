namespace Bellelin.TV.VQE.Services.VQE.TaskBased
{
    /// <summary>
    /// Represents the result of an VQE document getter operation.
    /// </summary>
    public class GetVQEDocumentResult : Result<string>
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="GetVQEDocumentResult"/> class.
        /// </summary>
        /// <param name="response">The response.</param>
        public GetVQEDocumentResult(string response)
            : base(response)
        {
        }
    }
}
