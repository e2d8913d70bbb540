using System;
using Bellelin.Core.Observer;

namespace Bellelin.Player
{
    /// <summary>
    /// Helpers for creating subjects whose first subscriber receives pushed items.
    /// </summary>
    class SubjectExtensions
    {
        /// <summary>
        /// Creates a subject which executes the specified onAfterSubscribe action exactly once after the first subscribe
        /// </summary>
        /// <remarks>
        /// The onAfterSubscribe-action needs to get passed the new create subject as a parameter
        /// </remarks>
        public static Subject<T> CreateSubject<T>(Action<Subject<T>> onAfterSubscribe)
        {
            // Declared first and assigned afterwards so the lambda captures the variable and sees
            // the finished subject when it runs.
            Subject<T> subject = null;
            subject = new Subject<T>(() => { onAfterSubscribe(subject); });
            return subject;
        }

        /// <summary>
        /// Creates a subject which pushes one specified item and completes afterwards on first subscribe
        /// </summary>
        public static Subject<T> CreateSinglePushSubject<T>(T item)
        {
            return CreateSubject<T>(
                (Subject<T> subject) =>
                {
                    // The item is followed at once by completion, so subscribers get exactly one
                    // value.
                    subject.PushNext(item);
                    subject.PushCompleted();
                }
                );
        }
    }
}
