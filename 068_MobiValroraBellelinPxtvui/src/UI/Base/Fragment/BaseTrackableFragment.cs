/*
 * Binds the Java abstract class BaseTrackableFragment so C# code can call into it and also
 * subclass it. Calls from C# go through _members, using each method's name-and-signature id. Calls
 * from Java into a C# override arrive through the static n_* callbacks, which find the managed
 * peer for the Java this and read the matching member. Each Get*Handler builds its callback
 * delegate once and caches it in a cb_* field, and the Register attributes name these handlers so
 * the runtime can find them. Java-created instances with no managed subclass are wrapped by
 * BaseTrackableFragmentInvoker, which supplies the abstract members.
 */
using System;
using Android.Runtime;
using Android.OS;
using Android.Views;
using Java.Interop;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking;


namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseTrackableFragment']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/base/fragment/BaseTrackableFragment", DoNotGenerateAcw=true)]
	public abstract class BaseTrackableFragment : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragment, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.ITrackableFragment {
		/// <summary>
		/// Every instance-method lookup in this class resolves against the Java class named here.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/base/fragment/BaseTrackableFragment", typeof (BaseTrackableFragment));

		/// <summary>
		/// Hides the base class's class_ref and returns the JNI class handle of
		/// BaseTrackableFragment itself.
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
		/// The runtime compares ThresholdClass and ThresholdType with the instance's actual type
		/// when it picks how to dispatch calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer tells whether this
		/// wrapper takes ownership of the reference.
		/// </summary>
		protected BaseTrackableFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Each cache stays null until its handler is first requested.
		/// </summary>
		static Delegate cb_getAnalyticsTrackState;
		static Delegate cb_hasTrackingEnabled;
		static Delegate cb_getTrackingDataBuilderForScreen;
		static Delegate cb_trackScreen;
		#pragma warning disable 0169

		/// <summary>
		/// The first call creates and stores the delegate, and later calls return the cached one.
		/// </summary>
		static Delegate GetGetAnalyticsTrackStateHandler ()
		{
			if (cb_getAnalyticsTrackState == null)
				cb_getAnalyticsTrackState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAnalyticsTrackState);
			return cb_getAnalyticsTrackState;
		}

		/// <summary>
		/// DoNotTransfer is used because native__this belongs to the Java caller; the result goes
		/// back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetAnalyticsTrackState (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseTrackableFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseTrackableFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AnalyticsTrackState);
		}

#pragma warning restore 0169

		/// <summary>
		/// Register names the handler, so a Java call to getAnalyticsTrackState reaches the C#
		/// override through n_GetAnalyticsTrackState.
		/// </summary>
		public abstract global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			[Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseTrackableFragment']/method[@name='getCampaignId' and count(parameter)=0]"
		public unsafe string CampaignId {
			// The connector is empty, so Java calls are never routed to managed code for this
			// property.
			[Register ("getCampaignId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getCampaignId.()Ljava/lang/String;";
				try {
					// A nonvirtual call always runs BaseTrackableFragment's own Java getter, even
					// when a subclass overrides it.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setCampaignId", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setCampaignId.(Ljava/lang/String;)V";
				// NewString makes a local reference that this setter owns; the finally block
				// deletes it even when the call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetHasTrackingEnabledHandler ()
		{
			if (cb_hasTrackingEnabled == null)
				cb_hasTrackingEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasTrackingEnabled);
			return cb_hasTrackingEnabled;
		}

		/// <summary>
		/// The bool goes straight back to Java, so no handle conversion is needed.
		/// </summary>
		static bool n_HasTrackingEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseTrackableFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseTrackableFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasTrackingEnabled;
		}

		static Delegate GetGetTrackingDataBuilderForScreenHandler ()
		{
			if (cb_getTrackingDataBuilderForScreen == null)
				cb_getTrackingDataBuilderForScreen = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTrackingDataBuilderForScreen);
			return cb_getTrackingDataBuilderForScreen;
		}

		static IntPtr n_GetTrackingDataBuilderForScreen (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseTrackableFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseTrackableFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The builder is returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.TrackingDataBuilderForScreen);
		}

#pragma warning restore 0169

		protected abstract bool HasTrackingEnabled {
			[Register ("hasTrackingEnabled", "()Z", "GetHasTrackingEnabledHandler")]
			get;
		}

		/// <summary>
		/// The virtual invoke below lets a Java-side override of getTrackingDataBuilderForScreen
		/// run.
		/// </summary>
		public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder TrackingDataBuilderForScreen {
			[Register ("getTrackingDataBuilderForScreen", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;", "GetGetTrackingDataBuilderForScreenHandler")]
			get {
				const string __id = "getTrackingDataBuilderForScreen.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData$Builder;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate GetTrackScreenHandler ()
		{
			if (cb_trackScreen == null)
				cb_trackScreen = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_TrackScreen);
			return cb_trackScreen;
		}

		/// <summary>
		/// Gives Java calls to trackScreen a path to a C# override of TrackScreen.
		/// </summary>
		static void n_TrackScreen (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseTrackableFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseTrackableFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TrackScreen ();
		}

#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseTrackableFragment']/constructor[@name='BaseTrackableFragment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BaseTrackableFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached to this instance, so
			// creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() lets a managed subclass get an instance of its own Java class
				// rather than of BaseTrackableFragment.
				var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}

			// The ()V constructor runs only after SetHandle, so Java constructor code that calls
			// back into managed overrides can find this peer.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.fragment']/class[@name='BaseTrackableFragment']/method[@name='trackScreen' and count(parameter)=0]"
		[Register ("trackScreen", "()V", "GetTrackScreenHandler")]
		protected virtual unsafe void TrackScreen ()
		{
			const string __id = "trackScreen.()V";
			try {
				 // A virtual invoke lets a Java subclass's trackScreen run instead of the base
				 // one.
				 _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

	}
}
