namespace Bellelin.TV.VQE.Services
{
    /// <summary>
    /// The result of an IVQEService.
    /// </summary>
    public interface IResult<out TResponse>
    {
        TResponse Response
        {
            get;
        }

        /// <summary>
        /// True when the response is null in the base Result.
        /// </summary>
        bool IsError
        {
            get;
        }
    }
}
