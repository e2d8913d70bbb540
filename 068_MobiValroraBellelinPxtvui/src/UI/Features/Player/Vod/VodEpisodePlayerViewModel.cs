/*
 * Abstract managed peer for the Java VodEpisodePlayerViewModel, extending BasePlayerViewModel. A
 * managed subclass supplies VodEpisodeDetailsLiveData. When Java calls
 * getVodEpisodeDetailsLiveData, the Register connector leads to
 * GetGetVodEpisodeDetailsLiveDataHandler, whose delegate runs n_GetVodEpisodeDetailsLiveData to
 * fetch the managed value and return it to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Runtime.CompilerServices;
using Android.Util;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/class[@name='VodEpisodePlayerViewModel']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/vod/VodEpisodePlayerViewModel", DoNotGenerateAcw=true)]
	public abstract partial class VodEpisodePlayerViewModel : BasePlayerViewModel {
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/vod/VodEpisodePlayerViewModel", typeof (VodEpisodePlayerViewModel));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected VodEpisodePlayerViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/class[@name='VodEpisodePlayerViewModel']/constructor[@name='VodEpisodePlayerViewModel' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe VodEpisodePlayerViewModel ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			// GetType yields the concrete subclass, so the Java object is created for that
			// subclass rather than for this abstract type.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate? cb_getVodEpisodeDetailsLiveData;
#pragma warning disable 0169
		static Delegate GetGetVodEpisodeDetailsLiveDataHandler ()
		{
			// Created on first request and cached statically, so the same delegate serves every
			// binding.
			if (cb_getVodEpisodeDetailsLiveData == null)
				cb_getVodEpisodeDetailsLiveData = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVodEpisodeDetailsLiveData));
			return cb_getVodEpisodeDetailsLiveData;
		}

		static IntPtr n_GetVodEpisodeDetailsLiveData (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed subclass instance behind the Java this reference without taking
			// ownership of it.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.VodEpisodePlayerViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.VodEpisodePlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A new local reference is returned because Java takes ownership of the result; a null
			// LiveData goes back as a null reference.
			return JNIEnv.ToLocalJniHandle (__this.VodEpisodeDetailsLiveData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each concrete subclass must provide this value; Java reads it through the handler above.
		/// </summary>
		public abstract global::AndroidX.Lifecycle.LiveData? VodEpisodeDetailsLiveData {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/class[@name='VodEpisodePlayerViewModel']/method[@name='getVodEpisodeDetailsLiveData' and count(parameter)=0]"
			[Register ("getVodEpisodeDetailsLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetVodEpisodeDetailsLiveDataHandler")]
			get;
		}

	}
}
