/*
 * Bridges a Java view model for one VOD episode into managed code, in both directions. In the
 * abstract class, each abstract member's Register attribute names a handler factory, which builds
 * and caches a delegate over an n_ method. When Java calls that member, the n_ method finds the
 * managed peer, converts the arguments and calls the managed override.
 * VodEpisodeDetailsViewModelInvoker works the other way: it wraps a Java instance known only as
 * this abstract type and calls its Java methods through JNI. Both classes key their _members table
 * on the same Java class name, so every lookup resolves against that one Java type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodeDetailsViewModel']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/vod/VodEpisodeDetailsViewModel", DoNotGenerateAcw=true)]
	public abstract class VodEpisodeDetailsViewModel : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModel, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Parentalcontrol.IParentalBlockUnlocker {

		/// <summary>
		/// JNI handle of the Java class, read from _members; `new` hides the base view model's
		/// class_ref, so callers of this type get its own Java class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's table makes member lookups in the base Java.Lang.Object machinery
		/// target VodEpisodeDetailsViewModel's Java class rather than BaseViewModel's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Handle of the Java class this binding stands for; ThresholdType below supplies the
		/// matching managed type.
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
		/// Wraps an existing Java object; transfer states whether this peer takes over
		/// javaReference or leaves it with the caller.
		/// </summary>
		protected VodEpisodeDetailsViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodeDetailsViewModel']/constructor[@name='VodEpisodeDetailsViewModel' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe VodEpisodeDetailsViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object backs this peer, so a second Java
			// instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference reference;
			// Passing the runtime type, not VodEpisodeDetailsViewModel, lets a managed subclass
			// have its own Java class instantiated; the result is a local reference.
			reference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// TransferLocalRef hands the local reference to the peer, which keeps its own
			// reference and releases the local one.
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			// The Java constructor runs only after SetHandle has registered the peer, so callbacks
			// made from inside it can already reach this managed object.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodeDetailsViewModel']/method[@name='episodeDetails' and count(parameter)=0]"
		[global::Android.Runtime.Register ("episodeDetails", "()Landroidx/lifecycle/LiveData;", "GetEpisodeDetailsHandler")]
		public abstract global::AndroidX.Lifecycle.LiveData EpisodeDetails ();

		/// <summary>
		/// Delegate for n_EpisodeDetails; it is null until the first request and is reused
		/// afterwards.
		/// </summary>
		static Delegate cb_episodeDetails;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named in the Register attribute above EpisodeDetails; the runtime calls
		/// it to obtain the native callback for episodeDetails.
		/// </summary>
		static Delegate GetEpisodeDetailsHandler ()
		{
			if (cb_episodeDetails == null)
				cb_episodeDetails = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_EpisodeDetails);
			return cb_episodeDetails;
		}

		/// <summary>
		/// Java-to-managed entry for episodeDetails: DoNotTransfer leaves native__this owned by the
		/// JNI caller, and the `!` assumes a managed peer exists for it.
		/// </summary>
		static IntPtr n_EpisodeDetails (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodEpisodeDetailsViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodEpisodeDetailsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The LiveData goes back as a fresh local reference, which becomes the Java method's
			// return value.
			return JNIEnv.ToLocalJniHandle (__this.EpisodeDetails ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodeDetailsViewModel']/method[@name='loadEpisode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("loadEpisode", "(Ljava/lang/String;)V", "GetLoadEpisode_Ljava_lang_String_Handler")]
		public abstract void LoadEpisode (string? p0);

		/// <summary>
		/// Cached delegate for n_LoadEpisode_Ljava_lang_String_, created once by the factory below.
		/// </summary>
		static Delegate cb_loadEpisode_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLoadEpisode_Ljava_lang_String_Handler ()
		{
			if (cb_loadEpisode_Ljava_lang_String_ == null)
				cb_loadEpisode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LoadEpisode_Ljava_lang_String_);
			return cb_loadEpisode_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument to a managed string without freeing the caller's
		/// reference, then runs the managed LoadEpisode override.
		/// </summary>
		static void n_LoadEpisode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodEpisodeDetailsViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodEpisodeDetailsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LoadEpisode (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodeDetailsViewModel']/method[@name='unlockParentalBlock' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("unlockParentalBlock", "(Ljava/lang/String;)V", "GetUnlockParentalBlock_Ljava_lang_String_Handler")]
		public abstract void UnlockParentalBlock (string? pin);

		/// <summary>
		/// Cached delegate for the IParentalBlockUnlocker entry point; each class keeps its own
		/// copy.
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
		/// Forwards the PIN from Java to the managed UnlockParentalBlock override as a managed
		/// string; this wrapper does no checking of the PIN itself.
		/// </summary>
		static void n_UnlockParentalBlock_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pin)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodEpisodeDetailsViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodEpisodeDetailsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? pin = JNIEnv.GetString (native_pin, JniHandleOwnership.DoNotTransfer);
			__this.UnlockParentalBlock (pin);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodeDetailsViewModel']/method[@name='getParentalBlockSuccessfullyUnlocked' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getParentalBlockSuccessfullyUnlocked", "()Landroidx/lifecycle/LiveData;", "GetGetParentalBlockSuccessfullyUnlockedHandler")]
		public abstract global::AndroidX.Lifecycle.LiveData ParentalBlockSuccessfullyUnlocked { get; }

		/// <summary>
		/// Cached delegate for the property getter; Java's getParentalBlockSuccessfullyUnlocked
		/// maps onto the managed ParentalBlockSuccessfullyUnlocked property.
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
		/// Reads the managed property on each call and returns its LiveData to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetParentalBlockSuccessfullyUnlocked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodEpisodeDetailsViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodEpisodeDetailsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ParentalBlockSuccessfullyUnlocked);
		}
#pragma warning restore 0169

		/// <summary>
		/// Member table for the Java class, with VodEpisodeDetailsViewModel as the managed peer
		/// type; class_ref, the threshold members and construction all go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/vod/VodEpisodeDetailsViewModel", typeof (VodEpisodeDetailsViewModel));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodeDetailsViewModel']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/vod/VodEpisodeDetailsViewModel", DoNotGenerateAcw=true)]
	internal class VodEpisodeDetailsViewModelInvoker : VodEpisodeDetailsViewModel {

		/// <summary>
		/// Used when the runtime wraps a Java object that is exposed as the abstract
		/// VodEpisodeDetailsViewModel.
		/// </summary>
		public VodEpisodeDetailsViewModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// The invoker's own table, whose managed peer type is the invoker, so ThresholdType below
		/// reports VodEpisodeDetailsViewModelInvoker.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodeDetailsViewModel']/method[@name='episodeDetails' and count(parameter)=0]"
		[global::Android.Runtime.Register ("episodeDetails", "()Landroidx/lifecycle/LiveData;", "GetEpisodeDetailsHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData EpisodeDetails ()
		{
			// Lookup key in the form name.signature, which _members resolves to a method ID.
			const string __id = "episodeDetails.()Landroidx/lifecycle/LiveData;";
			
			// An abstract-method invoke dispatches virtually, so the Java object's own
			// implementation of episodeDetails runs; the result arrives as a local reference.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// TransferLocalRef lets the wrapper take over and release the returned local
			// reference; the `!` assumes Java returned a non-null value.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodeDetailsViewModel']/method[@name='loadEpisode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("loadEpisode", "(Ljava/lang/String;)V", "GetLoadEpisode_Ljava_lang_String_Handler")]
		public override unsafe void LoadEpisode (string? p0)
		{
			const string __id = "loadEpisode.(Ljava/lang/String;)V";
			// NewString creates the Java string as a local reference, which must be deleted after
			// the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A single JNI argument slot on the stack, holding the string handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Runs even if the Java method throws, so repeated calls do not leak local
				// references.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodeDetailsViewModel']/method[@name='getParentalBlockSuccessfullyUnlocked' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getParentalBlockSuccessfullyUnlocked", "()Landroidx/lifecycle/LiveData;", "GetGetParentalBlockSuccessfullyUnlockedHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData ParentalBlockSuccessfullyUnlocked {
			get {
				const string __id = "getParentalBlockSuccessfullyUnlocked.()Landroidx/lifecycle/LiveData;";
				
				// Same call-and-wrap steps as EpisodeDetails, made against the Java getter.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodeDetailsViewModel']/method[@name='unlockParentalBlock' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("unlockParentalBlock", "(Ljava/lang/String;)V", "GetUnlockParentalBlock_Ljava_lang_String_Handler")]
		public override unsafe void UnlockParentalBlock (string? pin)
		{
			const string __id = "unlockParentalBlock.(Ljava/lang/String;)V";
			// The PIN is copied into a local Java string reference and deleted in finally, exactly
			// as in LoadEpisode.
			IntPtr native_pin = JNIEnv.NewString (pin);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pin);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_pin);
			}
		}

		/// <summary>
		/// Same Java class name as the abstract class's table but with the invoker as the managed
		/// type, so method IDs come from the same Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/vod/VodEpisodeDetailsViewModel", typeof (VodEpisodeDetailsViewModelInvoker));
	}
}
