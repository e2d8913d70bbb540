/*
 * Wraps the Java activity for removing a device and forwards its members across JNI in both
 * directions. The two protected getters go to the Java implementation, and Java reaches managed
 * overrides of them through cached cb_ delegates and n_ callbacks. AdapterItemSelected adds a path
 * for one device item. Managed callers pass the item's handle to the Java method. Java calls into
 * an override through n_AdapterItemSelected_Lmobi_valrora_bellelin_pxtvui_models_Device_, which
 * wraps the Java item as a UiDevice before calling the virtual method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceremoval
{
	/// <java-name>mobi/valrora/bellelin/pxtvui/ui/features/deviceremoval/DeviceRemovalActivity</java-name>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/deviceremoval/DeviceRemovalActivity", DoNotGenerateAcw=true)]
	public class DeviceRemovalActivity : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity {
		/// <summary>
		/// Returns the JNI handle of this activity's Java class, hiding the one inherited from
		/// BaseViewModelActivity.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Member table for this Java class. The __id strings in the accessors and in
		/// AdapterItemSelected are looked up here, so any signature change on the Java side must be
		/// mirrored in those strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/deviceremoval/DeviceRemovalActivity", typeof (DeviceRemovalActivity));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Both threshold members report this class as the declaring type, taken from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used when an existing Java activity object must be wrapped rather than created.
		/// </summary>
		protected DeviceRemovalActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		/// <java-name>DeviceRemovalActivity</java-name>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DeviceRemovalActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when Java constructed the activity first, so the code
			// returns early instead of allocating another Java object.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() yields the managed subclass if there is one, so the Java class allocated
			// is the one matching that subclass.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		/// <summary>
		/// Lazily built and then shared by every registration of getAnalyticsTrackState for this
		/// type.
		/// </summary>
		static global::System.Delegate cb_getAnalyticsTrackState;
#pragma warning disable 0169
		static global::System.Delegate GetGetAnalyticsTrackStateHandler ()
		{
			if (cb_getAnalyticsTrackState == null)
				cb_getAnalyticsTrackState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAnalyticsTrackState);
			return cb_getAnalyticsTrackState;
		}

		/// <summary>
		/// Resolves the managed activity without owning Java's reference, reads its possibly
		/// overridden AnalyticsTrackState, and hands Java a new local reference, or null.
		/// </summary>
		static IntPtr n_GetAnalyticsTrackState (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceremoval.DeviceRemovalActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceremoval.DeviceRemovalActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AnalyticsTrackState);
		}
#pragma warning restore 0169

		protected override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			[global::Android.Runtime.Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
			get {
				const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
				
				// No arguments are passed, hence null for the argument array. The returned local
				// reference is handed to GetObject below.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		static global::System.Delegate cb_getViewModelClass;
#pragma warning disable 0169
		static global::System.Delegate GetGetViewModelClassHandler ()
		{
			if (cb_getViewModelClass == null)
				cb_getViewModelClass = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetViewModelClass);
			return cb_getViewModelClass;
		}

		static IntPtr n_GetViewModelClass (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceremoval.DeviceRemovalActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceremoval.DeviceRemovalActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ViewModelClass);
		}
#pragma warning restore 0169

		protected override unsafe global::Java.Lang.Class ViewModelClass {
			[global::Android.Runtime.Register ("getViewModelClass", "()Ljava/lang/Class;", "GetGetViewModelClassHandler")]
			get {
				const string __id = "getViewModelClass.()Ljava/lang/Class;";
				
				// Same dispatch rule as AnalyticsTrackState: for a managed subclass, the Java
				// method of this class is called non-virtually.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Delegate for Java calls to adapterItemSelected. It is built once on first use.
		/// </summary>
		static global::System.Delegate cb_adapterItemSelected_Lmobi_valrora_bellelin_pxtvui_models_Device_;
#pragma warning disable 0169
		static global::System.Delegate GetAdapterItemSelected_Lmobi_valrora_bellelin_pxtvui_models_Device_Handler ()
		{
			if (cb_adapterItemSelected_Lmobi_valrora_bellelin_pxtvui_models_Device_ == null)
				cb_adapterItemSelected_Lmobi_valrora_bellelin_pxtvui_models_Device_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AdapterItemSelected_Lmobi_valrora_bellelin_pxtvui_models_Device_);
			return cb_adapterItemSelected_Lmobi_valrora_bellelin_pxtvui_models_Device_;
		}

		/// <summary>
		/// Java passes the item as a raw reference. Both the activity and the item are wrapped
		/// without taking ownership, because Java still owns those references.
		/// </summary>
		static void n_AdapterItemSelected_Lmobi_valrora_bellelin_pxtvui_models_Device_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceremoval.DeviceRemovalActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceremoval.DeviceRemovalActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A Java null item gives a null p0, so an override must accept null.
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.UiDevice p0 = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.UiDevice> (native_item, JniHandleOwnership.DoNotTransfer);
			__this.AdapterItemSelected (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.deviceremoval']/class[@name='DeviceRemovalActivity']/method[@name='adapterItemSelected' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.Device']]"
		[global::Android.Runtime.Register ("adapterItemSelected", "(Lmobi/valrora/bellelin/pxtvui/models/Device;)V", "GetAdapterItemSelected_Lmobi_valrora_bellelin_pxtvui_models_Device_Handler")]
		public virtual unsafe void AdapterItemSelected (global::Mobi.Valrora.Bellelin.Pxtvui.Models.UiDevice item)
		{
			const string __id = "adapterItemSelected.(Lmobi/valrora/bellelin/pxtvui/models/Device;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null item is passed to Java as null. Otherwise the wrapper's existing handle
				// is passed and no new reference is created.
				__args [0] = new JniArgumentValue ((item == null) ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
				// Virtual dispatch unless a managed subclass is the caller's type, in which case
				// the Java method of this class runs non-virtually.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps item reachable until Java has returned, so its handle stays valid during
				// the call.
				global::System.GC.KeepAlive (item);
			}
		}

	}
}
