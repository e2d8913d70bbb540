/*
 * Read-only view of a call's response together with an error flag.
 */
namespace Bellelin.TV.EPGCDN.SDK.Services
{
    public interface IResult<out TResponse>
    {
        TResponse Response { get; }
        bool IsError { get; }
    }
}
