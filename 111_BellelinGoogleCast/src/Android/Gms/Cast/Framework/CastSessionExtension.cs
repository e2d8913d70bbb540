/*
 * Turns a Cast session's message send, which reports back through Java callbacks, into a .NET Task
 * of Statuses. AsyncSendMessage attaches two small Java.Lang.Object adapters to the pending
 * result. A status listener ends the task on cancel or failure, and a result callback ends it with
 * the result. Both write to one TaskCompletionSource through Try* calls, so whichever finishes the
 * task first decides its outcome.
 */
using Android.Gms.Cast.Framework;
using Android.Gms.Common.Apis;
using System;
using System.Threading.Tasks;

namespace Android.Gms.Cast.Framework
{
    public static class CastSessionExtension
    {
        public static Task<Statuses> AsyncSendMessage(this CastSession castSession, string @namespace, string message)
        {
            var tcs = new TaskCompletionSource<Statuses>();
            var result = castSession.SendMessage(@namespace, message);
            // A null pending result faults the task at once, and no callbacks are attached.
            if(result == null)
            {
                tcs.TrySetException(new Exception("Coudn't send the message"));
            }
            else
            {
                result.AddStatusListener(new StatusListener((statusses) =>
                {
                    if (statusses.IsCanceled)
                    {
                        tcs.TrySetCanceled();
                    }
                    else if (statusses.IsSuccess)
                    {
                        // Success leaves the task open so that the result callback below supplies
                        // the value.
                        return;
                    }

                    // Also reached after a cancel, but TrySetException then has no effect because
                    // the task is already cancelled.
                    tcs.TrySetException(new Exception($"Code: {statusses.StatusCode}, Message: {statusses.StatusMessage}"));
                }));

                result.SetResultCallback(new InlineResultCallBack((obj) =>
                {
                    // The as cast yields null when the result is another Java type, so the task
                    // can succeed with null.
                    tcs.TrySetResult(obj as Statuses);
                }));

            }

            return tcs.Task;
        }

        class StatusListener : Java.Lang.Object, Android.Gms.Common.Apis.PendingResult.IStatusListener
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

        class InlineResultCallBack : Java.Lang.Object, Android.Gms.Common.Apis.IResultCallback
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
    }
}
