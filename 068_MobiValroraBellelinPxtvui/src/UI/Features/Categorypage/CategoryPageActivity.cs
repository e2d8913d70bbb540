/*
 * Managed binding for a Java activity class. Each member calls the Java side through one shared
 * JNI member table, and Java calls back into managed overrides through registered native
 * callbacks. The default constructor creates a Java object only when no handle is bound yet.
 * AnalyticsTrackState and Create each pair an invoker that calls the Java virtual method with a
 * static marshaller that Java uses to reach a managed override. GetIntentForFilter is a static
 * call that wraps the Intent the Java method returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Categorypage {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.categorypage']/class[@name='CategoryPageActivity']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/categorypage/CategoryPageActivity", DoNotGenerateAcw=true)]
	public class CategoryPageActivity : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Activity.BaseActivity {
		/// <summary>
		/// One JNI member cache for the Java class. Every call below looks up its method ID here by
		/// a key of method name plus JNI signature.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/categorypage/CategoryPageActivity", typeof (CategoryPageActivity));

		/// <summary>
		/// Handle of the Java class. It hides the base class's class_ref, so lookups made through
		/// this type resolve against this class.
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
		/// Together with ThresholdType, this gives the runtime the exact bound type so it can tell
		/// an instance of this class from a managed subclass when it picks how to dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether the wrapper takes ownership of the
		/// JNI reference.
		/// </summary>
		protected CategoryPageActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.categorypage']/class[@name='CategoryPageActivity']/constructor[@name='CategoryPageActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CategoryPageActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when Java created the object first and the runtime is
			// building its managed peer, so a second Java instance must not be made.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is the runtime type, which may be a managed subclass. The Java object is
			// allocated, bound to this wrapper, then constructed, so the peer exists before
			// constructor code can call back.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Built once on first request and cached, then reused for every later registration.
		/// </summary>
		static Delegate cb_getAnalyticsTrackState;

		static Delegate GetGetAnalyticsTrackStateHandler ()
		{
			// The runtime finds this handler by the name given in the Register attribute on
			// AnalyticsTrackState.
			if (cb_getAnalyticsTrackState == null)
				cb_getAnalyticsTrackState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAnalyticsTrackState);
			return cb_getAnalyticsTrackState;
		}

		static IntPtr n_GetAnalyticsTrackState (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed peer for the Java object without taking ownership of the
			// borrowed reference.
			CategoryPageActivity __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Categorypage.CategoryPageActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the managed property, which a subclass may override, and hands Java a new
			// local reference.
			return JNIEnv.ToLocalJniHandle (__this.AnalyticsTrackState);
		}

		protected override global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.categorypage']/class[@name='CategoryPageActivity']/method[@name='getAnalyticsTrackState' and count(parameter)=0]"
			[Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
			get {
				// Key under which the method ID is cached: name followed by JNI signature.
				const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
				// Virtual call, so an override in a Java subclass runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned local reference is transferred to the wrapper, which then owns and
				// releases it.
				return global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate cb_create_Landroid_os_Bundle_;

		static Delegate GetCreate_Landroid_os_Bundle_Handler ()
		{
			if (cb_create_Landroid_os_Bundle_ == null)
				cb_create_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Create_Landroid_os_Bundle_);
			return cb_create_Landroid_os_Bundle_;
		}

		static void n_Create_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_savedInstanceState)
		{
			CategoryPageActivity __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Categorypage.CategoryPageActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java bundle maps to a null managed Bundle, as on a first creation with no
			// saved state.
			global::Android.OS.Bundle? savedInstanceState = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_savedInstanceState, JniHandleOwnership.DoNotTransfer);
			__this.Create (savedInstanceState);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.categorypage']/class[@name='CategoryPageActivity']/method[@name='create' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("create", "(Landroid/os/Bundle;)V", "GetCreate_Landroid_os_Bundle_Handler")]
		protected override unsafe void Create (global::Android.OS.Bundle? savedInstanceState)
		{
			const string __id = "create.(Landroid/os/Bundle;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument is passed as IntPtr.Zero, so Java receives null.
				__args [0] = new JniArgumentValue ((savedInstanceState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savedInstanceState).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the wrapper, and with it its Java reference, alive until the Java call has
				// returned.
				GC.KeepAlive (savedInstanceState);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.categorypage']/class[@name='CategoryPageActivity']/method[@name='getIntentForFilter' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.models.filter.CategoryFilter']]"
		[Register ("getIntentForFilter", "(Landroid/content/Context;Lmobi/valrora/bellelin/pxtvui/models/filter/CategoryFilter;)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent? GetIntentForFilter (global::Android.Content.Context? context, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Filter.CategoryFilter? categoryFilter)
		{
			const string __id = "getIntentForFilter.(Landroid/content/Context;Lmobi/valrora/bellelin/pxtvui/models/filter/CategoryFilter;)Landroid/content/Intent;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((categoryFilter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) categoryFilter).Handle);
				// Static call with no receiver object; both arguments are passed in order.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The wrapper takes ownership of the returned local reference; a null Java result
				// gives null.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (categoryFilter);
			}
		}

	}
}
