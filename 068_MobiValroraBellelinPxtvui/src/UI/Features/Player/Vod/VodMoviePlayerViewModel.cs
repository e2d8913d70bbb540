/*
 * Binds the abstract Java class VodMoviePlayerViewModel, a BasePlayerViewModel, and lets managed
 * subclasses supply VodMovieDetailsLiveData to Java. When Java calls getVodMovieDetailsLiveData on
 * a managed subclass, the runtime finds GetGetVodMovieDetailsLiveDataHandler by the name given in
 * the Register attribute. The delegate that handler returns routes the call to
 * n_GetVodMovieDetailsLiveData, which finds the managed object and returns the property's value as
 * a JNI handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod
{
	/// <java-name>mobi/valrora/bellelin/pxtvui/ui/features/player/vod/VodMoviePlayerViewModel</java-name>
	[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/features/player/vod/VodMoviePlayerViewModel", DoNotGenerateAcw=true)]
	public abstract partial class VodMoviePlayerViewModel : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerViewModel {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/vod/VodMoviePlayerViewModel", typeof (VodMoviePlayerViewModel));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected VodMoviePlayerViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/class[@name='VodMoviePlayerViewModel']/constructor[@name='VodMoviePlayerViewModel' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe VodMoviePlayerViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, as happens when Java created
			// the instance and the managed peer is only being bound to it.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for the concrete managed subclass type, binds the handle,
			// and then runs the Java no-argument constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Holds the delegate once it is created, so the same instance is reused and stays
		/// reachable while Java may call it.
		/// </summary>
		static Delegate cb_getVodMovieDetailsLiveData;
#pragma warning disable 0169
		static Delegate GetGetVodMovieDetailsLiveDataHandler ()
		{
			// The delegate is built on first request and wrapped by JNINativeWrapper so that
			// managed exceptions are handled before control returns to Java.
			if (cb_getVodMovieDetailsLiveData == null)
				cb_getVodMovieDetailsLiveData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVodMovieDetailsLiveData);
			return cb_getVodMovieDetailsLiveData;
		}

		static IntPtr n_GetVodMovieDetailsLiveData (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the handle belongs to the JNI caller, and the peer
			// lookup must not release it.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.VodMoviePlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.VodMoviePlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Gives Java a new local reference to the property's value, or a null handle when the
			// value is null. The calling Java frame owns that reference.
			return JNIEnv.ToLocalJniHandle (__this.VodMovieDetailsLiveData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Managed subclasses must implement this. Java calls to getVodMovieDetailsLiveData reach
		/// the override through the handler named in the Register attribute.
		/// </summary>
		public abstract global::AndroidX.Lifecycle.LiveData VodMovieDetailsLiveData {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/class[@name='VodMoviePlayerViewModel']/method[@name='getVodMovieDetailsLiveData' and count(parameter)=0]"
			[Register ("getVodMovieDetailsLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetVodMovieDetailsLiveDataHandler")]
			get;
		}

	}
}
