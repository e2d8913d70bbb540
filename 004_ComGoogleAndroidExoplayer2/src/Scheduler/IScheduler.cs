/*
 * Binds a Java scheduler interface: Schedule takes a Requirements object and two Java strings and
 * returns a boolean, and Cancel takes nothing and returns a boolean.
 */
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Scheduler;

[Register("com/google/android/exoplayer2/scheduler/Scheduler", "", "Com.Google.Android.Exoplayer2.Scheduler.ISchedulerInvoker")]
public interface IScheduler : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
    [Register("cancel", "()Z", "GetCancelHandler:Com.Google.Android.Exoplayer2.Scheduler.ISchedulerInvoker, SolraLor.Exo.Core.Bindings")]
    bool Cancel();

    /// <summary>
    /// The descriptor ends in Z, a Java boolean, which maps to C# bool; the annotations allow
    /// either string to be null.
    /// </summary>
    [Register("schedule", "(Lcom/google/android/exoplayer2/scheduler/Requirements;Ljava/lang/String;Ljava/lang/String;)Z", "GetSchedule_Lcom_google_android_exoplayer2_scheduler_Requirements_Ljava_lang_String_Ljava_lang_String_Handler:Com.Google.Android.Exoplayer2.Scheduler.ISchedulerInvoker, SolraLor.Exo.Core.Bindings")]
    bool Schedule(global::Com.Google.Android.Exoplayer2.Scheduler.Requirements? p0, string? p1, string? p2);
}
