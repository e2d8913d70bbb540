/*
 * Attaches a continuation to a task and maps the task's final state onto a subject. On
 * cancellation or fault it runs the caller's optional handler, or else pushes an error followed by
 * completion; on success it runs the happy-path action.
 */
namespace Bellelin.Core.Observer
{
    using System;
    using System.Threading.Tasks;

    public static class SubjectExtention
    {
        public static void ContinueTask<T>(this Subject<T> subject, Task task, Action happyPathAction, Action exceptionAction = null, Action canceledAction = null)
        {
            // The continuation task is not returned, so the caller cannot await it; any exception
            // thrown by a handler, including the happy path, is caught below and pushed as an
            // error plus completion.
            task.ContinueWith((t) =>
            {
                try
                {
                    if(t.IsCanceled)
                    {
                        if (canceledAction != null)
                        {
                            canceledAction();
                        }
                        else
                        {
                            subject.PushError(new TaskCanceledException());
                            subject.PushCompleted();
                        }
                    }
                    else if(t.IsFaulted)
                    {
                        if (exceptionAction != null)
                        {
                            exceptionAction();
                        }
                        else
                        {
                            // t.Exception is the AggregateException that wraps the task's faults.
                            subject.PushError(t.Exception);
                            subject.PushCompleted();
                        }
                    }
                    else
                    {
                        happyPathAction();
                    }
                }
                catch (Exception caughtException)
                {
                    subject.PushError(caughtException);
                    subject.PushCompleted();
                }
            });
        }
    }
}
