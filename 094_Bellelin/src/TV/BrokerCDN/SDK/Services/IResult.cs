/*
 * Read-only result that pairs a response value with an error flag.
 */
namespace Bellelin.TV.BrokerCDN.SDK.Services
{
    public interface IResult<out TResponse>
    {
        TResponse Response     { get; }
        bool      IsError      { get; }
    }
}
