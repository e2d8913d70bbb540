/*
 * Outcome of a call: a success flag, an error and the raw HTTP response, plus a typed payload in
 * the generic form.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.PushNotification.SDK
{
    public interface IResult
    {
        bool IsSuccessful { get; }
        IError Error { get; }
        HttpResponse Response { get; }
    }

    public interface IResult<out TResult> : IResult
    {
        TResult Result { get; }
    }
}
