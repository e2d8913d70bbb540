/*
 * Builds subjects that hand themselves to a setup action. The single-push variant, used by Player
 * for unsupported capabilities, emits one value and then completes.
 */
using System;

namespace Bellelin.Player {
  using Core.Observer;

  internal class SubjectExtensions {
    public static Subject<T> CreateSubject<T>(Action<Subject<T>> onAfterSubscribe) {
      Subject<T> subject = null;
      // The lambda captures the variable rather than its current value, so by the time the Subject
      // invokes it, subject refers to the instance being returned.
      subject = new Subject<T>(() => onAfterSubscribe(subject));
      return subject;
    }

    public static Subject<T> CreateSinglePushSubject<T>(T item) {
      return CreateSubject<T>(subject => {
                                subject.PushNext(item);
                                subject.PushCompleted();
                              });
    }
  }
}
