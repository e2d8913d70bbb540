/*
 * Wraps a Java subclass of Glide's RequestManager so managed code can construct it and call its
 * addDefaultRequestListener and as methods, and so Java can call managed overrides of those two
 * methods. Outgoing calls pack their arguments into a stack-allocated JniArgumentValue array and
 * go through the shared _members table. Incoming calls arrive at the static n_ methods, which the
 * runtime binds through the Get...Handler connectors named in each Register attribute. Wrappers
 * built for returned Java objects take over the returned local reference, while wrappers built for
 * incoming arguments do not.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui']/class[@name='GlideRequests']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/GlideRequests", DoNotGenerateAcw=true)]
	public class GlideRequests : global::Bumptech.Glide.RequestManager {
		/// <summary>
		/// Member table for the Java class named here; every constructor, method lookup and class
		/// handle in this type resolves through it, so the string must match the Java class
		/// exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/GlideRequests", typeof (GlideRequests));

		/// <summary>
		/// Cached native-callback delegate, created on first request by its handler below and then
		/// reused for every later registration.
		/// </summary>
		static Delegate cb_addDefaultRequestListener_Lcom_bumptech_glide_request_RequestListener_;
		static Delegate cb_as_Ljava_lang_Class_;
		/// <summary>
		/// Hides the base class's class_ref so that lookups against this type use this Java class's
		/// handle rather than RequestManager's.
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
		/// ThresholdClass and ThresholdType name the Java class and managed type this wrapper was
		/// bound for; the runtime compares an instance's actual type against them to tell whether
		/// it is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether the wrapper
		/// takes over the passed reference.
		/// </summary>
		protected GlideRequests (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui']/class[@name='GlideRequests']/constructor[@name='GlideRequests' and count(parameter)=4 and parameter[1][@type='com.bumptech.glide.Glide'] and parameter[2][@type='com.bumptech.glide.manager.Lifecycle'] and parameter[3][@type='com.bumptech.glide.manager.RequestManagerTreeNode'] and parameter[4][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/bumptech/glide/Glide;Lcom/bumptech/glide/manager/Lifecycle;Lcom/bumptech/glide/manager/RequestManagerTreeNode;Landroid/content/Context;)V", "")]
		public unsafe GlideRequests (global::Bumptech.Glide.Glide glide, global::Bumptech.Glide.Manager.ILifecycle lifecycle, global::Bumptech.Glide.Manager.IRequestManagerTreeNode treeNode, global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when the Java side created this object first and is only
			// now building its managed peer, so no second Java object may be made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null managed argument reaches Java as a null reference, with no check on this
				// side.
				__args [0] = new JniArgumentValue ((glide == null) ? IntPtr.Zero : ((global::Java.Lang.Object) glide).Handle);
				__args [1] = new JniArgumentValue ((lifecycle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lifecycle).Handle);
				__args [2] = new JniArgumentValue ((treeNode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) treeNode).Handle);
				__args [3] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// StartCreateInstance allocates the Java object for the runtime type (GetType,
				// which may be a managed subclass), SetHandle adopts the local reference, and
				// FinishCreateInstance then runs the four-argument Java constructor; the three
				// steps must stay in this order.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/bumptech/glide/Glide;Lcom/bumptech/glide/manager/Lifecycle;Lcom/bumptech/glide/manager/RequestManagerTreeNode;Landroid/content/Context;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/bumptech/glide/Glide;Lcom/bumptech/glide/manager/Lifecycle;Lcom/bumptech/glide/manager/RequestManagerTreeNode;Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps each argument reachable until the JNI call has returned, so a collection
				// cannot finalize a wrapper and release its handle while Java is still using it.
				global::System.GC.KeepAlive (glide);
				global::System.GC.KeepAlive (lifecycle);
				global::System.GC.KeepAlive (treeNode);
				global::System.GC.KeepAlive (context);
			}
		}


		/// <summary>
		/// Connector named in the Register attribute below; the runtime calls it when a managed
		/// subclass overrides AddDefaultRequestListener and binds the returned delegate as the Java
		/// method's native implementation.
		/// </summary>
		static Delegate GetAddDefaultRequestListener_Lcom_bumptech_glide_request_RequestListener_Handler ()
		{
			if (cb_addDefaultRequestListener_Lcom_bumptech_glide_request_RequestListener_ == null)
				cb_addDefaultRequestListener_Lcom_bumptech_glide_request_RequestListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddDefaultRequestListener_Lcom_bumptech_glide_request_RequestListener_);
			return cb_addDefaultRequestListener_Lcom_bumptech_glide_request_RequestListener_;
		}

		/// <summary>
		/// Entry point for calls from Java: wraps this and the listener without taking ownership of
		/// the caller's references, calls the virtual managed method so an override runs, and
		/// returns the result as a new local reference, with null becoming a null reference.
		/// </summary>
		static IntPtr n_AddDefaultRequestListener_Lcom_bumptech_glide_request_RequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.GlideRequests> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::Bumptech.Glide.Request.IRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddDefaultRequestListener (listener));
			return __ret;
		}

		[global::Android.Runtime.Register ("addDefaultRequestListener", "(Lcom/bumptech/glide/request/RequestListener;)Lmobi/valrora/bellelin/pxtvui/GlideRequests;", "GetAddDefaultRequestListener_Lcom_bumptech_glide_request_RequestListener_Handler")]
		public virtual unsafe Mobi.Valrora.Bellelin.Pxtvui.GlideRequests? AddDefaultRequestListener (global::Bumptech.Glide.Request.IRequestListener listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// The call is virtual when the object is exactly this bound type, and non-virtual
				// against this class when it is a managed subclass, so an override that calls base
				// does not loop back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addDefaultRequestListener.(Lcom/bumptech/glide/request/RequestListener;)Lmobi/valrora/bellelin/pxtvui/GlideRequests;", this, __args);
				// The wrapper takes over the returned local reference; a null Java result yields
				// null, which is why the return type is nullable.
				return global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.GlideRequests> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		static Delegate GetAs_Ljava_lang_Class_Handler ()
		{
			if (cb_as_Ljava_lang_Class_ == null)
				cb_as_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_As_Ljava_lang_Class_);
			return cb_as_Ljava_lang_Class_;
		}

		/// <summary>
		/// Same pattern as the listener callback, for Java calls to as with a Class argument; the
		/// resulting GlideRequest goes back as a new local reference.
		/// </summary>
		static IntPtr n_As_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_resourceClass)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.GlideRequests> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var resourceClass = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_resourceClass, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.As (resourceClass));
			return __ret;
		}

		[global::Android.Runtime.Register ("as", "(Ljava/lang/Class;)Lmobi/valrora/bellelin/pxtvui/GlideRequest;", "GetAs_Ljava_lang_Class_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"ResourceType"})]
		public virtual unsafe Mobi.Valrora.Bellelin.Pxtvui.GlideRequest As (global::Java.Lang.Class? resourceClass)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((resourceClass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resourceClass).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("as.(Ljava/lang/Class;)Lmobi/valrora/bellelin/pxtvui/GlideRequest;", this, __args);
				// The null-forgiving operator only silences the compiler; a null Java result still
				// comes back as null.
				return global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.GlideRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (resourceClass);
			}
		}

	}
}
