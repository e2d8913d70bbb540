/*
 * Wraps a Java loader object that is created from a Context and a URL string and offers two
 * overridable calls: Cancel, and LoadBitmap, which returns a Java Future. Each call follows the
 * same path as the other bound callbacks: Java's native callback goes through a delegate cached on
 * first use to a static trampoline. The trampoline finds the managed peer and calls the virtual
 * method, whose base body calls the Java method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Images {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.images']/class[@name='ImageLoader']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/images/ImageLoader", DoNotGenerateAcw=true)]
	public class ImageLoader : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/images/ImageLoader", typeof (ImageLoader));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Used by the runtime to wrap an existing Java ImageLoader rather than create a new one.
		/// </summary>
		protected ImageLoader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.images']/class[@name='ImageLoader']/constructor[@name='ImageLoader' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public unsafe ImageLoader (global::Android.Content.Context context, string url) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when Java is activating an object it already created, so no second
			// Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// url becomes a Java string local reference owned by this constructor. It is deleted
			// in finally, after the Java constructor has used it.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context);
				__args [1] = new JniArgumentValue (native_url);
				// GetType() lets a managed subclass create its own Java class. SetHandle must come
				// before FinishCreateInstance so the peer is attached when the Java constructor
				// runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				// Only the Context wrapper needs KeepAlive; the string was already copied into its
				// own Java reference.
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Built once, on the first request from the Register entry for cancel.
		/// </summary>
		static Delegate? cb_cancel;
#pragma warning disable 0169
		static Delegate GetCancelHandler ()
		{
			if (cb_cancel is null)
				cb_cancel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Cancel);
			return cb_cancel;
		}

		static void n_Cancel (IntPtr jnienv, IntPtr native__this)
		{
			// The caller still owns the JNI this-reference, so DoNotTransfer is used; the call
			// then reaches any managed Cancel override.
			global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Images.ImageLoader __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Images.ImageLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Cancel ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.images']/class[@name='ImageLoader']/method[@name='cancel' and count(parameter)=0]"
		[Register ("cancel", "()V", "GetCancelHandler")]
		public virtual unsafe void Cancel ()
		{
			// The method takes no arguments, so null is passed in place of an argument pointer.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("cancel.()V", this, null);
		}

		static Delegate? cb_loadBitmap;
#pragma warning disable 0169
		static Delegate GetLoadBitmapHandler ()
		{
			if (cb_loadBitmap is null)
				cb_loadBitmap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_LoadBitmap);
			return cb_loadBitmap;
		}

		static IntPtr n_LoadBitmap (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Images.ImageLoader __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Images.ImageLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java receives a new local reference to the Future returned by the managed
			// LoadBitmap.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.LoadBitmap ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.images']/class[@name='ImageLoader']/method[@name='loadBitmap' and count(parameter)=0]"
		[Register ("loadBitmap", "()Ljava/util/concurrent/Future;", "GetLoadBitmapHandler")]
		public virtual unsafe global::Java.Util.Concurrent.IFuture LoadBitmap ()
		{
			// The result is wrapped as IFuture; the bitmap itself is not returned by this call and
			// has to be read through the Future.
			return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IFuture> (_members.InstanceMethods.InvokeVirtualObjectMethod ("loadBitmap.()Ljava/util/concurrent/Future;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

	}
}
