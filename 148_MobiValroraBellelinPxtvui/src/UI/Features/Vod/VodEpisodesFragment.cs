/*
 * Binds a Java fragment that lists VOD episodes, exposing to managed code its protected
 * recyclerView field, three overridable hooks and two static factories. Field access goes directly
 * through JNI reads and writes of that field. The hooks for analytics track state, tracking
 * enablement and the view-model class work both ways: the managed getters call the Java
 * implementation, and each n_ callback lets Java reach a managed subclass's override. BuildArgs
 * packs a category id and name into a Bundle, the type that NewInstance takes to create a
 * fragment. Both are static calls on the Java class with no managed peer involved.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodesFragment']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/vod/VodEpisodesFragment", DoNotGenerateAcw=true)]
	public class VodEpisodesFragment : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment {
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodesFragment']/field[@name='recyclerView']"
		[Register ("recyclerView")]
		protected global::AndroidX.RecyclerView.Widget.RecyclerView RecyclerView {
			get {
				const string __id = "recyclerView.Landroidx/recyclerview/widget/RecyclerView;";
				// Reads the Java field as a local reference, which GetObject takes over through
				// TransferLocalRef; the `!` assumes the field is set.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "recyclerView.Landroidx/recyclerview/widget/RecyclerView;";
				// A temporary local reference to the new view; the Java field keeps its own
				// reference once assigned, so the local one is deleted in finally.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// JNI handle of the fragment's Java class; `new` hides the base fragment's class_ref.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points member lookups at VodEpisodesFragment's Java class instead of the base
		/// fragment's.
		/// </summary>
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

		/// <summary>
		/// Lets the binding tell a managed subclass apart from this type by comparing the runtime
		/// type against this value.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java fragment; transfer says who owns javaReference afterwards.
		/// </summary>
		protected VodEpisodesFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodesFragment']/constructor[@name='VodEpisodesFragment' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe VodEpisodesFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object already backs this peer, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference reference;
			// The runtime type is passed so that a managed subclass gets its own Java class
			// instantiated.
			reference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			// The Java constructor runs only after the peer is registered, so callbacks made from
			// it can find this object.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodesFragment']/method[@name='getAnalyticsTrackState' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
		public override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState? AnalyticsTrackState {
			get {
				const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
				
				// When this object is a managed subclass, the virtual invoke calls the Java method
				// non-virtually. A subclass calling base.AnalyticsTrackState therefore reaches
				// Java instead of looping back into its own override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// There is no `!` here, so a Java null becomes a null TrackState.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for n_GetAnalyticsTrackState, built once by the factory below.
		/// </summary>
		static Delegate cb_getAnalyticsTrackState;
#pragma warning disable 0169
		static Delegate GetGetAnalyticsTrackStateHandler ()
		{
			if (cb_getAnalyticsTrackState == null)
				cb_getAnalyticsTrackState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAnalyticsTrackState);
			return cb_getAnalyticsTrackState;
		}

		/// <summary>
		/// Java-side call into a managed override: it finds the peer without taking ownership of
		/// native__this and returns the result as a local reference.
		/// </summary>
		static IntPtr n_GetAnalyticsTrackState (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodEpisodesFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodEpisodesFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AnalyticsTrackState);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodesFragment']/method[@name='hasTrackingEnabled' and count(parameter)=0]"
		[global::Android.Runtime.Register ("hasTrackingEnabled", "()Z", "GetHasTrackingEnabledHandler")]
		protected override unsafe bool HasTrackingEnabled {
			get {
				const string __id = "hasTrackingEnabled.()Z";
				
			// A boolean result needs no reference cleanup, so it is returned unchanged.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
			}
		}

		static Delegate cb_hasTrackingEnabled;
#pragma warning disable 0169
		static Delegate GetHasTrackingEnabledHandler ()
		{
			if (cb_hasTrackingEnabled == null)
				cb_hasTrackingEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasTrackingEnabled);
			return cb_hasTrackingEnabled;
		}

		/// <summary>
		/// Hands the managed HasTrackingEnabled value straight back to Java.
		/// </summary>
		static bool n_HasTrackingEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodEpisodesFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodEpisodesFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasTrackingEnabled;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodesFragment']/method[@name='getViewModelClass' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getViewModelClass", "()Ljava/lang/Class;", "GetGetViewModelClassHandler")]
		protected override unsafe global::Java.Lang.Class ViewModelClass {
			get {
				const string __id = "getViewModelClass.()Ljava/lang/Class;";
				
				// Follows the same virtual-call rule as AnalyticsTrackState; the `!` assumes Java
				// never returns a null class.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate cb_getViewModelClass;
#pragma warning disable 0169
		static Delegate GetGetViewModelClassHandler ()
		{
			if (cb_getViewModelClass == null)
				cb_getViewModelClass = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetViewModelClass);
			return cb_getViewModelClass;
		}

		/// <summary>
		/// Returns the managed override's Class object to Java as a local reference.
		/// </summary>
		static IntPtr n_GetViewModelClass (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodEpisodesFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodEpisodesFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ViewModelClass);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodesFragment']/method[@name='buildArgs' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("buildArgs", "(Ljava/lang/String;Ljava/lang/String;)Landroid/os/Bundle;", "")]
		public static unsafe global::Android.OS.Bundle? BuildArgs (string? categoryId, string? categoryName)
		{
			const string __id = "buildArgs.(Ljava/lang/String;Ljava/lang/String;)Landroid/os/Bundle;";
			// Both strings become local Java references before the call and are deleted together
			// in finally, even if the Java method throws.
			IntPtr native_categoryId = JNIEnv.NewString (categoryId);
			IntPtr native_categoryName = JNIEnv.NewString (categoryName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_categoryId);
				__args [1] = new JniArgumentValue (native_categoryName);
				// Static call on the Java class; a null Bundle passes through, since the return
				// type is nullable.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_categoryId);
				JNIEnv.DeleteLocalRef (native_categoryName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodesFragment']/method[@name='newInstance' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("newInstance", "(Landroid/os/Bundle;)Lmobi/valrora/bellelin/pxtvui/ui/features/vod/VodEpisodesFragment;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodEpisodesFragment NewInstance (global::Android.OS.Bundle? args)
		{
			const string __id = "newInstance.(Landroid/os/Bundle;)Lmobi/valrora/bellelin/pxtvui/ui/features/vod/VodEpisodesFragment;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Bundle is sent as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue (args == null ? IntPtr.Zero : ((global::Java.Lang.Object) args).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodEpisodesFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps args reachable until Java has used its raw handle, so the managed wrapper
				// cannot be collected and release that handle mid-call.
				global::System.GC.KeepAlive (args);
			}
		}

		/// <summary>
		/// Member table for the fragment's Java class, shared by the field access and by the
		/// instance and static calls above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/vod/VodEpisodesFragment", typeof (VodEpisodesFragment));
	}
}
