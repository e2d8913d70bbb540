using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Com.Google.Android.Exoplayer2.Drm;
using Com.Google.Android.Exoplayer2.Upstream;
using Java.Util;

namespace Com.Google.Android.Exoplayer2.Cas
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2.cas']/interface[@name='ExoMediaDescrambler']"
    [Register("com/google/android/exoplayer2/cas/ExoMediaDescrambler", "", "Com.Google.Android.Exoplayer2.Cas.IExoMediaDescramblerInvoker")]
    public interface IExoMediaDescrambler : IJavaObject, IDisposable, IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.cas']/interface[@name='ExoMediaDescrambler']/method[@name='release' and count(parameter)=0]"
        [Register("release", "()V", "GetReleaseHandler:Com.Google.Android.Exoplayer2.Cas.IExoMediaDescramblerInvoker, SolraLor.Exo.Core.Bindings")]
        void Release();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.cas']/interface[@name='ExoMediaDescrambler']/method[@name='requiresSecureDecoderComponent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("requiresSecureDecoderComponent", "(Ljava/lang/String;)Z", "GetRequiresSecureDecoderComponent_Ljava_lang_String_Handler:Com.Google.Android.Exoplayer2.Cas.IExoMediaDescramblerInvoker, SolraLor.Exo.Core.Bindings")]
        bool RequiresSecureDecoderComponent(string p0);

    }
}
