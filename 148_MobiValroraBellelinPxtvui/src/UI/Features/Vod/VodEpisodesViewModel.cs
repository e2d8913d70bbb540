/*
 * Binds an abstract Java view model for a list of VOD episodes, so that a managed subclass can
 * supply its behavior. Every abstract member follows one chain: the Register attribute names a
 * handler factory, which builds and caches a delegate over an n_ method. That method looks up the
 * managed peer for the Java object, converts any string argument and calls the override. Category
 * hands out MutableLiveData, while Episodes hands out read-only LiveData. The click handler is
 * protected in C# but still registered, so Java can call it although managed code outside
 * subclasses cannot.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodesViewModel']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/vod/VodEpisodesViewModel", DoNotGenerateAcw=true)]
	public abstract class VodEpisodesViewModel : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModel, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Parentalcontrol.IParentalBlockUnlocker {

		/// <summary>
		/// JNI handle of this view model's Java class; `new` hides BaseViewModel's class_ref.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Member lookups from the base machinery use this table, so they resolve against
		/// VodEpisodesViewModel's Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Handle of the Java class this binding stands for; ThresholdType supplies the matching
		/// managed type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// A peer whose runtime type differs from this type is treated as a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this peer owns javaReference.
		/// </summary>
		protected VodEpisodesViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodesViewModel']/constructor[@name='VodEpisodesViewModel' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe VodEpisodesViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when a Java object already backs this peer.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference reference;
			// This C# type is abstract, so only subclasses reach this constructor; passing the
			// runtime type lets each of them create its own Java class.
			reference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The peer takes over the local reference before the Java constructor runs.
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			// Because the Java ()V constructor runs last, callbacks made from it already find the
			// registered managed peer.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodesViewModel']/method[@name='category' and count(parameter)=0]"
		[global::Android.Runtime.Register ("category", "()Landroidx/lifecycle/MutableLiveData;", "GetCategoryHandler")]
		public abstract global::AndroidX.Lifecycle.MutableLiveData Category ();

		/// <summary>
		/// Delegate over n_Category, null until the runtime first asks for it.
		/// </summary>
		static Delegate cb_category;
#pragma warning disable 0169
		static Delegate GetCategoryHandler ()
		{
			if (cb_category == null)
				cb_category = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Category);
			return cb_category;
		}

		/// <summary>
		/// Returns the managed Category result to Java as a new local reference, leaving
		/// native__this with its caller.
		/// </summary>
		static IntPtr n_Category (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodEpisodesViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodEpisodesViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Category ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodesViewModel']/method[@name='episodes' and count(parameter)=0]"
		[global::Android.Runtime.Register ("episodes", "()Landroidx/lifecycle/LiveData;", "GetEpisodesHandler")]
		public abstract global::AndroidX.Lifecycle.LiveData Episodes ();

		/// <summary>
		/// Cached delegate for the episodes callback.
		/// </summary>
		static Delegate cb_episodes;
#pragma warning disable 0169
		static Delegate GetEpisodesHandler ()
		{
			if (cb_episodes == null)
				cb_episodes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Episodes);
			return cb_episodes;
		}

		/// <summary>
		/// Same lookup-and-return steps as n_Category, applied to Episodes.
		/// </summary>
		static IntPtr n_Episodes (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodEpisodesViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodEpisodesViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Episodes ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodesViewModel']/method[@name='loadEpisodes' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("loadEpisodes", "(Ljava/lang/String;)V", "GetLoadEpisodes_Ljava_lang_String_Handler")]
		public abstract void LoadEpisodes (string? p0);

		static Delegate cb_loadEpisodes_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLoadEpisodes_Ljava_lang_String_Handler ()
		{
			if (cb_loadEpisodes_Ljava_lang_String_ == null)
				cb_loadEpisodes_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LoadEpisodes_Ljava_lang_String_);
			return cb_loadEpisodes_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string argument into a managed string without releasing the caller's
		/// reference, then calls LoadEpisodes.
		/// </summary>
		static void n_LoadEpisodes_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodEpisodesViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodEpisodesViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LoadEpisodes (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodesViewModel']/method[@name='vodEpisodeClicked' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("vodEpisodeClicked", "(Ljava/lang/String;)V", "GetVodEpisodeClicked_Ljava_lang_String_Handler")]
		protected abstract void VodEpisodeClicked (string? p0);

		/// <summary>
		/// Cached delegate for the click callback; the override it reaches is protected.
		/// </summary>
		static Delegate cb_vodEpisodeClicked_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetVodEpisodeClicked_Ljava_lang_String_Handler ()
		{
			if (cb_vodEpisodeClicked_Ljava_lang_String_ == null)
				cb_vodEpisodeClicked_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_VodEpisodeClicked_Ljava_lang_String_);
			return cb_vodEpisodeClicked_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string argument reaches the protected override as a managed string.
		/// </summary>
		static void n_VodEpisodeClicked_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodEpisodesViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodEpisodesViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.VodEpisodeClicked (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodesViewModel']/method[@name='unlockParentalBlock' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("unlockParentalBlock", "(Ljava/lang/String;)V", "GetUnlockParentalBlock_Ljava_lang_String_Handler")]
		public abstract void UnlockParentalBlock (string? pin);

		/// <summary>
		/// Each view model keeps its own cache for the shared unlockParentalBlock signature.
		/// </summary>
		static Delegate cb_unlockParentalBlock_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetUnlockParentalBlock_Ljava_lang_String_Handler ()
		{
			if (cb_unlockParentalBlock_Ljava_lang_String_ == null)
				cb_unlockParentalBlock_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnlockParentalBlock_Ljava_lang_String_);
			return cb_unlockParentalBlock_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards the PIN unchanged to the managed override; this wrapper does no checking of its
		/// own.
		/// </summary>
		static void n_UnlockParentalBlock_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pin)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodEpisodesViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodEpisodesViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? pin = JNIEnv.GetString (native_pin, JniHandleOwnership.DoNotTransfer);
			__this.UnlockParentalBlock (pin);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodesViewModel']/method[@name='getParentalBlockSuccessfullyUnlocked' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getParentalBlockSuccessfullyUnlocked", "()Landroidx/lifecycle/LiveData;", "GetGetParentalBlockSuccessfullyUnlockedHandler")]
		public abstract global::AndroidX.Lifecycle.LiveData ParentalBlockSuccessfullyUnlocked { get; }

		/// <summary>
		/// Delegate for the getter behind ParentalBlockSuccessfullyUnlocked.
		/// </summary>
		static Delegate cb_getParentalBlockSuccessfullyUnlocked;
#pragma warning disable 0169
		static Delegate GetGetParentalBlockSuccessfullyUnlockedHandler ()
		{
			if (cb_getParentalBlockSuccessfullyUnlocked == null)
				cb_getParentalBlockSuccessfullyUnlocked = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetParentalBlockSuccessfullyUnlocked);
			return cb_getParentalBlockSuccessfullyUnlocked;
		}

		/// <summary>
		/// Reads the managed property on each call and returns it as a new local reference.
		/// </summary>
		static IntPtr n_GetParentalBlockSuccessfullyUnlocked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodEpisodesViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodEpisodesViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ParentalBlockSuccessfullyUnlocked);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static member table keyed on the Java class name; every JNI lookup in this class goes
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/vod/VodEpisodesViewModel", typeof (VodEpisodesViewModel));
	}
}
