/*
 * Exposes a Java view model class to managed code through JNI. Each property and method finds a
 * Java field or method by its name and signature in one shared static member table, then reads,
 * writes or calls it on the Java object behind this instance. Calls also run the other way: each
 * overridable method has a static handler factory and a native callback, so a Java call can reach
 * a managed override. Handles returned from Java are handed to wrappers that own them, and handles
 * passed into Java are released or kept alive until the call ends. The invoker subclass gives the
 * runtime a concrete type for wrapping Java instances of this abstract class.
 */
using System;
using System.Text;

using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModel']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/base/viewmodel/BaseViewModel", DoNotGenerateAcw=true)]
	public abstract class BaseViewModel : global::AndroidX.Lifecycle.ViewModel {
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModel']/field[@name='deviceRegistrationError']"
		[Register ("deviceRegistrationError")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent DeviceRegistrationError {
			// Reads the Java field deviceRegistrationError. The id joins the field name and its
			// JNI type descriptor, and the lookup needs both. The local reference that
			// GetObjectValue returns is passed with TransferLocalRef, so the wrapper takes
			// ownership and releases it, and no DeleteLocalRef is needed here.
			get {
				const string __id = "deviceRegistrationError.Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Turns the managed value into a new local reference and stores it in the Java field.
			// The reference is deleted in finally so it is freed even if SetValue throws, which
			// matters because the JNI local reference table is limited. A null value gives a zero
			// handle, so the field is set to Java null.
			set {
				const string __id = "deviceRegistrationError.Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;";
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModel']/field[@name='requestAccountSelection']"
		[Register ("requestAccountSelection")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent RequestAccountSelection {
			// Reads requestAccountSelection in the same way as DeviceRegistrationError. A new
			// wrapper lookup happens on every get, and nothing is cached on the managed side.
			get {
				const string __id = "requestAccountSelection.Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes requestAccountSelection. The local reference lives only for the duration of
			// the SetValue call.
			set {
				const string __id = "requestAccountSelection.Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;";
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModel']/field[@name='requestDeviceRemoval']"
		[Register ("requestDeviceRemoval")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent RequestDeviceRemoval {
			// Reads requestDeviceRemoval. The descriptor in the id has to match the Java field's
			// declared type, or the field lookup fails.
			get {
				const string __id = "requestDeviceRemoval.Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes requestDeviceRemoval, with the same create, set and delete order of the local
			// reference as the other setters.
			set {
				const string __id = "requestDeviceRemoval.Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;";
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModel']/field[@name='requestEnvironmentSelection']"
		[Register ("requestEnvironmentSelection")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent RequestEnvironmentSelection {
			// Reads requestEnvironmentSelection from the Java object that this peer wraps.
			get {
				const string __id = "requestEnvironmentSelection.Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes requestEnvironmentSelection. Java observers of the old event object are not
			// moved to the new one by this setter.
			set {
				const string __id = "requestEnvironmentSelection.Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;";
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModel']/field[@name='requestFirstActivity']"
		[Register ("requestFirstActivity")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent RequestFirstActivity {
			// Reads requestFirstActivity. Ownership of the returned local reference passes to the
			// resulting wrapper.
			get {
				const string __id = "requestFirstActivity.Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes requestFirstActivity. The try/finally releases the temporary local reference
			// on both the success and the failure path.
			set {
				const string __id = "requestFirstActivity.Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;";
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModel']/field[@name='requestForceUpdate']"
		[Register ("requestForceUpdate")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent RequestForceUpdate {
			// Reads requestForceUpdate from the Java field with the same name.
			get {
				const string __id = "requestForceUpdate.Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes requestForceUpdate. Passing null clears the Java field.
			set {
				const string __id = "requestForceUpdate.Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;";
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModel']/field[@name='requestLogin']"
		[Register ("requestLogin")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent RequestLogin {
			// Reads requestLogin. The field ID is resolved through _members, which caches it under
			// this id string.
			get {
				const string __id = "requestLogin.Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes requestLogin through a temporary local reference that is deleted afterwards.
			set {
				const string __id = "requestLogin.Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;";
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModel']/field[@name='requestRecommendedUpdate']"
		[Register ("requestRecommendedUpdate")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent RequestRecommendedUpdate {
			// Reads requestRecommendedUpdate from the wrapped Java object.
			get {
				const string __id = "requestRecommendedUpdate.Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes requestRecommendedUpdate, with the same reference handling as the other event
			// fields.
			set {
				const string __id = "requestRecommendedUpdate.Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;";
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModel']/field[@name='requestTimeDeviationErrorScreen']"
		[Register ("requestTimeDeviationErrorScreen")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent RequestTimeDeviationErrorScreen {
			// Reads requestTimeDeviationErrorScreen. This is the last of the nine event fields,
			// and all of them share the descriptor of one event type.
			get {
				const string __id = "requestTimeDeviationErrorScreen.Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes requestTimeDeviationErrorScreen. The local reference is freed in finally.
			set {
				const string __id = "requestTimeDeviationErrorScreen.Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;";
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Raw handle of the Java class object held by the shared member table, for code in this
		/// assembly that needs the class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base class's member lookups at this Java class instead of the parent
		/// ViewModel class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class the runtime uses as the boundary for virtual dispatch, so calls from managed
		/// subclasses can reach this class's Java implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass. The member table compares it with the runtime
		/// type to choose between virtual and non-virtual calls.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// One static table for this Java class name. It caches field and method IDs under their
		/// name-plus-signature ids and is shared by every instance.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/base/viewmodel/BaseViewModel", typeof (BaseViewModel));

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value says whether this wrapper
		/// takes over the given reference.
		/// </summary>
		protected BaseViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModel']/constructor[@name='BaseViewModel' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BaseViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached to this instance, so a
			// second one must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the no-argument Java constructor.
			const string __id = "()V";
			// Creates the Java object for the runtime type from GetType, so a managed subclass
			// gets its own Java class. SetHandle runs before FinishCreateInstance so the managed
			// peer is registered before construction finishes and can receive callbacks made while
			// the Java constructor runs.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached callback delegate. It is held in a static field so the garbage collector keeps it
		/// alive while Java holds its native function pointer.
		/// </summary>
		static Delegate cb_dialogError;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on DialogError. The runtime calls it when it registers
		/// native methods for a managed subclass that overrides DialogError, and it creates the
		/// delegate only on first use.
		/// </summary>
		static Delegate GetDialogErrorHandler ()
		{
			if (cb_dialogError == null)
				cb_dialogError = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_DialogError);
			return cb_dialogError;
		}

		/// <summary>
		/// Entry point when Java calls dialogError on a managed subclass. The this handle is looked
		/// up with DoNotTransfer because the caller owns that JNI reference. The managed result
		/// becomes a new local reference returned to Java, and a null result returns Java null.
		/// </summary>
		static IntPtr n_DialogError (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DialogError ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModel']/method[@name='dialogError' and count(parameter)=0]"
		[Register ("dialogError", "()Landroidx/lifecycle/LiveData;", "GetDialogErrorHandler")]
		public virtual unsafe global::AndroidX.Lifecycle.LiveData DialogError ()
		{
			// The id is the method name followed by its JNI signature, and the method ID is cached
			// under it.
			const string __id = "dialogError.()Landroidx/lifecycle/LiveData;";
			// If this object's runtime type is the bound type, the call dispatches virtually in
			// Java. For managed subclasses it calls this class's Java method non-virtually, so a
			// managed override that calls the base does not loop back into itself.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static cache for the fullScreenError callback delegate, kept reachable for as long as
		/// Java may call it.
		/// </summary>
		static Delegate cb_fullScreenError;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory referenced by FullScreenError's Register attribute. It builds the
		/// delegate only on first use.
		/// </summary>
		static Delegate GetFullScreenErrorHandler ()
		{
			if (cb_fullScreenError == null)
				cb_fullScreenError = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_FullScreenError);
			return cb_fullScreenError;
		}

		/// <summary>
		/// Java-to-managed path for fullScreenError. It resolves the peer without taking over the
		/// caller's reference and converts the result to a local reference for Java.
		/// </summary>
		static IntPtr n_FullScreenError (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FullScreenError ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModel']/method[@name='fullScreenError' and count(parameter)=0]"
		[Register ("fullScreenError", "()Landroidx/lifecycle/LiveData;", "GetFullScreenErrorHandler")]
		public virtual unsafe global::AndroidX.Lifecycle.LiveData FullScreenError ()
		{
			// Returns the Java LiveData as a wrapper that owns the returned local reference.
			const string __id = "fullScreenError.()Landroidx/lifecycle/LiveData;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the getInteger callback, whose marshal type takes one int and
		/// returns an int.
		/// </summary>
		static Delegate cb_getInteger_I;
#pragma warning disable 0169
		static Delegate GetGetInteger_IHandler ()
		{
			if (cb_getInteger_I == null)
				cb_getInteger_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetInteger_I);
			return cb_getInteger_I;
		}

		/// <summary>
		/// The int resource id and the int result cross JNI unchanged, so no handle conversion is
		/// needed.
		/// </summary>
		static int n_GetInteger_I (IntPtr jnienv, IntPtr native__this, int integerRes)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetInteger (integerRes);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModel']/method[@name='getInteger' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getInteger", "(I)I", "GetGetInteger_IHandler")]
		protected virtual unsafe int GetInteger (int integerRes)
		{
			// One stack slot holds the single int argument for the call. The Java result is
			// returned as it is, without wrapping.
			const string __id = "getInteger.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (integerRes);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the getString callback. It takes an int and returns an object
		/// handle.
		/// </summary>
		static Delegate cb_getString_I;
#pragma warning disable 0169
		static Delegate GetGetString_IHandler ()
		{
			if (cb_getString_I == null)
				cb_getString_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetString_I);
			return cb_getString_I;
		}

		/// <summary>
		/// NewString builds a new Java string from the managed override's result, and that
		/// reference is returned to the Java caller.
		/// </summary>
		static IntPtr n_GetString_I (IntPtr jnienv, IntPtr native__this, int stringRes)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetString (stringRes));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModel']/method[@name='getString' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getString", "(I)Ljava/lang/String;", "GetGetString_IHandler")]
		protected virtual unsafe string GetString (int stringRes)
		{
			// JNIEnv.GetString copies the Java string into a managed string and releases the local
			// reference because of TransferLocalRef.
			const string __id = "getString.(I)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (stringRes);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static cache for the parentalControlUnlock callback delegate.
		/// </summary>
		static Delegate cb_parentalControlUnlock;
#pragma warning disable 0169
		/// <summary>
		/// Factory named in ParentalControlUnlock's Register attribute. It is called when the
		/// runtime registers an overriding managed type.
		/// </summary>
		static Delegate GetParentalControlUnlockHandler ()
		{
			if (cb_parentalControlUnlock == null)
				cb_parentalControlUnlock = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ParentalControlUnlock);
			return cb_parentalControlUnlock;
		}

		/// <summary>
		/// Forwards Java's parentalControlUnlock call to the managed override and hands back a
		/// local reference to its LiveData.
		/// </summary>
		static IntPtr n_ParentalControlUnlock (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ParentalControlUnlock ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModel']/method[@name='parentalControlUnlock' and count(parameter)=0]"
		[Register ("parentalControlUnlock", "()Landroidx/lifecycle/LiveData;", "GetParentalControlUnlockHandler")]
		public virtual unsafe global::AndroidX.Lifecycle.LiveData ParentalControlUnlock ()
		{
			// Calls the Java method with no arguments, so the argument pointer is null.
			const string __id = "parentalControlUnlock.()Landroidx/lifecycle/LiveData;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for requestStartActivity. Its field name carries the mangled parameter
		/// type, so it stays distinct from overloads.
		/// </summary>
		static Delegate cb_requestStartActivity_Lmobi_valrora_bellelin_pxtvui_navigation_NavigationRequest_;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory referenced by RequestStartActivity's Register attribute.
		/// </summary>
		static Delegate GetRequestStartActivity_Lmobi_valrora_bellelin_pxtvui_navigation_NavigationRequest_Handler ()
		{
			if (cb_requestStartActivity_Lmobi_valrora_bellelin_pxtvui_navigation_NavigationRequest_ == null)
				cb_requestStartActivity_Lmobi_valrora_bellelin_pxtvui_navigation_NavigationRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RequestStartActivity_Lmobi_valrora_bellelin_pxtvui_navigation_NavigationRequest_);
			return cb_requestStartActivity_Lmobi_valrora_bellelin_pxtvui_navigation_NavigationRequest_;
		}

		/// <summary>
		/// Both incoming handles belong to the Java caller, so they are wrapped with DoNotTransfer
		/// and are not released here.
		/// </summary>
		static void n_RequestStartActivity_Lmobi_valrora_bellelin_pxtvui_navigation_NavigationRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_navigationRequest)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var navigationRequest = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationRequest> (native_navigationRequest, JniHandleOwnership.DoNotTransfer);
			__this.RequestStartActivity (navigationRequest);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModel']/method[@name='requestStartActivity' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.navigation.NavigationRequest']]"
		[Register ("requestStartActivity", "(Lmobi/valrora/bellelin/pxtvui/navigation/NavigationRequest;)V", "GetRequestStartActivity_Lmobi_valrora_bellelin_pxtvui_navigation_NavigationRequest_Handler")]
		protected virtual unsafe void RequestStartActivity (global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationRequest navigationRequest)
		{
			// The signature names the parameter's Java class. It has to match the Java method
			// exactly for the ID lookup to succeed.
			const string __id = "requestStartActivity.(Lmobi/valrora/bellelin/pxtvui/navigation/NavigationRequest;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null request is passed as a zero handle, which Java receives as null.
				// Otherwise the wrapper's own handle is passed, and no new reference is made.
				__args [0] = new JniArgumentValue (navigationRequest == null ? IntPtr.Zero : ((global::Java.Lang.Object) navigationRequest).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the wrapper reachable until the Java call returns, so it cannot be
				// finalized and its reference released while Java is still using the handle.
				global::System.GC.KeepAlive (navigationRequest);
			}
		}

		/// <summary>
		/// Static cache for the resetNavigationHandler callback delegate.
		/// </summary>
		static Delegate cb_resetNavigationHandler;
#pragma warning disable 0169
		/// <summary>
		/// Factory named in ResetNavigationHandler's Register attribute. It builds the delegate on
		/// first use.
		/// </summary>
		static Delegate GetResetNavigationHandlerHandler ()
		{
			if (cb_resetNavigationHandler == null)
				cb_resetNavigationHandler = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetNavigationHandler);
			return cb_resetNavigationHandler;
		}

		/// <summary>
		/// Runs the managed override when Java calls resetNavigationHandler. There is no return
		/// value to marshal.
		/// </summary>
		static void n_ResetNavigationHandler (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetNavigationHandler ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModel']/method[@name='resetNavigationHandler' and count(parameter)=0]"
		[Register ("resetNavigationHandler", "()V", "GetResetNavigationHandlerHandler")]
		protected virtual unsafe void ResetNavigationHandler ()
		{
			// Void call with no arguments, dispatched as described for DialogError.
			const string __id = "resetNavigationHandler.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for showDialogError, which takes one object argument and returns
		/// nothing.
		/// </summary>
		static Delegate cb_showDialogError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory referenced by ShowDialogError's Register attribute.
		/// </summary>
		static Delegate GetShowDialogError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_Handler ()
		{
			if (cb_showDialogError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ == null)
				cb_showDialogError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ShowDialogError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_);
			return cb_showDialogError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_;
		}

		/// <summary>
		/// Wraps the incoming error without taking ownership of its reference, then forwards it to
		/// the managed override.
		/// </summary>
		static void n_ShowDialogError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var error = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (native_error, JniHandleOwnership.DoNotTransfer);
			__this.ShowDialogError (error);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModel']/method[@name='showDialogError' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.enums.ErrorType']]"
		[Register ("showDialogError", "(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V", "GetShowDialogError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_Handler")]
		protected virtual unsafe void ShowDialogError (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType error)
		{
			// JNI id for showDialogError with its single error-type parameter.
			const string __id = "showDialogError.(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null error becomes a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue (error == null ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the error wrapper alive across the Java call.
				global::System.GC.KeepAlive (error);
			}
		}

		/// <summary>
		/// Cached delegate for showFullScreenError. It has the same marshal shape as
		/// showDialogError.
		/// </summary>
		static Delegate cb_showFullScreenError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named in ShowFullScreenError's Register attribute.
		/// </summary>
		static Delegate GetShowFullScreenError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_Handler ()
		{
			if (cb_showFullScreenError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ == null)
				cb_showFullScreenError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ShowFullScreenError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_);
			return cb_showFullScreenError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_;
		}

		/// <summary>
		/// Forwards Java's showFullScreenError call and its error argument to the managed override.
		/// Neither reference is owned here.
		/// </summary>
		static void n_ShowFullScreenError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var error = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (native_error, JniHandleOwnership.DoNotTransfer);
			__this.ShowFullScreenError (error);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModel']/method[@name='showFullScreenError' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.enums.ErrorType']]"
		[Register ("showFullScreenError", "(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V", "GetShowFullScreenError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_Handler")]
		protected virtual unsafe void ShowFullScreenError (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType error)
		{
			// JNI id for showFullScreenError. Only the method name differs from the
			// showDialogError id.
			const string __id = "showFullScreenError.(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The error's existing handle is passed directly, or zero for null.
				__args [0] = new JniArgumentValue (error == null ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Prevents the error wrapper from being collected before Java finishes using its
				// handle.
				global::System.GC.KeepAlive (error);
			}
		}

		/// <summary>
		/// Static cache for the showParentalControlUnlockDialog callback delegate.
		/// </summary>
		static Delegate cb_showParentalControlUnlockDialog;
#pragma warning disable 0169
		/// <summary>
		/// Factory referenced by ShowParentalControlUnlockDialog's Register attribute.
		/// </summary>
		static Delegate GetShowParentalControlUnlockDialogHandler ()
		{
			if (cb_showParentalControlUnlockDialog == null)
				cb_showParentalControlUnlockDialog = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ShowParentalControlUnlockDialog);
			return cb_showParentalControlUnlockDialog;
		}

		/// <summary>
		/// Calls the managed override when Java invokes showParentalControlUnlockDialog.
		/// </summary>
		static void n_ShowParentalControlUnlockDialog (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowParentalControlUnlockDialog ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModel']/method[@name='showParentalControlUnlockDialog' and count(parameter)=0]"
		[Register ("showParentalControlUnlockDialog", "()V", "GetShowParentalControlUnlockDialogHandler")]
		protected virtual unsafe void ShowParentalControlUnlockDialog ()
		{
			// No-argument void call into Java through the cached method ID.
			const string __id = "showParentalControlUnlockDialog.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the targetActivityRequest callback.
		/// </summary>
		static Delegate cb_targetActivityRequest;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named in TargetActivityRequest's Register attribute. It creates the
		/// delegate only on first use.
		/// </summary>
		static Delegate GetTargetActivityRequestHandler ()
		{
			if (cb_targetActivityRequest == null)
				cb_targetActivityRequest = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_TargetActivityRequest);
			return cb_targetActivityRequest;
		}

		/// <summary>
		/// Returns the managed override's LiveData to Java as a new local reference. A null result
		/// returns Java null.
		/// </summary>
		static IntPtr n_TargetActivityRequest (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TargetActivityRequest ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.viewmodel']/class[@name='BaseViewModel']/method[@name='targetActivityRequest' and count(parameter)=0]"
		[Register ("targetActivityRequest", "()Landroidx/lifecycle/LiveData;", "GetTargetActivityRequestHandler")]
		public virtual unsafe global::AndroidX.Lifecycle.LiveData TargetActivityRequest ()
		{
			// Calls Java targetActivityRequest and wraps the returned LiveData, which takes
			// ownership of the local reference.
			const string __id = "targetActivityRequest.()Landroidx/lifecycle/LiveData;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}

	/// <summary>
	/// Concrete wrapper registered under the same Java class name. The runtime can create it when
	/// Java returns a BaseViewModel whose managed type is unknown, because the abstract base cannot
	/// be instantiated.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/base/viewmodel/BaseViewModel", DoNotGenerateAcw=true)]
	internal class BaseViewModelInvoker : BaseViewModel {
		/// <summary>
		/// Only wraps an existing handle. No Java object is created through this class.
		/// </summary>
		public BaseViewModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Uses its own member table, so member lookups resolve with the invoker as the managed
		/// peer type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Because the threshold type equals the invoker's own type, calls on an invoker dispatch
		/// virtually to the Java object's real implementation.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Table for the same Java class as the base, keyed to the invoker type. ThresholdClass is
		/// still inherited and comes from the base table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/base/viewmodel/BaseViewModel", typeof (BaseViewModelInvoker));
	}
}
