/*
 * Binds a Java subtitle decoder that extends the IDecoder binding and adds one method,
 * SetPositionUs, which takes a Java long with descriptor (J)V.
 */
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Text;

[Register("com/google/android/exoplayer2/text/SubtitleDecoder", "", "Com.Google.Android.Exoplayer2.Text.ISubtitleDecoderInvoker")]
public interface ISubtitleDecoder : global::Com.Google.Android.Exoplayer2.Decoder.IDecoder, IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
    [Register("setPositionUs", "(J)V", "GetSetPositionUs_JHandler:Com.Google.Android.Exoplayer2.Text.ISubtitleDecoderInvoker, SolraLor.Exo.Core.Bindings")]
    void SetPositionUs(long p0);
}
