/*
 * Turns the callback-based message send of a cast session into an awaitable Task. The pending
 * result from SendMessage gets two Java-side callbacks: a status listener that cancels or faults
 * the task on a non-success status, and a result callback that completes it with the result. Both
 * feed one TaskCompletionSource through Try* calls, so the first outcome to arrive decides the
 * task and later ones are ignored.
 */
using System;
using System.Threading.Tasks;
using Android.Gms.Common.Apis;

namespace Android.Gms.Cast.Framework
{
    public static class CastSessionExtension
    {
        public static Task<Statuses> AsyncSendMessage(this CastSession castSession, string @namespace, string message)
        {
            var tcs = new TaskCompletionSource<Statuses>();
            var request = castSession.SendMessage(@namespace, message);
            // A null pending result faults the task at once, and no callbacks are registered.
            if (request is null) tcs.TrySetException(new Exception("Coudn't send the message"));
            else
            {
                request.AddStatusListener(new StatusListener((statusses) =>
                    {
                        // On success the listener returns without completing the task, leaving the
                        // value to the result callback.
                        if (statusses.IsCanceled) tcs.TrySetCanceled();
                        else if (statusses.IsSuccess) return;

                        var exception = new Exception($"Code: {statusses.StatusCode}, Message: {statusses.StatusMessage}");
                        tcs.TrySetException(exception);
                    }
                ));

                // A result that is not a Statuses completes the task with null rather than
                // faulting it.
                request.SetResultCallback(new InlineResultCallBack((obj) => tcs.TrySetResult(obj as Statuses)));
            }

            return tcs.Task;
        }

        #region Private classes

        private class StatusListener : Java.Lang.Object, PendingResult.IStatusListener, Runtime.IJavaObject, IDisposable
        {
            private Action<Statuses> OnCompleteCallBack;

            public StatusListener(Action<Statuses> onComplete)
            {
                OnCompleteCallBack = onComplete;
            }

            public void OnComplete(Statuses p0)
            {
                OnCompleteCallBack(p0);
            }
        }

        private class InlineResultCallBack : Java.Lang.Object, IResultCallback
        {
            private Action<Java.Lang.Object> CallBackFunction;

            public InlineResultCallBack(Action<Java.Lang.Object> callBackFunction)
            {
                CallBackFunction = callBackFunction ?? throw new ArgumentNullException(nameof(CallBackFunction));
            }

            public void OnResult(Java.Lang.Object result)
            {
                CallBackFunction(result);
            }
        }
        #endregion
    }
}
