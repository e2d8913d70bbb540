/*
 * Binds a Java subtitle interface: EventTimeCount reports a count, GetEventTime reads a long by
 * int index, GetNextEventTimeIndex maps a long to an int index, and GetCues returns the cues for a
 * long.
 */
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Text;

[Register("com/google/android/exoplayer2/text/Subtitle", "", "Com.Google.Android.Exoplayer2.Text.ISubtitleInvoker")]
public interface ISubtitle : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
    int EventTimeCount
    {
        [Register("getEventTimeCount", "()I", "GetGetEventTimeCountHandler:Com.Google.Android.Exoplayer2.Text.ISubtitleInvoker, SolraLor.Exo.Core.Bindings")]
        get;
    }

    /// <summary>
    /// The Java List return is marshaled as IList&lt;Cue&gt;, and the annotation allows it to be
    /// null.
    /// </summary>
    [Register("getCues", "(J)Ljava/util/List;", "GetGetCues_JHandler:Com.Google.Android.Exoplayer2.Text.ISubtitleInvoker, SolraLor.Exo.Core.Bindings")]
    global::System.Collections.Generic.IList<global::Com.Google.Android.Exoplayer2.Text.Cue>? GetCues(long p0);

    [Register("getEventTime", "(I)J", "GetGetEventTime_IHandler:Com.Google.Android.Exoplayer2.Text.ISubtitleInvoker, SolraLor.Exo.Core.Bindings")]
    long GetEventTime(int p0);

    [Register("getNextEventTimeIndex", "(J)I", "GetGetNextEventTimeIndex_JHandler:Com.Google.Android.Exoplayer2.Text.ISubtitleInvoker, SolraLor.Exo.Core.Bindings")]
    int GetNextEventTimeIndex(long p0);
}
