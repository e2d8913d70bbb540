/*
 * Managed peer for a Java settings activity derived from BaseActivity that carries three calls
 * across JNI: reading its analytics track state, reacting to a selected MobileDataUsage item, and
 * its create step with a saved-state Bundle. Calls from C# reach Java through the _members table,
 * and calls from Java reach C# through the static n_ methods. The delegates for those n_ methods
 * are built lazily by the Get...Handler methods named in each Register attribute. This two-way
 * path lets a C# subclass override AnalyticsTrackState, AdapterItemSelected or Create and have
 * Java call that override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings {

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings']/class[@name='MobileDataUsageActivity']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/settings/MobileDataUsageActivity", DoNotGenerateAcw=true)]
	public class MobileDataUsageActivity : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Activity.BaseActivity {
		/// <summary>
		/// Member table bound to the Java class name. Every constructor, property and method below
		/// resolves its JNI IDs through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/settings/MobileDataUsageActivity", typeof (MobileDataUsageActivity));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java-created instance needs a managed wrapper. The handle is adopted, and no
		/// new Java object is created.
		/// </summary>
		protected MobileDataUsageActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings']/class[@name='MobileDataUsageActivity']/constructor[@name='MobileDataUsageActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MobileDataUsageActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero handle means the Java object already exists and this managed instance is
			// being attached to it. Creating a second Java object here would leave two objects for
			// one wrapper, so the constructor returns early.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passes the runtime type, so a C# subclass gets an instance of its own Java
			// counterpart. SetHandle binds the new Java object to this wrapper before
			// FinishCreateInstance completes construction.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Holds the delegate built by the getter below. It stays null until the first time the
		/// runtime asks for the handler.
		/// </summary>
		static Delegate cb_getAnalyticsTrackState;
#pragma warning disable 0169
		/// <summary>
		/// Reached only by name through the third argument of the Register attribute on
		/// AnalyticsTrackState, which is why the unused-member warning is switched off around it.
		/// </summary>
		static Delegate GetGetAnalyticsTrackStateHandler ()
		{
			// The delegate is created on first request and reused afterwards. The wrapped delegate
			// becomes the native body of getAnalyticsTrackState.
			if (cb_getAnalyticsTrackState == null)
				cb_getAnalyticsTrackState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAnalyticsTrackState);
			return cb_getAnalyticsTrackState;
		}

		static IntPtr n_GetAnalyticsTrackState (IntPtr jnienv, IntPtr native__this)
		{
			// Entry point from Java. It finds the managed peer for the Java this without taking
			// over its reference, which stays owned by the Java caller.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.MobileDataUsageActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.MobileDataUsageActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual property, so a C# override is what Java receives. The result
			// becomes a new local handle, and a null state becomes IntPtr.Zero, which is null in
			// Java.
			return JNIEnv.ToLocalJniHandle (__this.AnalyticsTrackState);
		}
#pragma warning restore 0169

		protected override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings']/class[@name='MobileDataUsageActivity']/method[@name='getAnalyticsTrackState' and count(parameter)=0]"
			[Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
			get {
				const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
				// Calls the Java getter through JNI. The result arrives as a local reference, and
				// the wrapper built next owns it.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_adapterItemSelected_Lmobi_valrora_bellelin_pxtvui_enums_MobileDataUsage_;
#pragma warning disable 0169
		/// <summary>
		/// Follows the same lazy pattern as the analytics handler, named in the Register attribute
		/// on AdapterItemSelected.
		/// </summary>
		static Delegate GetAdapterItemSelected_Lmobi_valrora_bellelin_pxtvui_enums_MobileDataUsage_Handler ()
		{
			if (cb_adapterItemSelected_Lmobi_valrora_bellelin_pxtvui_enums_MobileDataUsage_ == null)
				cb_adapterItemSelected_Lmobi_valrora_bellelin_pxtvui_enums_MobileDataUsage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AdapterItemSelected_Lmobi_valrora_bellelin_pxtvui_enums_MobileDataUsage_);
			return cb_adapterItemSelected_Lmobi_valrora_bellelin_pxtvui_enums_MobileDataUsage_;
		}

		static void n_AdapterItemSelected_Lmobi_valrora_bellelin_pxtvui_enums_MobileDataUsage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.MobileDataUsageActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.MobileDataUsageActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java passes the item as a borrowed reference, so it is wrapped with DoNotTransfer
			// and may be null.
			global::Mobi.Valrora.Bellelin.Pxtvui.Enums.MobileDataUsage? item = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.MobileDataUsage> (native_item, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch lets a C# subclass override react to the selection made in Java.
			__this.AdapterItemSelected (item);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings']/class[@name='MobileDataUsageActivity']/method[@name='adapterItemSelected' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.enums.MobileDataUsage']]"
		[Register ("adapterItemSelected", "(Lmobi/valrora/bellelin/pxtvui/enums/MobileDataUsage;)V", "GetAdapterItemSelected_Lmobi_valrora_bellelin_pxtvui_enums_MobileDataUsage_Handler")]
		public virtual unsafe void AdapterItemSelected (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.MobileDataUsage? item)
		{
			const string __id = "adapterItemSelected.(Lmobi/valrora/bellelin/pxtvui/enums/MobileDataUsage;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null item is sent to Java as a null reference instead of a handle.
				__args [0] = new JniArgumentValue ((item == null) ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps item reachable until the Java call returns, so its handle is not released
				// while Java still uses it.
				global::System.GC.KeepAlive (item);
			}
		}

		static Delegate cb_create_Landroid_os_Bundle_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named in the Register attribute on Create. It follows the same lazy
		/// pattern as the two above.
		/// </summary>
		static Delegate GetCreate_Landroid_os_Bundle_Handler ()
		{
			if (cb_create_Landroid_os_Bundle_ == null)
				cb_create_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Create_Landroid_os_Bundle_);
			return cb_create_Landroid_os_Bundle_;
		}

		static void n_Create_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_savedInstanceState)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.MobileDataUsageActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.MobileDataUsageActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Bundle may be null and is borrowed from Java, not owned by the wrapper.
			global::Android.OS.Bundle? savedInstanceState = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_savedInstanceState, JniHandleOwnership.DoNotTransfer);
			__this.Create (savedInstanceState);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings']/class[@name='MobileDataUsageActivity']/method[@name='create' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("create", "(Landroid/os/Bundle;)V", "GetCreate_Landroid_os_Bundle_Handler")]
		protected override unsafe void Create (global::Android.OS.Bundle? savedInstanceState)
		{
			const string __id = "create.(Landroid/os/Bundle;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null savedInstanceState is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((savedInstanceState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savedInstanceState).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Bundle wrapper alive for the whole JNI call.
				global::System.GC.KeepAlive (savedInstanceState);
			}
		}

	}
}
