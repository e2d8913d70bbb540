/*
 * Exposes the VelreVia entry point to managed code. It offers the singleton Instance read from a
 * static Java field, a static Initialize that takes a Context and a base URL string, and static
 * calls that add or remove analytics event listeners. The Event member layers .NET events on top
 * of those listener calls. It keeps one listener implementor per VelreVia, reached through a weak
 * reference. That implementor is registered with Java through AddEventListener when it has to be
 * created. It is unregistered through RemoveEventListener once its handler list is empty.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia']/class[@name='VelreVia']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/VelreVia", DoNotGenerateAcw = true)]
	public sealed partial class VelreVia : global::Java.Lang.Object {
		/// <summary>
		/// All calls below resolve against the Java class VelreVia. The listener methods and
		/// initialize are static there.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/VelreVia", typeof (VelreVia));
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap the object read from INSTANCE. This type has no constructor that creates a
		/// Java object.
		/// </summary>
		internal VelreVia (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia']/class[@name='VelreVia']/field[@name='INSTANCE']"
		[Register ("INSTANCE")]
		public static global::Com.Fenviren.Velrevia.VelreVia Instance {
			// Each read fetches the INSTANCE field again through _members. The local reference is
			// handed to GetObject, which wraps it and takes over releasing it.
			get { return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.VelreVia> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/fenviren/velrevia/VelreVia;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia']/class[@name='VelreVia']/method[@name='addEventListener' and count(parameter)=1 and parameter[1][@type='com.fenviren.velrevia.analytics.VelreViaEventListener']]"
		[Register ("addEventListener", "(Lcom/fenviren/velrevia/analytics/VelreViaEventListener;)V", "")]
		public static unsafe void AddEventListener (global::Com.Fenviren.Velrevia.Analytics.IVelreViaEventListener listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The listener is cast to Java.Lang.Object to get its handle, so an implementation
				// that is not a Java.Lang.Object throws InvalidCastException here. A null listener
				// goes through as a null reference.
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// Static call: there is no receiver object, only the argument block.
				_members.StaticMethods.InvokeVoidMethod ("addEventListener.(Lcom/fenviren/velrevia/analytics/VelreViaEventListener;)V", __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia']/class[@name='VelreVia']/method[@name='initialize' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("initialize", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static unsafe void Initialize (global::Android.Content.Context context, string baseUrl)
		{
			// The base URL is copied into a JNI local string that the finally block deletes.
			IntPtr native_baseUrl = JNIEnv.NewString (baseUrl);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Context goes first and the URL second, matching the (Context, String) signature.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_baseUrl);
				_members.StaticMethods.InvokeVoidMethod ("initialize.(Landroid/content/Context;Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_baseUrl);
				// Keeps the managed context reachable until Java has finished with its handle.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia']/class[@name='VelreVia']/method[@name='removeEventListener' and count(parameter)=1 and parameter[1][@type='com.fenviren.velrevia.analytics.VelreViaEventListener']]"
		[Register ("removeEventListener", "(Lcom/fenviren/velrevia/analytics/VelreViaEventListener;)V", "")]
		public static unsafe void RemoveEventListener (global::Com.Fenviren.Velrevia.Analytics.IVelreViaEventListener listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// Takes the listener in the same way AddEventListener does. The Event remover
				// below passes the same implementor it registered earlier.
				_members.StaticMethods.InvokeVoidMethod ("removeEventListener.(Lcom/fenviren/velrevia/analytics/VelreViaEventListener;)V", __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Weak reference to the single implementor that all Event handlers of this peer share.
		/// Because the reference is weak, this field alone does not keep the implementor alive.
		/// Once it has been collected, the next add builds a fresh one.
		/// </summary>
		WeakReference weak_implementor_AddEventListener;

		public event global::System.EventHandler<global::Com.Fenviren.Velrevia.Analytics.RewindEventEventArgs> Event {
			add {
				// On add, EventHelper reuses the live implementor behind the weak reference. If
				// none is alive, it builds one with __CreateIVelreViaEventListenerImplementor and
				// registers it through AddEventListener. It then attaches value to the
				// implementor's Handler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Fenviren.Velrevia.Analytics.IVelreViaEventListener, global::Com.Fenviren.Velrevia.Analytics.IVelreViaEventListenerImplementor>(
						ref weak_implementor_AddEventListener,
						__CreateIVelreViaEventListenerImplementor,
						AddEventListener,
						__h => __h.Handler += value);
			}
			remove {
				// On remove, value is detached from Handler first. If __IsEmpty then reports no
				// handlers left, the implementor is unregistered through RemoveEventListener and
				// the weak reference is cleared.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Fenviren.Velrevia.Analytics.IVelreViaEventListener, global::Com.Fenviren.Velrevia.Analytics.IVelreViaEventListenerImplementor>(
						ref weak_implementor_AddEventListener,
						global::Com.Fenviren.Velrevia.Analytics.IVelreViaEventListenerImplementor.__IsEmpty,
						__v => RemoveEventListener (__v),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory that EventHelper calls only when no live implementor exists. The new implementor
		/// is given this peer.
		/// </summary>
		global::Com.Fenviren.Velrevia.Analytics.IVelreViaEventListenerImplementor __CreateIVelreViaEventListenerImplementor ()
		{
			return new global::Com.Fenviren.Velrevia.Analytics.IVelreViaEventListenerImplementor (this);
		}
	}
}
