/*
 * Binds the Java interface AdApi, which has two void commands: clickthrough and skipAd.
 * IAdApiInvoker is the managed wrapper for a Java object of that interface. Calls made from C#
 * find a method ID on the object's runtime class, cache it, and invoke it through JNI. The
 * Register connectors on the interface name static Get…Handler methods that build cached
 * delegates. These delegates let Java reach the n_ callbacks. Each callback looks up the managed
 * peer for the Java receiver and calls the matching interface method on it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solralor.Android.Adverts
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solralor.android.adverts']/interface[@name='AdApi']"
	[Register ("com/solralor/android/adverts/AdApi", "", "Com.Solralor.Android.Adverts.IAdApiInvoker, SolraLor.Bindings", DoNotGenerateAcw=true)]
	public partial interface IAdApi : global::Java.Lang.IObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.adverts']/interface[@name='AdApi']/method[@name='clickthrough' and count(parameter)=0]"
		[Register ("clickthrough", "()V", "GetClickthroughHandler:Com.Solralor.Android.Adverts.IAdApiInvoker, SolraLor.Bindings")]
		void Clickthrough ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.adverts']/interface[@name='AdApi']/method[@name='skipAd' and count(parameter)=0]"
		[Register ("skipAd", "()V", "GetSkipAdHandler:Com.Solralor.Android.Adverts.IAdApiInvoker, SolraLor.Bindings")]
		void SkipAd ();
	}

	[global::Android.Runtime.Register ("com/solralor/android/adverts/AdApi", DoNotGenerateAcw=true)]
	internal class IAdApiInvoker : global::Java.Lang.Object, IAdApi {

		/// <summary>
		/// Peer table for the AdApi interface type; Validate uses its class handle for the instance
		/// check.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/adverts/AdApi", typeof (IAdApiInvoker));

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
		/// Global reference to the concrete runtime class of the wrapped object, not to the
		/// interface. It is created in the constructor and released in Dispose. Method IDs are
		/// looked up against it.
		/// </summary>
		IntPtr class_ref;

		public static IAdApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAdApi> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle of the wrong type throws before the
		/// wrapper takes ownership of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.solralor.android.adverts.AdApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Setting the field to zero after deleting it makes a second Dispose skip the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAdApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference from GetObjectClass is local to the current JNI frame. It is
			// promoted to a global reference so later calls can use it, and the local copy is
			// freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_clickthrough;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request and returns the same cached instance afterward.
		/// </summary>
		static Delegate GetClickthroughHandler ()
		{
			if (cb_clickthrough == null)
				cb_clickthrough = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Clickthrough);
			return cb_clickthrough;
		}

		/// <summary>
		/// DoNotTransfer leaves the reference owned by the Java caller; the lookup result is
		/// assumed non-null and dispatched to the managed implementation.
		/// </summary>
		static void n_Clickthrough (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<IAdApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Clickthrough ();
		}
#pragma warning restore 0169

		IntPtr id_clickthrough;
		public void Clickthrough ()
		{
			// A zero ID means it has not been looked up yet; each instance resolves it once
			// against its own class_ref.
			if (id_clickthrough == IntPtr.Zero)
				id_clickthrough = JNIEnv.GetMethodID (class_ref, "clickthrough", "()V");
			JNIEnv.CallVoidMethod (Handle, id_clickthrough);
		}

		static Delegate cb_skipAd;
#pragma warning disable 0169
		static Delegate GetSkipAdHandler ()
		{
			if (cb_skipAd == null)
				cb_skipAd = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SkipAd);
			return cb_skipAd;
		}

		/// <summary>
		/// Same dispatch as n_Clickthrough, but for skipAd.
		/// </summary>
		static void n_SkipAd (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<IAdApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SkipAd ();
		}
#pragma warning restore 0169

		IntPtr id_skipAd;
		public void SkipAd ()
		{
			// Cached per instance like id_clickthrough; the lookup happens only on the first call.
			if (id_skipAd == IntPtr.Zero)
				id_skipAd = JNIEnv.GetMethodID (class_ref, "skipAd", "()V");
			JNIEnv.CallVoidMethod (Handle, id_skipAd);
		}

	}
}
