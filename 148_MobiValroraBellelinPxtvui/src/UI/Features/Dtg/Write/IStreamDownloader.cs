/*
 * Declares the C# side of a Java interface that controls a stream download: request or resume a
 * stream, pause it, cancel it, and set a DRM device id header. Each member's Register attribute
 * maps it to its Java method name and JNI signature. It also names the IStreamDownloaderInvoker
 * handler the call is bound to.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Java.Lang;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Write {
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/dtg/write/StreamDownloader", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Write.IStreamDownloaderInvoker")]
	public interface IStreamDownloader : IJavaObject, IDisposable, IJavaPeerable
	{
		[Register ("cancelDownload", "()V", "GetCancelDownloadHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Write.IStreamDownloaderInvoker, DrabeTec.UI.Bindings")]
		void CancelDownload ();

		[Register ("pauseDownload", "()V", "GetPauseDownloadHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Write.IStreamDownloaderInvoker, DrabeTec.UI.Bindings")]
		void PauseDownload ();

		/// <summary>
		/// JNI signature: three Java strings and a boolean, returning void. These parameters are
		/// declared non-nullable, unlike the header setter below.
		/// </summary>
		[Register ("requestDownloadStream", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)V", "GetRequestDownloadStream_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Write.IStreamDownloaderInvoker, DrabeTec.UI.Bindings")]
		void RequestDownloadStream (string url, string saveLocation, string drmLicenseServer, bool continuePausedTransfer);

		/// <summary>
		/// The only member here declared to accept a null string.
		/// </summary>
		[Register ("setDRMDeviceIdHeader", "(Ljava/lang/String;)V", "GetSetDRMDeviceIdHeader_Ljava_lang_String_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Write.IStreamDownloaderInvoker, DrabeTec.UI.Bindings")]
		void SetDRMDeviceIdHeader (string? drmDeviceIdHeader);

		/// <summary>
		/// Wraps the Java nested class StreamDownloader$DefaultImpls. It declares nothing beyond
		/// the peer plumbing, so it only gives that class a managed peer.
		/// </summary>
		[Register ("mobi/valrora/bellelin/pxtvui/ui/features/dtg/write/StreamDownloader$DefaultImpls", DoNotGenerateAcw=true)]
		public sealed class DefaultImpls : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/dtg/write/StreamDownloader$DefaultImpls", typeof (DefaultImpls));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used when the runtime wraps an existing Java reference; transfer controls ownership
			/// of that reference.
			/// </summary>
			internal DefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
