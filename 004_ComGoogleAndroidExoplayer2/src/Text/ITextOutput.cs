/*
 * Binds a Java callback interface whose single method receives a list of cues; the Java List
 * arrives as IList<Cue>, and the annotation allows it to be null.
 */
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Text;

[Register("com/google/android/exoplayer2/text/TextOutput", "", "Com.Google.Android.Exoplayer2.Text.ITextOutputInvoker")]
public interface ITextOutput : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
    [Register("onCues", "(Ljava/util/List;)V", "GetOnCues_Ljava_util_List_Handler:Com.Google.Android.Exoplayer2.Text.ITextOutputInvoker, SolraLor.Exo.Core.Bindings")]
    void OnCues(global::System.Collections.Generic.IList<global::Com.Google.Android.Exoplayer2.Text.Cue>? p0);
}
