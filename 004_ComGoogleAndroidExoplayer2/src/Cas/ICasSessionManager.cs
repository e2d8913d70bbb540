using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2.Cas;

/// <summary>
/// The CasSessionManager interface that ICasSessionManagerInvoker implements and calls back into;
/// each member names the invoker's static handler getter, as the generated interface does.
/// </summary>
[global::Android.Runtime.Register ("com/google/android/exoplayer2/cas/CasSessionManager", "", "Com.Google.Android.Exoplayer2.Cas.ICasSessionManagerInvoker")]
public partial interface ICasSessionManager : IJavaObject, IJavaPeerable {

	int CaId {
		[Register ("getCaId", "()I", "GetGetCaIdHandler:Com.Google.Android.Exoplayer2.Cas.ICasSessionManagerInvoker, SolraLor.Exo.Core.Bindings")] get;
	}

	int SocModel {
		[Register ("getSocModel", "()I", "GetGetSocModelHandler:Com.Google.Android.Exoplayer2.Cas.ICasSessionManagerInvoker, SolraLor.Exo.Core.Bindings")] get;
	}

	[Register ("acquireSession", "([B)Lcom/google/android/exoplayer2/cas/CasSession;", "GetAcquireSession_arrayBHandler:Com.Google.Android.Exoplayer2.Cas.ICasSessionManagerInvoker, SolraLor.Exo.Core.Bindings")]
	global::Com.Google.Android.Exoplayer2.Cas.ICasSession? AcquireSession (byte[] p0);

	[Register ("getPrivateDataBytes", "()[B", "GetGetPrivateDataBytesHandler:Com.Google.Android.Exoplayer2.Cas.ICasSessionManagerInvoker, SolraLor.Exo.Core.Bindings")]
	byte[] GetPrivateDataBytes ();

	[Register ("release", "()V", "GetReleaseHandler:Com.Google.Android.Exoplayer2.Cas.ICasSessionManagerInvoker, SolraLor.Exo.Core.Bindings")]
	void Release ();

	[Register ("releaseSession", "(Lcom/google/android/exoplayer2/cas/CasSession;)V", "GetReleaseSession_Lcom_google_android_exoplayer2_cas_CasSession_Handler:Com.Google.Android.Exoplayer2.Cas.ICasSessionManagerInvoker, SolraLor.Exo.Core.Bindings")]
	void ReleaseSession (global::Com.Google.Android.Exoplayer2.Cas.ICasSession? p0);
}
