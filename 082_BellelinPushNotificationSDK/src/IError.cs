/*
 * Describes a failure by identifier, kind, message and stack trace text.
 */
namespace Bellelin.PushNotification.SDK
{
    public interface IError
    {
        string Id { get; }
        string Type { get; }
        string Message { get; }
        string StackTrace { get; }
    }
}
