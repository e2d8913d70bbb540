/*
 * Exposes the Java VodEpisodeDetailsViewModel to managed code as an abstract base that managed
 * subclasses complete. Each Java method is paired with an abstract managed member, a static
 * Get…Handler that builds a delegate on first request and caches it, and an n_… callback that Java
 * reaches through that delegate. The callback finds the managed peer of the Java object, converts
 * JNI arguments to managed values, calls the abstract member, and turns any object result back
 * into a JNI local reference. The static _members table ties the JNI class name to this type and
 * is used by every member.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodeDetailsViewModel']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/vod/VodEpisodeDetailsViewModel", DoNotGenerateAcw=true)]
	public abstract class VodEpisodeDetailsViewModel : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModel, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Parentalcontrol.IParentalBlockUnlocker {

		/// <summary>
		/// Raw handle of the Java class, read from the shared peer table for code that needs the
		/// class reference itself.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the bound Java class and managed type, which the
		/// base compares with an instance's runtime type to tell a plain wrapper from a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists and only a managed wrapper is needed, so no Java
		/// constructor runs.
		/// </summary>
		protected VodEpisodeDetailsViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodeDetailsViewModel']/constructor[@name='VodEpisodeDetailsViewModel' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe VodEpisodeDetailsViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached, for example when Java
			// created this instance, so building a second one would duplicate it.
			if (Handle != IntPtr.Zero)
				return;

			// GetType is passed so the Java object created matches the runtime subclass rather
			// than this abstract class; SetHandle binds the peer before FinishCreateInstance runs
			// the Java constructor, so callbacks made during construction can find this managed
			// object.
			var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Delegate for the episodeDetails callback, built on the first request and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_episodeDetails;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the third argument of the Register attribute on EpisodeDetails, so
		/// renaming it breaks native registration.
		/// </summary>
		static Delegate GetEpisodeDetailsHandler ()
		{
			if (cb_episodeDetails == null)
				cb_episodeDetails = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_EpisodeDetails);
			return cb_episodeDetails;
		}

		static IntPtr n_EpisodeDetails (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the this-reference belongs to the calling JNI frame; the
			// lookup only returns the managed peer bound to it.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodEpisodeDetailsViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodEpisodeDetailsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle makes a new local reference that Java receives as the return value.
			return JNIEnv.ToLocalJniHandle (__this.EpisodeDetails ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodeDetailsViewModel']/method[@name='episodeDetails' and count(parameter)=0]"
		[Register ("episodeDetails", "()Landroidx/lifecycle/LiveData;", "GetEpisodeDetailsHandler")]
		public abstract global::AndroidX.Lifecycle.LiveData EpisodeDetails ();

		static Delegate cb_loadEpisode_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLoadEpisode_Ljava_lang_String_Handler ()
		{
			if (cb_loadEpisode_Ljava_lang_String_ == null)
				cb_loadEpisode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_LoadEpisode_Ljava_lang_String_);
			return cb_loadEpisode_Ljava_lang_String_;
		}

		static void n_LoadEpisode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodEpisodeDetailsViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodEpisodeDetailsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java argument is copied into a managed string; DoNotTransfer leaves the caller's
			// reference alone.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LoadEpisode (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodeDetailsViewModel']/method[@name='loadEpisode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("loadEpisode", "(Ljava/lang/String;)V", "GetLoadEpisode_Ljava_lang_String_Handler")]
		public abstract void LoadEpisode (string? p0);

		/// <summary>
		/// Same cached-delegate pattern, for the unlock entry point this class takes on through
		/// IParentalBlockUnlocker.
		/// </summary>
		static Delegate cb_unlockParentalBlock_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetUnlockParentalBlock_Ljava_lang_String_Handler ()
		{
			if (cb_unlockParentalBlock_Ljava_lang_String_ == null)
				cb_unlockParentalBlock_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UnlockParentalBlock_Ljava_lang_String_);
			return cb_unlockParentalBlock_Ljava_lang_String_;
		}

		static void n_UnlockParentalBlock_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pin)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodEpisodeDetailsViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodEpisodeDetailsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The pin arrives as a Java string and is copied before the abstract member runs.
			string? pin = JNIEnv.GetString (native_pin, JniHandleOwnership.DoNotTransfer);
			__this.UnlockParentalBlock (pin);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodeDetailsViewModel']/method[@name='unlockParentalBlock' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("unlockParentalBlock", "(Ljava/lang/String;)V", "GetUnlockParentalBlock_Ljava_lang_String_Handler")]
		public abstract void UnlockParentalBlock (string? pin);

		static Delegate cb_getParentalBlockSuccessfullyUnlocked;
#pragma warning disable 0169
		static Delegate GetGetParentalBlockSuccessfullyUnlockedHandler ()
		{
			if (cb_getParentalBlockSuccessfullyUnlocked == null)
				cb_getParentalBlockSuccessfullyUnlocked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetParentalBlockSuccessfullyUnlocked);
			return cb_getParentalBlockSuccessfullyUnlocked;
		}

		static IntPtr n_GetParentalBlockSuccessfullyUnlocked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodEpisodeDetailsViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodEpisodeDetailsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Property getters register under the Java getter name, so Java calls to
			// getParentalBlockSuccessfullyUnlocked reach this property.
			return JNIEnv.ToLocalJniHandle (__this.ParentalBlockSuccessfullyUnlocked);
		}
#pragma warning restore 0169

		public abstract global::AndroidX.Lifecycle.LiveData ParentalBlockSuccessfullyUnlocked {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodeDetailsViewModel']/method[@name='getParentalBlockSuccessfullyUnlocked' and count(parameter)=0]"
			[Register ("getParentalBlockSuccessfullyUnlocked", "()Landroidx/lifecycle/LiveData;", "GetGetParentalBlockSuccessfullyUnlockedHandler")]
			get;
		}

		/// <summary>
		/// Shared peer table for this class; its name must match the Java class in the Register
		/// attribute above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/vod/VodEpisodeDetailsViewModel", typeof (VodEpisodeDetailsViewModel));
	}
}
