/*
 * Managed wrappers that let C# code and Java objects of a video-on-demand feature call each other
 * through JNI. Calls from C# go out through each type's static `_members`. Each one names a Java
 * method by a "name.(descriptor)" string, passes arguments in a stack array and wraps the returned
 * reference. Calls from Java come in through the static `n_` methods that each Register
 * attribute's handler getter supplies, and these forward to the managed override. The invoker
 * classes give the abstract view models a concrete type whose abstract members simply call the
 * Java implementation. Strings are copied into JNI local references that are deleted in `finally`,
 * and returned references are adopted with TransferLocalRef so the wrapper releases them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod {

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodesViewModel']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/vod/VodEpisodesViewModel", DoNotGenerateAcw=true)]
	internal class VodEpisodesViewModelInvoker : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodEpisodesViewModel {
		/// <summary>
		/// Peer members for the Java episodes view model class, paired with the invoker type. Every
		/// method and field lookup below resolves through this object using its name-and-signature
		/// string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/vod/VodEpisodesViewModel", typeof (VodEpisodesViewModelInvoker));

		/// <summary>
		/// Wraps an existing Java object handle; `transfer` decides whether this wrapper takes over
		/// the reference or leaves it with the caller.
		/// </summary>
		public VodEpisodesViewModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's own members makes the inherited invocation helpers resolve
			// names against the episodes view model's Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type used as the boundary in dispatch decisions; here it is the invoker
			// itself.
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodesViewModel']/method[@name='category' and count(parameter)=0]"
		[global::Android.Runtime.Register ("category", "()Landroidx/lifecycle/MutableLiveData;", "GetCategoryHandler")]
		public override unsafe global::AndroidX.Lifecycle.MutableLiveData Category ()
		{
			// Calls the Java `category()` with no arguments and wraps the returned local
			// reference; TransferLocalRef hands that reference to the wrapper, so no explicit
			// delete is needed, and a null Java result yields a null wrapper.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.MutableLiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("category.()Landroidx/lifecycle/MutableLiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodesViewModel']/method[@name='episodes' and count(parameter)=0]"
		[global::Android.Runtime.Register ("episodes", "()Landroidx/lifecycle/LiveData;", "GetEpisodesHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData Episodes ()
		{
			// Same pattern as Category, but the Java method returns the read-only LiveData type
			// rather than MutableLiveData.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("episodes.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodesViewModel']/method[@name='loadEpisodes' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("loadEpisodes", "(Ljava/lang/String;)V", "GetLoadEpisodes_Ljava_lang_String_Handler")]
		public override unsafe void LoadEpisodes (string? p0)
		{
			// Copies the managed string into a new Java string local reference; a null `p0` gives
			// a zero handle, which reaches Java as null.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				// One argument slot on the stack, matching the single String parameter in the
				// signature; it lives only for this call and needs no heap allocation.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The "name.(descriptor)" string must match the Java method exactly, or the method
				// lookup fails at call time.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("loadEpisodes.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs even when the Java call throws, so the string's local reference is always
				// released and the JNI local reference table does not fill up across repeated
				// calls.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodesViewModel']/method[@name='vodEpisodeClicked' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("vodEpisodeClicked", "(Ljava/lang/String;)V", "GetVodEpisodeClicked_Ljava_lang_String_Handler")]
		protected override unsafe void VodEpisodeClicked (string? p0)
		{
			// Same marshaling as LoadEpisodes: a string local reference is created, passed in a
			// one-slot argument array, and deleted in `finally`.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("vodEpisodeClicked.(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData ParentalBlockSuccessfullyUnlocked {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodesViewModel']/method[@name='getParentalBlockSuccessfullyUnlocked' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getParentalBlockSuccessfullyUnlocked", "()Landroidx/lifecycle/LiveData;", "GetGetParentalBlockSuccessfullyUnlockedHandler")]
			get {
				// Calls the Java getter on every access; nothing is cached on the managed side, so
				// each read reflects the Java object's current value.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getParentalBlockSuccessfullyUnlocked.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodesViewModel']/method[@name='unlockParentalBlock' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("unlockParentalBlock", "(Ljava/lang/String;)V", "GetUnlockParentalBlock_Ljava_lang_String_Handler")]
		public override unsafe void UnlockParentalBlock (string? pin)
		{
			// Converts the PIN to a Java string local reference; a null PIN is passed to Java as
			// null.
			IntPtr native_pin = global::Android.Runtime.JNIEnv.NewString (pin);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pin);
				// Forwards the PIN to the Java `unlockParentalBlock`; this method itself returns
				// nothing and does not inspect the outcome.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("unlockParentalBlock.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Deletes the PIN's local reference whether or not the Java call succeeded.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_pin);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodMoviesFragment']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/vod/VodMoviesFragment", DoNotGenerateAcw=true)]
	public class VodMoviesFragment : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment {
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodMoviesFragment']/field[@name='recyclerView']"
		[Register ("recyclerView")]
		protected global::AndroidX.RecyclerView.Widget.RecyclerView? RecyclerView {
			// Reads the Java `recyclerView` field directly through JNI on each access; no managed
			// copy is kept, and a null field gives null.
			get {
				const string __id = "recyclerView.Landroidx/recyclerview/widget/RecyclerView;";
				// The field value comes back as a local reference, which the next line hands to
				// the wrapper to release.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "recyclerView.Landroidx/recyclerview/widget/RecyclerView;";
				// Makes a local reference for the new value; a null value gives a zero handle,
				// which clears the Java field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// The Java field keeps its own reference to the object, so the temporary local
					// reference can be dropped right after.
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// JNI handle of the fragment's Java class; `new` hides the base class's member of the same
		/// name so that lookups use this class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Peer members for the fragment's Java class; every field, method and constructor call in
		/// this class resolves through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/vod/VodMoviesFragment", typeof (VodMoviesFragment));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Java class handle that pairs with ThresholdType for the inherited dispatch logic.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Constructor used when an existing Java fragment must be given a managed peer; no new
		/// Java object is created.
		/// </summary>
		protected VodMoviesFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodMoviesFragment']/constructor[@name='VodMoviesFragment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe VodMoviesFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a Java instance already backs this peer, it returns early so that a second Java
			// object is not created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Uses GetType() rather than this class, so a managed subclass gets its own Java
				// type; calls "()V", the no-argument constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is attached before FinishCreateInstance runs the Java constructor, so
				// the managed peer is bound to the new object from then on.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate built once on first request and reused; the Register attribute on
		/// AnalyticsTrackState names the getter below as its handler.
		/// </summary>
		static global::System.Delegate? cb_getAnalyticsTrackState;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate that Java's native method binds to;
		/// JNINativeWrapper.CreateDelegate wraps `n_GetAnalyticsTrackState` so exceptions are
		/// handled at the Java boundary.
		/// </summary>
		static global::System.Delegate GetGetAnalyticsTrackStateHandler ()
		{
			if (cb_getAnalyticsTrackState == null)
				cb_getAnalyticsTrackState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAnalyticsTrackState);
			return cb_getAnalyticsTrackState;
		}

		/// <summary>
		/// Entry point when Java calls `getAnalyticsTrackState` on a managed subclass. It finds the
		/// managed peer with DoNotTransfer because Java still owns `native__this`, reads the
		/// overridable property, and returns a fresh local reference for Java to consume.
		/// </summary>
		static IntPtr n_GetAnalyticsTrackState (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<VodMoviesFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AnalyticsTrackState);
		}
#pragma warning restore 0169

		public override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodMoviesFragment']/method[@name='getAnalyticsTrackState' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
			get {
				// When the object is a managed subclass, the virtual-method helper calls this
				// class's Java implementation non-virtually, so an override that calls the base
				// getter does not loop back into itself.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the `hasTrackingEnabled` callback, created lazily by the getter
		/// below.
		/// </summary>
		static global::System.Delegate? cb_hasTrackingEnabled;
#pragma warning disable 0169
		static global::System.Delegate GetHasTrackingEnabledHandler ()
		{
			if (cb_hasTrackingEnabled == null)
				cb_hasTrackingEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasTrackingEnabled);
			return cb_hasTrackingEnabled;
		}

		/// <summary>
		/// Returns the bool straight back to Java; a primitive result needs no reference handling.
		/// </summary>
		static bool n_HasTrackingEnabled (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<VodMoviesFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).HasTrackingEnabled;
		}
#pragma warning restore 0169

		protected override unsafe bool HasTrackingEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodMoviesFragment']/method[@name='hasTrackingEnabled' and count(parameter)=0]"
			[global::Android.Runtime.Register ("hasTrackingEnabled", "()Z", "GetHasTrackingEnabledHandler")]
			get {
				// Calls the Java boolean method with the same virtual/non-virtual choice as
				// AnalyticsTrackState.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("hasTrackingEnabled.()Z", this, null);
			}
		}

		/// <summary>
		/// Cached delegate for the `getViewModelClass` callback, created lazily by the getter
		/// below.
		/// </summary>
		static global::System.Delegate? cb_getViewModelClass;
#pragma warning disable 0169
		static global::System.Delegate GetGetViewModelClassHandler ()
		{
			if (cb_getViewModelClass == null)
				cb_getViewModelClass = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetViewModelClass);
			return cb_getViewModelClass;
		}

		/// <summary>
		/// Lets Java ask a managed subclass which view model class it uses; the returned Class is
		/// passed back as a new local reference.
		/// </summary>
		static IntPtr n_GetViewModelClass (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<VodMoviesFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ViewModelClass);
		}
#pragma warning restore 0169

		protected override unsafe global::Java.Lang.Class ViewModelClass {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodMoviesFragment']/method[@name='getViewModelClass' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getViewModelClass", "()Ljava/lang/Class;", "GetGetViewModelClassHandler")]
			get {
				// Wraps the Java Class object that `getViewModelClass` returns; the wrapper takes
				// over the local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getViewModelClass.()Ljava/lang/Class;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodMoviesFragment']/method[@name='buildArgs' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("buildArgs", "(Ljava/lang/String;Ljava/lang/String;)Landroid/os/Bundle;", "")]
		public static unsafe global::Android.OS.Bundle? BuildArgs (string? categoryId, string? categoryName)
		{
			// Both strings are converted before the call; the order of the local references
			// matches the parameter order in the descriptor.
			IntPtr native_categoryId = global::Android.Runtime.JNIEnv.NewString (categoryId);
			IntPtr native_categoryName = global::Android.Runtime.JNIEnv.NewString (categoryName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_categoryId);
				__args [1] = new JniArgumentValue (native_categoryName);
				// Static call on the Java class itself; no instance or `this` is involved.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("buildArgs.(Ljava/lang/String;Ljava/lang/String;)Landroid/os/Bundle;", __args);
				// The returned Bundle's local reference is adopted by its wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both string local references are released after the call, whether it returned or
				// threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_categoryId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_categoryName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodMoviesFragment']/method[@name='newInstance' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("newInstance", "(Landroid/os/Bundle;)Lmobi/valrora/bellelin/pxtvui/ui/features/vod/VodMoviesFragment;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodMoviesFragment? NewInstance (global::Android.OS.Bundle? args)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null bundle becomes a zero handle; otherwise the wrapper's existing handle is
				// passed as is, without creating a new reference.
				__args [0] = new JniArgumentValue ((args == null) ? IntPtr.Zero : ((global::Java.Lang.Object) args).Handle);
				// Static Java factory that returns the fragment instance.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("newInstance.(Landroid/os/Bundle;)Lmobi/valrora/bellelin/pxtvui/ui/features/vod/VodMoviesFragment;", __args);
				// Wraps the returned fragment, reusing the managed peer if one already exists for
				// that Java object.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodMoviesFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the bundle wrapper reachable until the Java call has finished, so its
				// handle cannot be released by finalization while Java is still using it.
				GC.KeepAlive (args);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodMoviesViewModel']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/vod/VodMoviesViewModel", DoNotGenerateAcw=true)]
	public abstract class VodMoviesViewModel : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModel, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Parentalcontrol.IParentalBlockUnlocker {
		/// <summary>
		/// JNI handle of the movies view model's Java class, hiding the base class's `class_ref`.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Peer members bound to the abstract movies view model type; the invoker below has its
		/// own.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/vod/VodMoviesViewModel", typeof (VodMoviesViewModel));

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
		/// Constructor used when a managed peer is created for an existing Java view model.
		/// </summary>
		protected VodMoviesViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodMoviesViewModel']/constructor[@name='VodMoviesViewModel' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe VodMoviesViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when a handle is already attached, for example when
			// construction started on the Java side.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object for the runtime type, so a concrete managed subclass
				// gets its matching Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodMoviesViewModel']/method[@name='category' and count(parameter)=0]"
		[global::Android.Runtime.Register ("category", "()Landroidx/lifecycle/MutableLiveData;", "GetCategoryHandler")]
		public abstract global::AndroidX.Lifecycle.MutableLiveData Category ();

		/// <summary>
		/// Cached delegate for the `category` callback, built on first use.
		/// </summary>
		static global::System.Delegate? cb_category;
#pragma warning disable 0169
		static global::System.Delegate GetCategoryHandler ()
		{
			if (cb_category == null)
				cb_category = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Category);
			return cb_category;
		}

		/// <summary>
		/// Java calls this to reach the managed override of Category; the result is returned as a
		/// new local reference.
		/// </summary>
		static IntPtr n_Category (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<VodMoviesViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Category ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodMoviesViewModel']/method[@name='loadMovies' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("loadMovies", "(Ljava/lang/String;)V", "GetLoadMovies_Ljava_lang_String_Handler")]
		public abstract void LoadMovies (string? p0);

		static global::System.Delegate? cb_loadMovies_Ljava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate GetLoadMovies_Ljava_lang_String_Handler ()
		{
			if (cb_loadMovies_Ljava_lang_String_ == null)
				cb_loadMovies_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_LoadMovies_Ljava_lang_String_);
			return cb_loadMovies_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridges a Java `loadMovies(String)` call to the managed override. The Java string is
		/// copied with DoNotTransfer because the caller still owns that reference, and a null Java
		/// string becomes a null managed string.
		/// </summary>
		static void n_LoadMovies_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<VodMoviesViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LoadMovies (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodMoviesViewModel']/method[@name='movies' and count(parameter)=0]"
		[global::Android.Runtime.Register ("movies", "()Landroidx/lifecycle/LiveData;", "GetMoviesHandler")]
		public abstract global::AndroidX.Lifecycle.LiveData Movies ();

		static global::System.Delegate? cb_movies;
#pragma warning disable 0169
		static global::System.Delegate GetMoviesHandler ()
		{
			if (cb_movies == null)
				cb_movies = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Movies);
			return cb_movies;
		}

		/// <summary>
		/// Returns the override's LiveData to Java as a new local reference.
		/// </summary>
		static IntPtr n_Movies (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<VodMoviesViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Movies ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodMoviesViewModel']/method[@name='vodMovieClicked' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("vodMovieClicked", "(Ljava/lang/String;)V", "GetVodMovieClicked_Ljava_lang_String_Handler")]
		protected abstract void VodMovieClicked (string? p0);

		static global::System.Delegate? cb_vodMovieClicked_Ljava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate GetVodMovieClicked_Ljava_lang_String_Handler ()
		{
			if (cb_vodMovieClicked_Ljava_lang_String_ == null)
				cb_vodMovieClicked_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_VodMovieClicked_Ljava_lang_String_);
			return cb_vodMovieClicked_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the clicked item's Java string argument and calls the subclass override.
		/// </summary>
		static void n_VodMovieClicked_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<VodMoviesViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.VodMovieClicked (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodMoviesViewModel']/method[@name='unlockParentalBlock' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("unlockParentalBlock", "(Ljava/lang/String;)V", "GetUnlockParentalBlock_Ljava_lang_String_Handler")]
		public abstract void UnlockParentalBlock (string? pin);

		static global::System.Delegate? cb_unlockParentalBlock_Ljava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate GetUnlockParentalBlock_Ljava_lang_String_Handler ()
		{
			if (cb_unlockParentalBlock_Ljava_lang_String_ == null)
				cb_unlockParentalBlock_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UnlockParentalBlock_Ljava_lang_String_);
			return cb_unlockParentalBlock_Ljava_lang_String_;
		}

		/// <summary>
		/// Same bridging as the other string callbacks: look up the peer, copy the PIN, call the
		/// override.
		/// </summary>
		static void n_UnlockParentalBlock_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pin)
		{
			var __this = global::Java.Lang.Object.GetObject<VodMoviesViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? pin = global::Android.Runtime.JNIEnv.GetString (native_pin, JniHandleOwnership.DoNotTransfer);
			__this.UnlockParentalBlock (pin);
		}
#pragma warning restore 0169

		/// <summary>
		/// Exposed to Java as `getParentalBlockSuccessfullyUnlocked`; every subclass supplies the
		/// LiveData.
		/// </summary>
		public abstract global::AndroidX.Lifecycle.LiveData ParentalBlockSuccessfullyUnlocked {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodMoviesViewModel']/method[@name='getParentalBlockSuccessfullyUnlocked' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getParentalBlockSuccessfullyUnlocked", "()Landroidx/lifecycle/LiveData;", "GetGetParentalBlockSuccessfullyUnlockedHandler")]
			get;
		}

		/// <summary>
		/// Cached delegate for the `getParentalBlockSuccessfullyUnlocked` callback, built on first
		/// use.
		/// </summary>
		static global::System.Delegate? cb_getParentalBlockSuccessfullyUnlocked;
#pragma warning disable 0169
		static global::System.Delegate GetGetParentalBlockSuccessfullyUnlockedHandler ()
		{
			if (cb_getParentalBlockSuccessfullyUnlocked == null)
				cb_getParentalBlockSuccessfullyUnlocked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetParentalBlockSuccessfullyUnlocked);
			return cb_getParentalBlockSuccessfullyUnlocked;
		}

		/// <summary>
		/// Passes the override's LiveData back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetParentalBlockSuccessfullyUnlocked (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<VodMoviesViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ParentalBlockSuccessfullyUnlocked);
		}
#pragma warning restore 0169

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodMoviesViewModel']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/vod/VodMoviesViewModel", DoNotGenerateAcw=true)]
	internal class VodMoviesViewModelInvoker : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodMoviesViewModel {
		/// <summary>
		/// Separate peer members for the invoker, keyed to the same Java class name as the abstract
		/// type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/vod/VodMoviesViewModel", typeof (VodMoviesViewModelInvoker));

		/// <summary>
		/// Used to wrap a Java movies view model when no more specific managed subclass applies.
		/// </summary>
		public VodMoviesViewModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the invoker type as the boundary for dispatch decisions.
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodMoviesViewModel']/method[@name='category' and count(parameter)=0]"
		[global::Android.Runtime.Register ("category", "()Landroidx/lifecycle/MutableLiveData;", "GetCategoryHandler")]
		public override unsafe global::AndroidX.Lifecycle.MutableLiveData Category ()
		{
			// Every abstract member here calls Java directly with virtual dispatch, so the Java
			// object's own implementation answers.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.MutableLiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("category.()Landroidx/lifecycle/MutableLiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodMoviesViewModel']/method[@name='loadMovies' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("loadMovies", "(Ljava/lang/String;)V", "GetLoadMovies_Ljava_lang_String_Handler")]
		public override unsafe void LoadMovies (string? p0)
		{
			// Java string local reference for the argument; null maps to a Java null.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The descriptor must match the Java `loadMovies` signature exactly.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("loadMovies.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Releases the argument reference even if Java throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodMoviesViewModel']/method[@name='movies' and count(parameter)=0]"
		[global::Android.Runtime.Register ("movies", "()Landroidx/lifecycle/LiveData;", "GetMoviesHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData Movies ()
		{
			// Wraps the Java list holder; a null Java result gives null.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("movies.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodMoviesViewModel']/method[@name='vodMovieClicked' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("vodMovieClicked", "(Ljava/lang/String;)V", "GetVodMovieClicked_Ljava_lang_String_Handler")]
		protected override unsafe void VodMovieClicked (string? p0)
		{
			// Same one-string marshaling as LoadMovies.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("vodMovieClicked.(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData ParentalBlockSuccessfullyUnlocked {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodMoviesViewModel']/method[@name='getParentalBlockSuccessfullyUnlocked' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getParentalBlockSuccessfullyUnlocked", "()Landroidx/lifecycle/LiveData;", "GetGetParentalBlockSuccessfullyUnlockedHandler")]
			get {
				// Calls the Java getter on every access; nothing is cached on the managed side.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getParentalBlockSuccessfullyUnlocked.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodMoviesViewModel']/method[@name='unlockParentalBlock' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("unlockParentalBlock", "(Ljava/lang/String;)V", "GetUnlockParentalBlock_Ljava_lang_String_Handler")]
		public override unsafe void UnlockParentalBlock (string? pin)
		{
			// The PIN becomes a local reference that lives only for the duration of this call.
			IntPtr native_pin = global::Android.Runtime.JNIEnv.NewString (pin);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pin);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("unlockParentalBlock.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Deleting the reference here keeps repeated unlock attempts from building up
				// local references.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_pin);
			}
		}

	}
}
