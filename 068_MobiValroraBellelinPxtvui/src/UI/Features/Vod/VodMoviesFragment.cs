/*
 * Wraps the Java VodMoviesFragment class for .NET. The recyclerView field is read and written
 * through JNI field access, and two static methods call Java to build an argument Bundle and a
 * fragment from a Bundle. Three overridable getters connect Java and managed code in both
 * directions. For each getter, Java calls a static n_ callback, reached through the Get…Handler
 * connector named in its Register attribute; the callback finds the managed peer and reads the
 * managed property, whose base getter calls back into the Java implementation. Local references
 * this code creates are deleted in finally blocks, and returned ones are handed to the wrapper
 * that receives them.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.OS;
using AndroidX.RecyclerView.Widget;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodMoviesFragment']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/vod/VodMoviesFragment", DoNotGenerateAcw=true)]
	public class VodMoviesFragment : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment {
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodMoviesFragment']/field[@name='recyclerView']"
		[Register ("recyclerView")]
		protected RecyclerView RecyclerView {
			get {
				// Reads the Java field on every access rather than caching it, so a value set from
				// the Java side is seen at once; the wrapper owns the returned local reference.
				return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView> (_members.InstanceFields.GetObjectValue ("recyclerView.Landroidx/recyclerview/widget/RecyclerView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A local handle to the new value exists only for the field write and is freed
				// right after, because the Java field keeps its own reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("recyclerView.Landroidx/recyclerview/widget/RecyclerView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Hides the base class's class_ref so code in this assembly gets this Java class's JNI
		/// handle.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name this exact Java class and managed type;
		/// InvokeVirtual calls compare the instance against them and use nonvirtual dispatch for a
		/// managed subclass, so base calls reach the Java code rather than the subclass override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap an existing Java fragment; transfer decides whether the new wrapper takes
		/// over the passed reference.
		/// </summary>
		protected VodMoviesFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/vod/VodMoviesFragment", typeof (VodMoviesFragment));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodMoviesFragment']/constructor[@name='VodMoviesFragment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe VodMoviesFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call may already have bound a handle, as when Java built the object and
			// activated this managed peer; in that case no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() passes the runtime type, so a managed subclass gets a Java object of its
			// own registered class; SetHandle binds the new reference to this wrapper before
			// FinishCreateInstance completes construction.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// The delegate is built on the first request and reused afterwards; Java reaches it
		/// through the connector name GetGetAnalyticsTrackStateHandler in the Register attribute
		/// below.
		/// </summary>
		static Delegate? cb_getAnalyticsTrackState;
		static Delegate GetGetAnalyticsTrackStateHandler ()
		{
			if (cb_getAnalyticsTrackState == null)
				cb_getAnalyticsTrackState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAnalyticsTrackState);
			return cb_getAnalyticsTrackState;
		}

		static IntPtr n_GetAnalyticsTrackState (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the incoming reference belongs to the JNI call frame,
			// so the peer lookup must neither take it over nor release it.
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodMoviesFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the managed property, so a managed override can answer Java; the result goes
			// back as a new local reference that Java then owns.
			return JNIEnv.ToLocalJniHandle (__this.AnalyticsTrackState);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodMoviesFragment']/method[@name='getAnalyticsTrackState' and count(parameter)=0]"
		public override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			[global::Android.Runtime.Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
			get {
				// For a managed subclass this call is nonvirtual, so a subclass that calls
				// base.AnalyticsTrackState reaches the Java getter instead of looping back through
				// n_GetAnalyticsTrackState.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_hasTrackingEnabled;
		static Delegate GetHasTrackingEnabledHandler ()
		{
			if (cb_hasTrackingEnabled == null)
				cb_hasTrackingEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasTrackingEnabled);
			return cb_hasTrackingEnabled;
		}

		static bool n_HasTrackingEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodMoviesFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A boolean crosses JNI by value, so unlike the object callbacks this one creates no
			// local reference.
			return __this.HasTrackingEnabled;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodMoviesFragment']/method[@name='hasTrackingEnabled' and count(parameter)=0]"
		protected override unsafe bool HasTrackingEnabled {
			[global::Android.Runtime.Register ("hasTrackingEnabled", "()Z", "GetHasTrackingEnabledHandler")]
			get {
				// Follows the same rule as AnalyticsTrackState for choosing virtual or nonvirtual
				// dispatch, but returns a jboolean.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("hasTrackingEnabled.()Z", this, null);
				return __rm;
			}
		}

		static Delegate? cb_getViewModelClass;
		static Delegate GetGetViewModelClassHandler ()
		{
			if (cb_getViewModelClass == null)
				cb_getViewModelClass = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetViewModelClass);
			return cb_getViewModelClass;
		}

		static IntPtr n_GetViewModelClass (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodMoviesFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Class object from a managed override goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.ViewModelClass);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodMoviesFragment']/method[@name='getViewModelClass' and count(parameter)=0]"
		protected override unsafe global::Java.Lang.Class ViewModelClass {
			[global::Android.Runtime.Register ("getViewModelClass", "()Ljava/lang/Class;", "GetGetViewModelClassHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getViewModelClass.()Ljava/lang/Class;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodMoviesFragment']/method[@name='buildArgs' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("buildArgs", "(Ljava/lang/String;Ljava/lang/String;)Landroid/os/Bundle;", "")]
		public static unsafe global::Android.OS.Bundle? BuildArgs (string? categoryId, string? categoryName)
		{
			// Both strings become local references before the try block, and the finally block
			// deletes both whether buildArgs returns or throws.
			IntPtr native_categoryId = JNIEnv.NewString (categoryId);
			IntPtr native_categoryName = JNIEnv.NewString (categoryName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_categoryId);
				__args [1] = new JniArgumentValue (native_categoryName);
				// This is a static call on the Java class, so no instance is needed; the Bundle's
				// local reference passes to the returned wrapper.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("buildArgs.(Ljava/lang/String;Ljava/lang/String;)Landroid/os/Bundle;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_categoryId);
				JNIEnv.DeleteLocalRef (native_categoryName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodMoviesFragment']/method[@name='newInstance' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("newInstance", "(Landroid/os/Bundle;)Lmobi/valrora/bellelin/pxtvui/ui/features/vod/VodMoviesFragment;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodMoviesFragment? NewInstance (global::Android.OS.Bundle? args)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Bundle reaches Java as a null reference; otherwise the wrapper's existing
				// handle is passed without making a new reference, so there is nothing to delete.
				__args [0] = new JniArgumentValue (args == null ? IntPtr.Zero : ((global::Java.Lang.Object) args).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("newInstance.(Landroid/os/Bundle;)Lmobi/valrora/bellelin/pxtvui/ui/features/vod/VodMoviesFragment;", __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodMoviesFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed Bundle reachable until the static call returns, so its handle
				// is not released while Java still uses it.
				GC.KeepAlive (args);
			}
		}

	}
}
