using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Com.Google.Android.Exoplayer2.Upstream;
using Java.Util;

namespace Com.Google.Android.Exoplayer2.Drm {

    // Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2.drm']/interface[@name='MediaDrmCallback']"
    [Register("com/google/android/exoplayer2/drm/MediaDrmCallback", "", "Com.Google.Android.Exoplayer2.Drm.IMediaDrmCallbackInvoker")]
    public interface IMediaDrmCallback : IJavaObject, IDisposable, IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.drm']/interface[@name='MediaDrmCallback']/method[@name='executeKeyRequest' and count(parameter)=2 and parameter[1][@type='java.util.UUID'] and parameter[2][@type='com.google.android.exoplayer2.drm.ExoMediaDrm.KeyRequest']]"
        [Register("executeKeyRequest", "(Ljava/util/UUID;Lcom/google/android/exoplayer2/drm/ExoMediaDrm$KeyRequest;)[B", "GetExecuteKeyRequest_Ljava_util_UUID_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_KeyRequest_Handler:Com.Google.Android.Exoplayer2.Drm.IMediaDrmCallbackInvoker, SolraLor.Exo.Core.Bindings")]
        byte[] ExecuteKeyRequest(global::Java.Util.UUID p0, global::Com.Google.Android.Exoplayer2.Drm.IExoMediaDrm.KeyRequest p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.drm']/interface[@name='MediaDrmCallback']/method[@name='executeProvisionRequest' and count(parameter)=2 and parameter[1][@type='java.util.UUID'] and parameter[2][@type='com.google.android.exoplayer2.drm.ExoMediaDrm.ProvisionRequest']]"
        [Register("executeProvisionRequest", "(Ljava/util/UUID;Lcom/google/android/exoplayer2/drm/ExoMediaDrm$ProvisionRequest;)[B", "GetExecuteProvisionRequest_Ljava_util_UUID_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_ProvisionRequest_Handler:Com.Google.Android.Exoplayer2.Drm.IMediaDrmCallbackInvoker, SolraLor.Exo.Core.Bindings")]
        byte[] ExecuteProvisionRequest(global::Java.Util.UUID p0, global::Com.Google.Android.Exoplayer2.Drm.IExoMediaDrm.ProvisionRequest p1);

    }
}
