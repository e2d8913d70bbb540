using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2.Cas;

/// <summary>
/// The CasSession interface that ICasSessionInvoker implements and calls back into; each member
/// names the invoker's static handler getter, as the generated interface does.
/// </summary>
[global::Android.Runtime.Register ("com/google/android/exoplayer2/cas/CasSession", "", "Com.Google.Android.Exoplayer2.Cas.ICasSessionInvoker")]
public partial interface ICasSession : IJavaObject, IJavaPeerable {

	int CaId {
		[Register ("getCaId", "()I", "GetGetCaIdHandler:Com.Google.Android.Exoplayer2.Cas.ICasSessionInvoker, SolraLor.Exo.Core.Bindings")] get;
	}

	int EcmDelayStart {
		[Register ("getEcmDelayStart", "()I", "GetGetEcmDelayStartHandler:Com.Google.Android.Exoplayer2.Cas.ICasSessionInvoker, SolraLor.Exo.Core.Bindings")] get;
	}

	global::Com.Google.Android.Exoplayer2.Cas.ICasSession.CasSessionException? Error {
		[Register ("getError", "()Lcom/google/android/exoplayer2/cas/CasSession$CasSessionException;", "GetGetErrorHandler:Com.Google.Android.Exoplayer2.Cas.ICasSessionInvoker, SolraLor.Exo.Core.Bindings")] get;
	}

	bool IsProvisioned {
		[Register ("isProvisioned", "()Z", "GetIsProvisionedHandler:Com.Google.Android.Exoplayer2.Cas.ICasSessionInvoker, SolraLor.Exo.Core.Bindings")] get;
	}

	int State {
		[Register ("getState", "()I", "GetGetStateHandler:Com.Google.Android.Exoplayer2.Cas.ICasSessionInvoker, SolraLor.Exo.Core.Bindings")] get;
	}

	[Register ("acquire", "([B)V", "GetAcquire_arrayBHandler:Com.Google.Android.Exoplayer2.Cas.ICasSessionInvoker, SolraLor.Exo.Core.Bindings")]
	void Acquire (byte[] p0);

	[Register ("openCasSession", "()Landroid/media/MediaCas$Session;", "GetOpenCasSessionHandler:Com.Google.Android.Exoplayer2.Cas.ICasSessionInvoker, SolraLor.Exo.Core.Bindings")]
	global::Android.Media.MediaCas.Session? OpenCasSession ();

	[Register ("release", "()Z", "GetReleaseHandler:Com.Google.Android.Exoplayer2.Cas.ICasSessionInvoker, SolraLor.Exo.Core.Bindings")]
	bool Release ();

	[Register ("setPrivateData", "([B)V", "GetSetPrivateData_arrayBHandler:Com.Google.Android.Exoplayer2.Cas.ICasSessionInvoker, SolraLor.Exo.Core.Bindings")]
	void SetPrivateData (byte[] p0);

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.cas']/class[@name='CasSession.CasSessionException']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/cas/CasSession$CasSessionException", DoNotGenerateAcw=true)]
	public partial class CasSessionException : global::Java.Lang.Exception {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/exoplayer2/cas/CasSession$CasSessionException", typeof (CasSessionException));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected CasSessionException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
