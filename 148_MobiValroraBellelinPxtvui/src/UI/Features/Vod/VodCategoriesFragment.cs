/*
 * Presents a Java fragment class to .NET code through JNI, so managed code can create it, read and
 * write its recyclerView field and call its methods, and Java code can call back into managed
 * overrides. Every member finds its Java field or method through the one shared _members table,
 * using a "name.signature" string as the key. Calls out to Java turn arguments into JNI
 * references, make the call, wrap any returned reference in a managed peer and free local
 * references in finally blocks. Calls in from Java go through static n_ methods that find the
 * managed peer for the incoming handle and forward to the matching member. Their delegates are
 * built lazily by the Get...Handler methods named in the Register attributes.
 */
using Android.Runtime;
using Android.OS;
using Java.Interop;
using Java.Lang;
using AndroidX.RecyclerView.Widget;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod
{
	/// <summary>
	/// Register maps this managed type to the named Java class. DoNotGenerateAcw means no Android
	/// callable wrapper is produced for this type, so the Java class must already exist.
	/// </summary>
	[Register("mobi/valrora/bellelin/pxtvui/ui/features/vod/VodCategoriesFragment", DoNotGenerateAcw = true)]
	public class VodCategoriesFragment : BaseFragmentViewModelFragment
	{
		/// <summary>
		/// Registered under the Java name TAG_VOD_CATEGORY_PAGE. As a C# constant, its value is
		/// built into callers and is not read from Java at run time.
		/// </summary>
		[Register("TAG_VOD_CATEGORY_PAGE")]
		public const string TagVodCategoryPage = "tag_vod_category_page";

		/// <summary>
		/// Each access reads or writes the Java field recyclerView directly. Nothing is cached on
		/// the managed side, so a value that Java sets is seen at once.
		/// </summary>
		[Register("recyclerView")]
		protected global::AndroidX.RecyclerView.Widget.RecyclerView RecyclerView
		{
			get {
				// The field id is the field name followed by its JNI type descriptor. Both parts
				// must match the Java declaration or the lookup fails at run time.
				const string __id = "recyclerView.Landroidx/recyclerview/widget/RecyclerView;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef hands the local reference from GetObjectValue to the wrapper,
				// which then releases it. The trailing ! only silences the nullable warning and
				// adds no check.
				return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "recyclerView.Landroidx/recyclerview/widget/RecyclerView;";

				// The setter makes its own local reference so the value can be passed as a
				// JniObjectReference. It frees that reference in finally whether or not SetValue
				// throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Gives other code in this assembly the Java class handle. The new keyword hides the base
		/// type's class_ref.
		/// </summary>
		internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		/// <summary>
		/// One table per managed type, shared by all instances. It caches the Java class and the
		/// field and method IDs looked up through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/vod/VodCategoriesFragment", typeof (VodCategoriesFragment));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Wraps a Java object that already exists. transfer says whether the base takes over
		/// javaReference.
		/// </summary>
		protected VodCategoriesFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodCategoriesFragment']/constructor[@name='VodCategoriesFragment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe VodCategoriesFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Handle that is already set means the Java object exists, for example when Java
			// created it and the runtime built this peer, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o;
			// Passing the runtime type lets a managed subclass start its own registered Java class
			// instead of this one. SetHandle must bind the peer before FinishCreateInstance runs
			// the Java constructor, so any callback made during that constructor finds this
			// object.
			o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", (Java.Interop.IJavaPeerable) this, null);
		}

		/// <summary>
		/// Built on first request by GetGetAnalyticsTrackStateHandler and reused for every later
		/// request.
		/// </summary>
		static Delegate? cb_getAnalyticsTrackState;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third Register argument on AnalyticsTrackState. The runtime calls it to get
		/// the native entry point when a managed subclass overrides that getter.
		/// </summary>
		static Delegate GetGetAnalyticsTrackStateHandler ()
		{
			if (cb_getAnalyticsTrackState == null)
				cb_getAnalyticsTrackState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAnalyticsTrackState);
			return cb_getAnalyticsTrackState;
		}

		/// <summary>
		/// Entry point for Java calls. DoNotTransfer leaves native__this owned by the JNI caller,
		/// and the result goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetAnalyticsTrackState (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodCategoriesFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AnalyticsTrackState);
		}
#pragma warning restore 0169

		public override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodCategoriesFragment']/method[@name='getAnalyticsTrackState' and count(parameter)=0]"
			[Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
			get {
				const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
				try {
					// InvokeVirtualObjectMethod makes a virtual Java call when the object's
					// runtime type is this class. For managed subclasses it calls this class's
					// Java method directly, so an override that calls base does not loop back into
					// itself through n_GetAnalyticsTrackState.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		static Delegate? cb_hasTrackingEnabled;
#pragma warning disable 0169
		static Delegate GetHasTrackingEnabledHandler ()
		{
			if (cb_hasTrackingEnabled == null)
				cb_hasTrackingEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasTrackingEnabled);
			return cb_hasTrackingEnabled;
		}

		/// <summary>
		/// Follows the same path as n_GetAnalyticsTrackState, but the boolean comes back by value,
		/// so no reference is created.
		/// </summary>
		static bool n_HasTrackingEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodCategoriesFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasTrackingEnabled;
		}
#pragma warning restore 0169

		protected override unsafe bool HasTrackingEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodCategoriesFragment']/method[@name='hasTrackingEnabled' and count(parameter)=0]"
			[Register ("hasTrackingEnabled", "()Z", "GetHasTrackingEnabledHandler")]
			get {
				const string __id = "hasTrackingEnabled.()Z";
				try {
					// The boolean is returned by value, so the empty finally has nothing to
					// release.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate? cb_getViewModelClass;
#pragma warning disable 0169
		static Delegate GetGetViewModelClassHandler ()
		{
			if (cb_getViewModelClass == null)
				cb_getViewModelClass = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetViewModelClass);
			return cb_getViewModelClass;
		}

		static IntPtr n_GetViewModelClass (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodCategoriesFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Class object from the override is turned into a new local reference for the Java
			// caller.
			return JNIEnv.ToLocalJniHandle (__this.ViewModelClass);
		}
#pragma warning restore 0169

		protected override unsafe global::Java.Lang.Class ViewModelClass {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodCategoriesFragment']/method[@name='getViewModelClass' and count(parameter)=0]"
			[Register ("getViewModelClass", "()Ljava/lang/Class;", "GetGetViewModelClassHandler")]
			get {
				const string __id = "getViewModelClass.()Ljava/lang/Class;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodCategoriesFragment']/method[@name='buildArgs' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("buildArgs", "(Ljava/lang/String;)Landroid/os/Bundle;", "")]
		public static unsafe global::Android.OS.Bundle? BuildArgs (string? categoryId)
		{
			// Copies the managed string into a new Java string local reference, which the finally
			// block frees after the static call returns.
			var native_categoryId = JNIEnv.NewString (categoryId);
			try {
				// The one JNI argument lives on the stack, so the pointer is valid only until this
				// method returns.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_categoryId);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("buildArgs.(Ljava/lang/String;)Landroid/os/Bundle;", __args);
				// Unlike the getters above, this has no !, so a null Bundle from Java reaches the
				// caller as null.
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_categoryId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodCategoriesFragment']/method[@name='newInstance' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("newInstance", "(Landroid/os/Bundle;)Lmobi/valrora/bellelin/pxtvui/ui/features/vod/VodCategoriesFragment;", "")]
		public static unsafe VodCategoriesFragment? NewInstance (global::Android.OS.Bundle? args)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null Bundle is passed as a zero handle, which Java receives as null. Otherwise
				// the wrapper's existing handle is used, so no local reference is made or freed
				// here.
				__args [0] = new JniArgumentValue ((args == null) ? IntPtr.Zero : ((global::Java.Lang.Object) args).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("newInstance.(Landroid/os/Bundle;)Lmobi/valrora/bellelin/pxtvui/ui/features/vod/VodCategoriesFragment;", __args);
				return global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodCategoriesFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive keeps the Bundle wrapper reachable until the Java call returns. This
				// stops it from being collected, and its reference released, while Java still uses
				// the handle.
				global::System.GC.KeepAlive (args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodCategoriesFragment']/method[@name='newInstance' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("newInstance", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/vod/VodCategoriesFragment;", "")]
		public static unsafe VodCategoriesFragment? NewInstance (string? categoryId)
		{
			// Follows the same path as BuildArgs but calls the static newInstance(String). The two
			// NewInstance overloads differ only in their signature strings.
			var native_categoryId = JNIEnv.NewString (categoryId);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_categoryId);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("newInstance.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/vod/VodCategoriesFragment;", __args);
				return global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodCategoriesFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_categoryId);
			}
		}

		static Delegate? cb_onBackStackChanged;
#pragma warning disable 0169
		static Delegate GetOnBackStackChangedHandler ()
		{
			if (cb_onBackStackChanged == null)
				cb_onBackStackChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnBackStackChanged);
			return cb_onBackStackChanged;
		}

		/// <summary>
		/// Runs when Java calls onBackStackChanged on an object whose managed type overrides
		/// OnBackStackChanged, and forwards the call to that override.
		/// </summary>
		static void n_OnBackStackChanged (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodCategoriesFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnBackStackChanged ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodCategoriesFragment']/method[@name='onBackStackChanged' and count(parameter)=0]"
		[Register ("onBackStackChanged", "()V", "GetOnBackStackChangedHandler")]
		public virtual unsafe void OnBackStackChanged ()
		{
			const string __id = "onBackStackChanged.()V";
			try {
				// No arguments are passed, so there is no reference to free.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

	}
}
