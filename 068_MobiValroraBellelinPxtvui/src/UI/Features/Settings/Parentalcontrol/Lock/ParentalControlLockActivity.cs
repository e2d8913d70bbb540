/*
 * Exposes a Java activity class to .NET as a sealed managed wrapper. The constructor creates the
 * Java object. InputPin, AnalyticsTrackState and ViewModelClass each marshal their arguments, call
 * the Java method registered under the matching name through the shared _members lookup, and wrap
 * any Java object that comes back. The nested WhenMappings type holds only the plumbing that ties
 * a wrapper to its Java class. No managed state is kept beyond the cached class lookups, and all
 * behaviour lives on the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Lock
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol.lock']/class[@name='ParentalControlLockActivity']"
	[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/features/settings/parentalcontrol/lock/ParentalControlLockActivity", DoNotGenerateAcw=true)]
	public sealed partial class ParentalControlLockActivity : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Pin.PinInputControl.IPinInputListener {

		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/settings/parentalcontrol/lock/ParentalControlLockActivity$WhenMappings", DoNotGenerateAcw=true)]
		public sealed partial class WhenMappings : global::Java.Lang.Object {
			/// <summary>
			/// Resolves and caches the nested Java class by its own JNI name, separately from the
			/// outer class, so each wrapper type holds its own class handle.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/settings/parentalcontrol/lock/ParentalControlLockActivity$WhenMappings", typeof (ParentalControlLockActivity.WhenMappings));
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used only to wrap a Java object that already exists; transfer says whether the
			/// wrapper takes ownership of the given reference.
			/// </summary>
			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		}

		/// <summary>
		/// Shared by every member below: it resolves the Java class once and caches the method IDs
		/// found by the signature strings each call passes in.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/settings/parentalcontrol/lock/ParentalControlLockActivity", typeof (ParentalControlLockActivity));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the class these members were bound against,
		/// which the runtime compares with the object's actual type when choosing how to dispatch a
		/// call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal ParentalControlLockActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol.lock']/class[@name='ParentalControlLockActivity']/constructor[@name='ParentalControlLockActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ParentalControlLockActivity ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero handle means the Java object already exists and this wrapper is being
			// attached to it, so a second Java object must not be created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance yields the new Java object's reference. SetHandle binds it
				// to this wrapper and takes over the local reference. FinishCreateInstance then
				// completes construction with the same signature. Keep this order, because the
				// last step needs the handle to be set already.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol.lock']/class[@name='ParentalControlLockActivity']/method[@name='inputPin' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("inputPin", "(Ljava/lang/String;)V", "")]
		public unsafe void InputPin (string pin)
		{
			const string __id = "inputPin.(Ljava/lang/String;)V";

			// The managed string is copied into a new Java string local reference. The finally
			// block frees it even if the Java call throws.
			var native_pin = global::Android.Runtime.JNIEnv.NewString (pin);
			try {
				// A one-slot argument array on the stack, matching the single String parameter in
				// the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pin);
				// Dispatches through the Java object's own method table, so whichever Java class
				// implements inputPin handles the call.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_pin);
			}
		}

		/// <summary>
		/// Each read calls the Java getter again and wraps the TrackState it returns, taking
		/// ownership of the local reference; a null Java result comes back as null.
		/// </summary>
		protected override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol.lock']/class[@name='ParentalControlLockActivity']/method[@name='getAnalyticsTrackState' and count(parameter)=0]"
			[Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "")]
			get {
				const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
				try {
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Each read asks the Java side for the view model class and wraps the returned Class
		/// object; nothing is cached on the managed side.
		/// </summary>
		protected override unsafe global::Java.Lang.Class ViewModelClass {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol.lock']/class[@name='ParentalControlLockActivity']/method[@name='getViewModelClass' and count(parameter)=0]"
			[Register ("getViewModelClass", "()Ljava/lang/Class;", "")]
			get {
				const string __id = "getViewModelClass.()Ljava/lang/Class;";
				try {
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
