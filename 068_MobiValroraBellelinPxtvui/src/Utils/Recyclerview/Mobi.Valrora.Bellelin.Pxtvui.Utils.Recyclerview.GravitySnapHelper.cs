/*
 * Exposes a Java snap-helper class, which extends the AndroidX LinearSnapHelper, to managed code
 * through JNI. The two constructors create the Java instance and attach its handle.
 * EnableLastItemSnap forwards to the Java method, and a static callback lets calls coming from
 * Java reach managed overrides. The nested SnapListener interface is served in two ways: an
 * invoker wraps a Java-side listener so managed callers can call OnSnap, and an implementor is a
 * Java object whose OnSnap raises a managed EventHandler with SnapEventArgs. Each JNI lookup goes
 * through a per-type static JniPeerMembers table keyed by the Java class name.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Recyclerview {
	/// <java-name>
	/// mobi/valrora/bellelin/pxtvui/utils/recyclerview/GravitySnapHelper
	/// </java-name>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/recyclerview/GravitySnapHelper", DoNotGenerateAcw=true)]
	public partial class GravitySnapHelper : global::AndroidX.RecyclerView.Widget.LinearSnapHelper {
		/// <summary>
		/// Holds the JNI class reference and the method lookups for the Java class; class_ref,
		/// ThresholdClass and ThresholdType all read from this one table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/recyclerview/GravitySnapHelper", typeof (GravitySnapHelper));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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

		protected GravitySnapHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.recyclerview']/class[@name='GravitySnapHelper']/constructor[@name='GravitySnapHelper' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe GravitySnapHelper (int gravity) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java instance is already attached to this object, so the
			// constructor returns without creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (gravity);
			// StartCreateInstance allocates the Java object by signature, and SetHandle takes
			// ownership of the returned local reference. Only after that does FinishCreateInstance
			// run the Java constructor with the same arguments.
			var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.recyclerview']/class[@name='GravitySnapHelper']/constructor[@name='GravitySnapHelper' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(IZ)V", "")]
		public unsafe GravitySnapHelper (int gravity, bool enableSnapLastItem) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (gravity);
			__args [1] = new JniArgumentValue (enableSnapLastItem);
			// This is the same sequence as the one-argument constructor, with the boolean as the
			// second JNI argument to match the (IZ)V signature.
			var __r = _members.InstanceMethods.StartCreateInstance ("(IZ)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(IZ)V", this, __args);
		}

		/// <summary>
		/// Cached on first request so every Java-to-managed dispatch of enableLastItemSnap reuses
		/// one delegate.
		/// </summary>
		static Delegate cb_enableLastItemSnap_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in EnableLastItemSnap's Register attribute, so the runtime calls
		/// it to get the native callback for that method.
		/// </summary>
		static Delegate GetEnableLastItemSnap_ZHandler ()
		{
			if (cb_enableLastItemSnap_Z == null)
				cb_enableLastItemSnap_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_EnableLastItemSnap_Z);
			return cb_enableLastItemSnap_Z;
		}

		static void n_EnableLastItemSnap_Z (IntPtr jnienv, IntPtr native__this, bool snap)
		{
			// DoNotTransfer leaves the handle owned by the caller. The call then goes through the
			// virtual method, so managed overrides of EnableLastItemSnap are run.
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Recyclerview.GravitySnapHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableLastItemSnap (snap);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.recyclerview']/class[@name='GravitySnapHelper']/method[@name='enableLastItemSnap' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enableLastItemSnap", "(Z)V", "GetEnableLastItemSnap_ZHandler")]
		public virtual unsafe void EnableLastItemSnap (bool snap)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (snap);
			// Dispatches virtually on the Java side by name and signature, so an override of
			// enableLastItemSnap in the Java object's class is the one invoked.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("enableLastItemSnap.(Z)V", this, __args);
		}

		/// <java-name>
		/// mobi/valrora/bellelin/pxtvui/utils/recyclerview/GravitySnapHelper$SnapListener
		/// </java-name>
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/recyclerview/GravitySnapHelper$SnapListener", DoNotGenerateAcw=true)]
		internal class ISnapListenerInvoker : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Recyclerview.GravitySnapHelper.ISnapListener {
			/// <summary>
			/// A separate members table keyed by the SnapListener interface name, used for the
			/// interface class reference in Validate.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/recyclerview/GravitySnapHelper$SnapListener", typeof (ISnapListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the runtime class of the wrapped object, fetched in the constructor, rather
			/// than the interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			IntPtr class_ref;

			public static new global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Recyclerview.GravitySnapHelper.ISnapListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Recyclerview.GravitySnapHelper.ISnapListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Rejects any handle whose Java object doesn't implement SnapListener, throwing an
				// InvalidCastException that names the object's actual class.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.utils.recyclerview.GravitySnapHelper.SnapListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Checking and then zeroing the field keeps a second Dispose from deleting the
				// same global reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ISnapListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The class reference is promoted to a global one so it stays valid beyond this
				// JNI call, and the local reference is freed right away.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onSnap_I;
#pragma warning disable 0169
			static Delegate GetOnSnap_IHandler ()
			{
				if (cb_onSnap_I == null)
					cb_onSnap_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnSnap_I);
				return cb_onSnap_I;
			}

			/// <summary>
			/// Resolves the peer as the interface type, so the call reaches whatever managed class
			/// implements ISnapListener.
			/// </summary>
			static void n_OnSnap_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Recyclerview.GravitySnapHelper.ISnapListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Recyclerview.GravitySnapHelper.ISnapListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnSnap (p0);
			}
#pragma warning restore 0169

			IntPtr id_onSnap_I;
			public unsafe void OnSnap (int p0)
			{
				// The method ID is looked up once per invoker, from the object's runtime class,
				// and reused on later calls.
				if (id_onSnap_I == IntPtr.Zero)
					id_onSnap_I = JNIEnv.GetMethodID (class_ref, "onSnap", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onSnap_I, __args);
			}

		}

		/// <java-name>
		/// mobi/valrora/bellelin/pxtvui/utils/recyclerview/GravitySnapHelper$SnapListener
		/// </java-name>
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/recyclerview/GravitySnapHelper$SnapListener", "", "Mobi.Valrora.Bellelin.Pxtvui.Utils.Recyclerview.GravitySnapHelper/ISnapListenerInvoker")]
		public partial interface ISnapListener : global::Android.Runtime.IJavaObject {

			[global::Android.Runtime.Register ("onSnap", "(I)V", "GetOnSnap_IHandler:Mobi.Valrora.Bellelin.Pxtvui.Utils.Recyclerview.GravitySnapHelper/ISnapListenerInvoker, DrabeTec.Droid.Bindings")] 
			void OnSnap (int p0);
		}

		/// <summary>
		/// Carries the int passed to OnSnap on to managed event handlers as P0.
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

		[global::Android.Runtime.Register ("mono/mobi/valrora/bellelin/pxtvui/utils/recyclerview/GravitySnapHelper_SnapListenerImplementor")]
		internal sealed partial class ISnapListenerImplementor : global::Java.Lang.Object, IJavaObject, global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Recyclerview.GravitySnapHelper.ISnapListener {
			/// <summary>
			/// Passed unchanged as the sender argument of each Handler call.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates its Java counterpart through a no-argument constructor. The local reference
			/// from StartCreateInstance is taken over by the base constructor before
			/// FinishCreateInstance runs.
			/// </summary>
			public ISnapListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/mobi/valrora/bellelin/pxtvui/utils/recyclerview/GravitySnapHelper_SnapListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0649
			public EventHandler<SnapEventArgs> Handler;
#pragma warning restore 0649

			public void OnSnap (int p0)
			{
				// Copying to a local makes the null check and the call use the same delegate, even
				// if Handler is replaced in between. With no handler attached, the snap is
				// ignored.
				var __h = Handler;
				if (__h != null)
					__h (sender, new SnapEventArgs (p0));
			}

			/// <summary>
			/// True when no handler is attached to this implementor.
			/// </summary>
			internal static bool __IsEmpty (ISnapListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	}

}
