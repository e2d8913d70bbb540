/*
 * Lets managed code use a Java snap helper for RecyclerView that reports each snap through a
 * one-method listener, and lets Java call managed listeners in turn. The outer class creates its
 * Java peer with a listener handle. IOnSnapListenerInvoker wraps Java objects that implement the
 * listener so managed calls reach Java. IOnSnapListenerImplementor is a Java-visible object that
 * turns each onSnap call into an EventHandler call carrying a SnapEventArgs. Each type looks up
 * members through a static JniPeerMembers keyed by JNI names, so those strings must match the Java
 * side exactly.
 */
using System;
using AndroidX.RecyclerView.Widget;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Recyclerview;

[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/recyclerview/CenterSnapHelper", DoNotGenerateAcw=true)]
public class CenterSnapHelper : global::AndroidX.RecyclerView.Widget.LinearSnapHelper {
	/// <summary>
	/// Shared by every instance: it caches the Java class reference and the method IDs looked up by
	/// the JNI signature strings used below.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/recyclerview/CenterSnapHelper", typeof (CenterSnapHelper));

	internal static new nint class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	protected override nint ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// JniPeerMembers compares the runtime type with this type. Calls on this exact type dispatch
	/// virtually. Calls on a managed subclass go to this class's Java code nonvirtually.
	/// </summary>
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Used by the runtime to wrap an existing Java object; the transfer value decides whether the
	/// wrapper takes over the given reference.
	/// </summary>
	protected CenterSnapHelper (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.recyclerview']/class[@name='CenterSnapHelper']/constructor[@name='CenterSnapHelper' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.utils.recyclerview.CenterSnapHelper.OnSnapListener']]"
	[Register (".ctor", "(Lmobi/valrora/bellelin/pxtvui/utils/recyclerview/CenterSnapHelper$OnSnapListener;)V", "")]
	public unsafe CenterSnapHelper (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Recyclerview.CenterSnapHelper.IOnSnapListener listener) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle means a Java object is already bound to this instance, so creating
		// another here would leave it unbound.
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null listener becomes a Java null; any other listener must be a Java.Lang.Object
			// or the cast throws InvalidCastException.
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			// For a managed subclass, Start only allocates the Java object as GetType()'s Java
			// type, and Finish runs the Java constructor after SetHandle has bound it. Callbacks
			// during construction therefore find this peer. For this exact type, Start constructs
			// the object directly.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lmobi/valrora/bellelin/pxtvui/utils/recyclerview/CenterSnapHelper$OnSnapListener;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lmobi/valrora/bellelin/pxtvui/utils/recyclerview/CenterSnapHelper$OnSnapListener;)V", this, __args);
		} finally {
			// Only the raw handle sits in the argument buffer, so this keeps the listener wrapper,
			// and with it its Java reference, alive until the JNI call returns.
			global::System.GC.KeepAlive (listener);
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.recyclerview']/class[@name='CenterSnapHelper']/interface[@name='CenterSnapHelper.OnSnapListener']"
	[Register ("mobi/valrora/bellelin/pxtvui/utils/recyclerview/CenterSnapHelper$OnSnapListener", "", "Mobi.Valrora.Bellelin.Pxtvui.Utils.Recyclerview.CenterSnapHelper/IOnSnapListenerInvoker")]
	public interface IOnSnapListener : IJavaObject, IDisposable, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.recyclerview']/class[@name='CenterSnapHelper']/interface[@name='CenterSnapHelper.OnSnapListener']/method[@name='onSnap' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onSnap", "(I)V", "GetOnSnap_IHandler:Mobi.Valrora.Bellelin.Pxtvui.Utils.Recyclerview.CenterSnapHelper/IOnSnapListenerInvoker, DrabeTec.Droid.Bindings")]
		void OnSnap (int p0);

	}

	/// <summary>
	/// Wraps a Java object that implements OnSnapListener so managed calls reach it; the
	/// interface's Register attribute names this type for that.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/recyclerview/CenterSnapHelper$OnSnapListener", DoNotGenerateAcw=true)]
	internal class IOnSnapListenerInvoker : global::Java.Lang.Object, IOnSnapListener {

		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/recyclerview/CenterSnapHelper$OnSnapListener", typeof (IOnSnapListenerInvoker));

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
		/// Global reference to the wrapped object's runtime class, owned by this instance; it hides
		/// the outer static class_ref and is what ThresholdClass and the method lookup use.
		/// </summary>
		IntPtr class_ref;

		public static IOnSnapListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnSnapListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle, so a handle to an object that is not
		/// an OnSnapListener fails with InvalidCastException instead of being wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.utils.recyclerview.CenterSnapHelper.OnSnapListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deleting and then zeroing means a second Dispose does not delete the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnSnapListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference valid only in the current JNI frame, so it
			// is promoted to a global one and the local is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onSnap_I;
#pragma warning disable 0169
		/// <summary>
		/// Built on first use and cached. The runtime finds it through the connector name on OnSnap
		/// when binding a managed implementation, which sends Java's onSnap calls to n_OnSnap_I.
		/// </summary>
		static Delegate GetOnSnap_IHandler ()
		{
			if (cb_onSnap_I == null)
				cb_onSnap_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnSnap_I);
			return cb_onSnap_I;
		}

		static void n_OnSnap_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// The handle belongs to the JNI call, so DoNotTransfer finds the managed peer without
			// taking over the reference.
			global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Recyclerview.CenterSnapHelper.IOnSnapListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Recyclerview.CenterSnapHelper.IOnSnapListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSnap (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance and resolved on first call against class_ref, which exists
		/// only until Dispose.
		/// </summary>
		IntPtr id_onSnap_I;
		public unsafe void OnSnap (int p0)
		{
			if (id_onSnap_I == IntPtr.Zero)
				id_onSnap_I = JNIEnv.GetMethodID (class_ref, "onSnap", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A virtual JNI call, so the wrapped Java object's own onSnap runs.
			JNIEnv.CallVoidMethod (Handle, id_onSnap_I, __args);
		}
	}

	/// <summary>
	/// Carries the int passed to onSnap unchanged.
	/// </summary>
	public class SnapEventArgs : global::System.EventArgs {

		public SnapEventArgs (int p0)
		{
			this.p0 = p0;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Java object whose onSnap raises Handler with the stored sender; it is made with the Java
	/// no-argument constructor.
	/// </summary>
	[global::Android.Runtime.Register ("mono/mobi/valrora/bellelin/pxtvui/utils/recyclerview/CenterSnapHelper_OnSnapListenerImplementor")]
	internal sealed class IOnSnapListenerImplementor : global::Java.Lang.Object, IOnSnapListener {
		object sender;

		public EventHandler<SnapEventArgs> Handler;

		public IOnSnapListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/mobi/valrora/bellelin/pxtvui/utils/recyclerview/CenterSnapHelper_OnSnapListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnSnap (int p0)
		{
			// Copying the delegate first means a handler removed between the check and the call
			// cannot cause a NullReferenceException; with no handlers the snap is dropped.
			var __h = Handler;
			if (__h != null)
				__h (sender, new SnapEventArgs (p0));
		}

		internal static bool __IsEmpty (IOnSnapListenerImplementor value)
		{
			// Null covers both never subscribed and every handler removed, since removing the last
			// handler from a delegate leaves null.
			return value.Handler == null;
		}
	}
}
