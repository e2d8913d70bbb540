/*
 * Exposes the Java VodEpisodesViewModel to managed code as an abstract base whose members managed
 * subclasses supply. For each Java method there is an abstract managed member, a static
 * Get…Handler that builds a delegate once and caches it, and an n_… callback that Java reaches
 * through that delegate. The callback resolves the managed peer for the Java object, copies any
 * string argument into a managed string, calls the abstract member, and returns object results as
 * new JNI local references. The class also declares IParentalBlockUnlocker, whose unlock members
 * are abstract here. The static _members table binds the JNI class name to this type.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodesViewModel']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/vod/VodEpisodesViewModel", DoNotGenerateAcw=true)]
	public abstract class VodEpisodesViewModel : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModel, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Parentalcontrol.IParentalBlockUnlocker {

		/// <summary>
		/// Raw handle of the Java class, taken from the shared peer table.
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
		/// Bound Java class and managed type; the base compares them with an instance's runtime
		/// type to tell a wrapper from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether the wrapper owns the handle.
		/// </summary>
		protected VodEpisodesViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodesViewModel']/constructor[@name='VodEpisodesViewModel' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe VodEpisodesViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, as when Java created this
			// instance, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// The Java object is created for the runtime subclass; SetHandle binds the peer before
			// FinishCreateInstance so callbacks from the Java constructor reach this object.
			var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Delegate for the category callback, created on first request and cached after that.
		/// </summary>
		static Delegate cb_category;
#pragma warning disable 0169
		/// <summary>
		/// Found by the name given in the Register attribute on Category; renaming it breaks native
		/// registration.
		/// </summary>
		static Delegate GetCategoryHandler ()
		{
			if (cb_category == null)
				cb_category = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Category);
			return cb_category;
		}

		static IntPtr n_Category (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the this-reference belongs to the calling JNI frame.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodEpisodesViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodEpisodesViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The LiveData from the managed override is returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Category ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodesViewModel']/method[@name='category' and count(parameter)=0]"
		[Register ("category", "()Landroidx/lifecycle/LiveData;", "GetCategoryHandler")]
		public abstract global::AndroidX.Lifecycle.LiveData Category ();

		/// <summary>
		/// Cached delegate for the episodes callback, following the same pattern as category.
		/// </summary>
		static Delegate cb_episodes;
#pragma warning disable 0169
		static Delegate GetEpisodesHandler ()
		{
			if (cb_episodes == null)
				cb_episodes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Episodes);
			return cb_episodes;
		}

		static IntPtr n_Episodes (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodEpisodesViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodEpisodesViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Whatever the override returns is passed back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Episodes ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodesViewModel']/method[@name='episodes' and count(parameter)=0]"
		[Register ("episodes", "()Landroidx/lifecycle/LiveData;", "GetEpisodesHandler")]
		public abstract global::AndroidX.Lifecycle.LiveData Episodes ();

		/// <summary>
		/// Cached delegate for loadEpisodes, which takes one Java string.
		/// </summary>
		static Delegate cb_loadEpisodes_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLoadEpisodes_Ljava_lang_String_Handler ()
		{
			if (cb_loadEpisodes_Ljava_lang_String_ == null)
				cb_loadEpisodes_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_LoadEpisodes_Ljava_lang_String_);
			return cb_loadEpisodes_Ljava_lang_String_;
		}

		static void n_LoadEpisodes_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodEpisodesViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodEpisodesViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string is copied into a managed string; DoNotTransfer leaves the caller's
			// reference untouched.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LoadEpisodes (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodesViewModel']/method[@name='loadEpisodes' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("loadEpisodes", "(Ljava/lang/String;)V", "GetLoadEpisodes_Ljava_lang_String_Handler")]
		public abstract void LoadEpisodes (string? p0);

		/// <summary>
		/// Cached delegate for vodEpisodeClicked.
		/// </summary>
		static Delegate cb_vodEpisodeClicked_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetVodEpisodeClicked_Ljava_lang_String_Handler ()
		{
			if (cb_vodEpisodeClicked_Ljava_lang_String_ == null)
				cb_vodEpisodeClicked_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_VodEpisodeClicked_Ljava_lang_String_);
			return cb_vodEpisodeClicked_Ljava_lang_String_;
		}

		static void n_VodEpisodeClicked_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodEpisodesViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodEpisodesViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The member is protected, but the callback sits inside the class, so Java can still
			// call the managed override.
			__this.VodEpisodeClicked (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodesViewModel']/method[@name='vodEpisodeClicked' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("vodEpisodeClicked", "(Ljava/lang/String;)V", "GetVodEpisodeClicked_Ljava_lang_String_Handler")]
		protected abstract void VodEpisodeClicked (string? p0);

		/// <summary>
		/// Cached delegate for the unlock entry point from IParentalBlockUnlocker.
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
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodEpisodesViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodEpisodesViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The pin is copied out of the Java string before the abstract member runs.
			string? pin = JNIEnv.GetString (native_pin, JniHandleOwnership.DoNotTransfer);
			__this.UnlockParentalBlock (pin);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodesViewModel']/method[@name='unlockParentalBlock' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("unlockParentalBlock", "(Ljava/lang/String;)V", "GetUnlockParentalBlock_Ljava_lang_String_Handler")]
		public abstract void UnlockParentalBlock (string? pin);

		/// <summary>
		/// Cached delegate for the Java getter getParentalBlockSuccessfullyUnlocked.
		/// </summary>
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
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodEpisodesViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodEpisodesViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The LiveData from the property is returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.ParentalBlockSuccessfullyUnlocked);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only: only a getter is registered, under the Java getter name.
		/// </summary>
		public abstract global::AndroidX.Lifecycle.LiveData ParentalBlockSuccessfullyUnlocked {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodesViewModel']/method[@name='getParentalBlockSuccessfullyUnlocked' and count(parameter)=0]"
			[Register ("getParentalBlockSuccessfullyUnlocked", "()Landroidx/lifecycle/LiveData;", "GetGetParentalBlockSuccessfullyUnlockedHandler")]
			get;
		}

		/// <summary>
		/// Shared peer table; its class name must match the Register attribute on this type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/vod/VodEpisodesViewModel", typeof (VodEpisodesViewModel));
	}
}
