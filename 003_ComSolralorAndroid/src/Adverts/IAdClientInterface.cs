/*
 * Binds the Java interface AdClientInterface, whose only member is a ClientListener property. The
 * property maps to the Java getClientListener and setClientListener methods. The nested IListener
 * interface has two callbacks, onClickthrough and onSkipAd. IAdClientInterfaceInvoker wraps a Java
 * object of the interface. Its property accessors find method IDs on the object's runtime class
 * and cache them, then call them through JNI. The static n_ callbacks run in the opposite
 * direction: Java calls them through delegates that the registered Get…Handler connectors create.
 * They convert the JNI handles to managed peers and read or assign the managed property.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solralor.Android.Adverts
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solralor.android.adverts']/interface[@name='AdClientInterface']"
	[Register ("com/solralor/android/adverts/AdClientInterface", "", "Com.Solralor.Android.Adverts.IAdClientInterfaceInvoker, SolraLor.Bindings")]
	public partial interface IAdClientInterface : global::Java.Lang.IObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.adverts']/interface[@name='AdClientInterface']/method[@name='getClientListener' and count(parameter)=0]"
		global::Com.Solralor.Android.Adverts.IAdClientInterface.IListener? ClientListener {
			// The getter and setter each carry their own Register attribute and connector, so Java
			// can bind them separately.
			[Register ("getClientListener", "()Lcom/solralor/android/adverts/AdClientInterface$Listener;", "GetGetClientListenerHandler:Com.Solralor.Android.Adverts.IAdClientInterfaceInvoker, SolraLor.Bindings")] get;
			[Register ("setClientListener", "(Lcom/solralor/android/adverts/AdClientInterface$Listener;)V", "GetSetClientListener_Lcom_solralor_android_adverts_AdClientInterface_Listener_Handler:Com.Solralor.Android.Adverts.IAdClientInterfaceInvoker, SolraLor.Bindings")] set;
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.solralor.android.adverts']/interface[@name='AdClientInterface']/interface[@name='Listener']"
		[Register ("com/solralor/android/adverts/AdClientInterface$Listener", "", "Com.Solralor.Android.Adverts.IAdClientInterface/IListenerInvoker, SolraLor.Bindings")]
		public partial interface IListener : global::Java.Lang.IObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.adverts']/interface[@name='AdClientInterface']/interface[@name='Listener']/method[@name='onClickthrough' and count(parameter)=0]"
			[Register ("onClickthrough", "()V", "GetOnClickthroughHandler:Com.Solralor.Android.Adverts.IAdClientInterface/IListenerInvoker, SolraLor.Bindings")]
			void OnClickthrough ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.adverts']/interface[@name='AdClientInterface']/interface[@name='Listener']/method[@name='onSkipAd' and count(parameter)=0]"
			[Register ("onSkipAd", "()V", "GetOnSkipAdHandler:Com.Solralor.Android.Adverts.IAdClientInterface/IListenerInvoker, SolraLor.Bindings")]
			void OnSkipAd ();
		}
	}

	[global::Android.Runtime.Register ("com/solralor/android/adverts/AdClientInterface", DoNotGenerateAcw=true)]
	internal class IAdClientInterfaceInvoker : global::Java.Lang.Object, IAdClientInterface {

		/// <summary>
		/// Peer table for the AdClientInterface type; java_class_ref reads its class handle for
		/// validation.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/adverts/AdClientInterface", typeof (IAdClientInterfaceInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class; the accessor method IDs are
		/// looked up against it.
		/// </summary>
		IntPtr class_ref;

		public static IAdClientInterface? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAdClientInterface> (handle, transfer);
		}

		/// <summary>
		/// Checks the handle against the interface before the base constructor takes ownership, and
		/// throws InvalidCastException naming both types.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.solralor.android.adverts.AdClientInterface"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Frees the global class reference once, and zeroes it so a later Dispose does
			// nothing.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAdClientInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Turns the local class reference into a global one that outlives the constructor's
			// JNI frame, then frees the local one.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getClientListener;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the getter callback delegate and caches it in a static field shared by
		/// all instances.
		/// </summary>
		static Delegate GetGetClientListenerHandler ()
		{
			if (cb_getClientListener == null)
				cb_getClientListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetClientListener);
			return cb_getClientListener;
		}

		/// <summary>
		/// Resolves the managed peer of the Java receiver and reads its ClientListener. It returns
		/// that listener to Java as a new local JNI handle.
		/// </summary>
		static IntPtr n_GetClientListener (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Adverts.IAdClientInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ClientListener!);
		}
#pragma warning restore 0169

		static Delegate cb_setClientListener_Lcom_solralor_android_adverts_AdClientInterface_Listener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the setter callback delegate once, on first request, and reuses it.
		/// </summary>
		static Delegate GetSetClientListener_Lcom_solralor_android_adverts_AdClientInterface_Listener_Handler ()
		{
			if (cb_setClientListener_Lcom_solralor_android_adverts_AdClientInterface_Listener_ == null)
				cb_setClientListener_Lcom_solralor_android_adverts_AdClientInterface_Listener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetClientListener_Lcom_solralor_android_adverts_AdClientInterface_Listener_);
			return cb_setClientListener_Lcom_solralor_android_adverts_AdClientInterface_Listener_;
		}

		/// <summary>
		/// Both the receiver and the listener argument are looked up with DoNotTransfer, because
		/// their references stay owned by the Java caller. The resolved listener is then assigned
		/// through the managed property.
		/// </summary>
		static void n_SetClientListener_Lcom_solralor_android_adverts_AdClientInterface_Listener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solralor.Android.Adverts.IAdClientInterface __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Adverts.IAdClientInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Android.Adverts.IAdClientInterface.IListener p0 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Adverts.IAdClientInterface.IListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ClientListener = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The two accessor IDs are cached separately, and each is resolved only the first time its
		/// accessor runs.
		/// </summary>
		IntPtr id_getClientListener;
		IntPtr id_setClientListener_Lcom_solralor_android_adverts_AdClientInterface_Listener_;
		public unsafe global::Com.Solralor.Android.Adverts.IAdClientInterface.IListener? ClientListener {
			get {
				if (id_getClientListener == IntPtr.Zero)
					id_getClientListener = JNIEnv.GetMethodID (class_ref, "getClientListener", "()Lcom/solralor/android/adverts/AdClientInterface$Listener;");
				// CallObjectMethod returns a local reference; TransferLocalRef gives it to the
				// wrapper that GetObject returns.
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Adverts.IAdClientInterface.IListener> (JNIEnv.CallObjectMethod (Handle, id_getClientListener), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setClientListener_Lcom_solralor_android_adverts_AdClientInterface_Listener_ == IntPtr.Zero)
					id_setClientListener_Lcom_solralor_android_adverts_AdClientInterface_Listener_ = JNIEnv.GetMethodID (class_ref, "setClientListener", "(Lcom/solralor/android/adverts/AdClientInterface$Listener;)V");
				// A one-slot argument array on the stack holds the listener handle for this call
				// only.
				JValue* __args = stackalloc JValue [1];
				// A null value becomes a zero handle, which Java sees as null. Any other value
				// must be a Java.Lang.Object, or the cast throws.
				__args [0] = new JValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// The call runs on the wrapped instance's own handle, using the setter ID cached
				// above.
				JNIEnv.CallVoidMethod  (Handle, id_setClientListener_Lcom_solralor_android_adverts_AdClientInterface_Listener_, __args);
			}
		}

	}
}
