/*
 * Binds the Java VodEpisodesFragment class so managed code can create it, read and write its
 * recyclerView field, and call its static factories. Three overridable getters (analytics track
 * state, tracking flag, view-model class) work both ways: managed calls reach Java through
 * InvokeVirtual…, and Java calls reach managed overrides through cached delegates and n_…
 * callbacks. BuildArgs turns a category id and name into a Bundle, and NewInstance creates a
 * fragment from a Bundle; what the Bundle holds is decided on the Java side. The static _members
 * table resolves every field and method id against the Java class.
 */
using System;
using System.Runtime.CompilerServices;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodesFragment']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/vod/VodEpisodesFragment", DoNotGenerateAcw=true)]
	public class VodEpisodesFragment : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment {
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodesFragment']/field[@name='recyclerView']"
		[Register ("recyclerView")]
		protected global::AndroidX.RecyclerView.Widget.RecyclerView RecyclerView {
			// Each read fetches the field's current value from Java and wraps it; TransferLocalRef
			// hands that reference to the wrapper.
			get {
				const string __id = "recyclerView.Landroidx/recyclerview/widget/RecyclerView;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView>(__v.Handle, JniHandleOwnership.TransferLocalRef);
			} set {
				const string __id = "recyclerView.Landroidx/recyclerview/widget/RecyclerView;";
				// The Java field keeps its own reference to the object, so the temporary local
				// reference is deleted once SetValue returns, even if it fails.
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Hides the base class's class_ref, so code in this type gets this Java class and not the
		/// parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Bound Java class and managed type, which the base compares with an instance's runtime
		/// type to tell a plain wrapper from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java fragment that already exists without running a Java constructor.
		/// </summary>
		protected VodEpisodesFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodesFragment']/constructor[@name='VodEpisodesFragment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe VodEpisodesFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java object exists, for example when Java created the
			// fragment, so no second instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// Creating from GetType matches the Java class to the runtime subclass; the handle is
			// bound before FinishCreateInstance so callbacks during the Java constructor find this
			// peer.
			var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Delegate for getAnalyticsTrackState, built on first request and then reused; the handler
		/// below is found by the name given in the Register attribute.
		/// </summary>
		static Delegate cb_getAnalyticsTrackState;
#pragma warning disable 0169
		static Delegate GetGetAnalyticsTrackStateHandler ()
		{
			if (cb_getAnalyticsTrackState == null)
				cb_getAnalyticsTrackState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAnalyticsTrackState);
			return cb_getAnalyticsTrackState;
		}

		static IntPtr n_GetAnalyticsTrackState (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the this-reference belongs to the JNI caller.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodEpisodesFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodEpisodesFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a fresh local reference to the TrackState object for Java to use as the
			// result.
			return JNIEnv.ToLocalJniHandle (__this.AnalyticsTrackState);
		}
#pragma warning restore 0169

		public override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodesFragment']/method[@name='getAnalyticsTrackState' and count(parameter)=0]"
			[Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
			get {
				const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
				// InvokeVirtualObjectMethod dispatches virtually, so an override in a Java
				// subclass is honoured; the result is wrapped as a TrackState peer.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_hasTrackingEnabled;
#pragma warning disable 0169
		static Delegate GetHasTrackingEnabledHandler ()
		{
			if (cb_hasTrackingEnabled == null)
				cb_hasTrackingEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasTrackingEnabled);
			return cb_hasTrackingEnabled;
		}

		/// <summary>
		/// A bool maps straight to a JNI boolean, so no reference handling is needed on this path.
		/// </summary>
		static bool n_HasTrackingEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodEpisodesFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodEpisodesFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasTrackingEnabled;
		}
#pragma warning restore 0169

		protected override unsafe bool HasTrackingEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodesFragment']/method[@name='hasTrackingEnabled' and count(parameter)=0]"
			[Register ("hasTrackingEnabled", "()Z", "GetHasTrackingEnabledHandler")]
			get {
				const string __id = "hasTrackingEnabled.()Z";
				try {
					// The boolean comes back by value, so no reference needs to be released.
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getViewModelClass;
#pragma warning disable 0169
		static Delegate GetGetViewModelClassHandler ()
		{
			if (cb_getViewModelClass == null)
				cb_getViewModelClass = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetViewModelClass);
			return cb_getViewModelClass;
		}

		/// <summary>
		/// Lets Java ask a managed override which view-model class this fragment uses.
		/// </summary>
		static IntPtr n_GetViewModelClass (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodEpisodesFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodEpisodesFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ViewModelClass);
		}
#pragma warning restore 0169

		protected override unsafe global::Java.Lang.Class ViewModelClass {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodesFragment']/method[@name='getViewModelClass' and count(parameter)=0]"
			[Register ("getViewModelClass", "()Ljava/lang/Class;", "GetGetViewModelClassHandler")]
			get {
				const string __id = "getViewModelClass.()Ljava/lang/Class;";
				// The Java Class result is adopted by a new managed wrapper that owns its local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodesFragment']/method[@name='buildArgs' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("buildArgs", "(Ljava/lang/String;Ljava/lang/String;)Landroid/os/Bundle;", "")]
		public static unsafe global::Android.OS.Bundle? BuildArgs (string? categoryId, string? categoryName)
		{
			// Both Java strings are created before the try block and deleted in the finally block,
			// even if the static call throws.
			var native_categoryId = JNIEnv.NewString (categoryId);
			var native_categoryName = JNIEnv.NewString (categoryName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_categoryId);
				__args [1] = new JniArgumentValue (native_categoryName);
				// Static call on the Java class; no instance is needed.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("buildArgs.(Ljava/lang/String;Ljava/lang/String;)Landroid/os/Bundle;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_categoryId);
				JNIEnv.DeleteLocalRef (native_categoryName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodesFragment']/method[@name='newInstance' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("newInstance", "(Landroid/os/Bundle;)Lmobi/valrora/bellelin/pxtvui/ui/features/vod/VodEpisodesFragment;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodEpisodesFragment? NewInstance (global::Android.OS.Bundle? args)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Bundle is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue (args == null ? IntPtr.Zero : ((global::Java.Lang.Object) args).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("newInstance.(Landroid/os/Bundle;)Lmobi/valrora/bellelin/pxtvui/ui/features/vod/VodEpisodesFragment;", __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodEpisodesFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed Bundle wrapper alive until the Java call has finished, so its
				// handle is not collected while in use.
				GC.KeepAlive (args);
			}
		}

		/// <summary>
		/// Shared peer table that maps this type to its Java class for every field, method and
		/// constructor id above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/vod/VodEpisodesFragment", typeof (VodEpisodesFragment));
	}
}
