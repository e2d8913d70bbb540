using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Com.Google.Android.Exoplayer2.Drm;
using Com.Google.Android.Exoplayer2.Upstream;
using Java.Util;

namespace Com.Google.Android.Exoplayer2.Cas {

    // Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2.cas']/interface[@name='MediaCasCallback']"
    [Register("com/google/android/exoplayer2/cas/MediaCasCallback", "", "Com.Google.Android.Exoplayer2.Cas.IMediaCasCallbackInvoker")]
    public interface IMediaCasCallback : IJavaObject, IDisposable, IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.cas']/interface[@name='MediaCasCallback']/method[@name='executeKeyRequest' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.cas.ExoMediaCas.KeyRequest']]"
        [Register("executeKeyRequest", "(Lcom/google/android/exoplayer2/cas/ExoMediaCas$KeyRequest;)[B", "GetExecuteKeyRequest_Lcom_google_android_exoplayer2_cas_ExoMediaCas_KeyRequest_Handler:Com.Google.Android.Exoplayer2.Cas.IMediaCasCallbackInvoker, SolraLor.Exo.Core.Bindings")]
        byte[] ExecuteKeyRequest(global::Com.Google.Android.Exoplayer2.Cas.IExoMediaCas.KeyRequest p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.cas']/interface[@name='MediaCasCallback']/method[@name='executeProvisionRequest' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.cas.ExoMediaCas.ProvisionRequest']]"
        [Register("executeProvisionRequest", "(Lcom/google/android/exoplayer2/cas/ExoMediaCas$ProvisionRequest;)[B", "GetExecuteProvisionRequest_Lcom_google_android_exoplayer2_cas_ExoMediaCas_ProvisionRequest_Handler:Com.Google.Android.Exoplayer2.Cas.IMediaCasCallbackInvoker, SolraLor.Exo.Core.Bindings")]
        byte[] ExecuteProvisionRequest(global::Com.Google.Android.Exoplayer2.Cas.IExoMediaCas.ProvisionRequest p0);

    }
}
