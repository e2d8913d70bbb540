/*
 * Lets .NET and Java each use a Java listener interface that has two no-argument callbacks.
 * IBannerClickListenerInvoker wraps a Java object that implements the interface. Its constructor
 * checks the instance type and keeps a global class reference, and each call looks up its Java
 * method ID once and then calls through JNI. In the other direction, the handler getters named in
 * the Register attributes hand out cached delegates. Those delegates find the managed peer and
 * forward Java's calls to it. IBannerClickListenerImplementor is a Java-visible object whose two
 * callbacks raise plain EventHandler fields with a stored sender.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.worldcup']/interface[@name='BannerClickListener']"
    [Register ("mobi/valrora/bellelin/pxtvui/ui/features/worldcup/BannerClickListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.IBannerClickListenerInvoker")]
    public partial interface IBannerClickListener : IJavaObject {

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.worldcup']/interface[@name='BannerClickListener']/method[@name='onBannerClicked' and count(parameter)=0]"
        [Register ("onBannerClicked", "()V", "GetOnBannerClickedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.IBannerClickListenerInvoker, DrabeTec.Droid.Bindings")]
        void OnBannerClicked ();

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.worldcup']/interface[@name='BannerClickListener']/method[@name='onInfoClicked' and count(parameter)=0]"
        [Register ("onInfoClicked", "()V", "GetOnInfoClickedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.IBannerClickListenerInvoker, DrabeTec.Droid.Bindings")]
        void OnInfoClicked ();
    }

    [global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/worldcup/BannerClickListener", DoNotGenerateAcw=true)]
    internal class IBannerClickListenerInvoker : global::Java.Lang.Object, IBannerClickListener {
        /// <summary>
        /// Shared JNI lookup table for the Java interface type; java_class_ref reads its class
        /// handle so Validate can type-check incoming handles.
        /// </summary>
        internal static readonly JniPeerMembers _members = new JniPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/worldcup/BannerClickListener", typeof (IBannerClickListenerInvoker));

        /// <summary>
        /// Global reference to the concrete runtime class of the wrapped object. The constructor
        /// creates it, Dispose releases it, and both method IDs are resolved against it.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Returns the managed peer for the handle, reusing one if it exists; transfer decides
        /// whether the caller's JNI reference is taken over.
        /// </summary>
        public static new IBannerClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IBannerClickListener> (handle, transfer);
        }

        /// <summary>
        /// Runs before the base constructor, so a handle of the wrong Java type throws
        /// InvalidCastException instead of producing a wrapper that fails on its first call.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.features.worldcup.BannerClickListener"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // Deletes the global class reference before base disposal and zeroes the field, so a
            // second Dispose does not delete it twice.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IBannerClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference that is only valid in the current JNI
            // frame, so it is promoted to a global reference and the local one is freed at once.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate cb_onBannerClicked;
#pragma warning disable 0169
        /// <summary>
        /// Cached in a static field so the delegate stays reachable for as long as Java holds the
        /// native function pointer made from it.
        /// </summary>
        static Delegate GetOnBannerClickedHandler ()
        {
            if (cb_onBannerClicked == null)
                cb_onBannerClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnBannerClicked);
            return cb_onBannerClicked;
        }

        /// <summary>
        /// Entry point from Java: it maps the Java this pointer to its managed peer without taking
        /// ownership of the reference, then calls the managed implementation.
        /// </summary>
        static void n_OnBannerClicked (IntPtr jnienv, IntPtr native__this)
        {
            Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.IBannerClickListener __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.IBannerClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnBannerClicked ();
        }
#pragma warning restore 0169

        /// <summary>
        /// IntPtr.Zero means the ID has not been looked up yet, so GetMethodID runs only on the
        /// first call per wrapper.
        /// </summary>
        IntPtr id_onBannerClicked;
        public void OnBannerClicked ()
        {
            if (id_onBannerClicked == IntPtr.Zero)
                id_onBannerClicked = JNIEnv.GetMethodID (class_ref, "onBannerClicked", "()V");
            // Dispatches virtually on the Java object, so that object's own onBannerClicked
            // implementation runs.
            JNIEnv.CallVoidMethod (Handle, id_onBannerClicked);
        }

        static Delegate cb_onInfoClicked;
#pragma warning disable 0169
        /// <summary>
        /// Same caching pattern as GetOnBannerClickedHandler, for onInfoClicked.
        /// </summary>
        static Delegate GetOnInfoClickedHandler ()
        {
            if (cb_onInfoClicked == null)
                cb_onInfoClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnInfoClicked);
            return cb_onInfoClicked;
        }

        /// <summary>
        /// Same peer lookup as n_OnBannerClicked, forwarding to OnInfoClicked.
        /// </summary>
        static void n_OnInfoClicked (IntPtr jnienv, IntPtr native__this)
        {
            Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.IBannerClickListener __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.IBannerClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnInfoClicked ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Lazily resolved like id_onBannerClicked; the two IDs are cached independently.
        /// </summary>
        IntPtr id_onInfoClicked;
        public void OnInfoClicked ()
        {
            if (id_onInfoClicked == IntPtr.Zero)
                id_onInfoClicked = JNIEnv.GetMethodID (class_ref, "onInfoClicked", "()V");
            JNIEnv.CallVoidMethod (Handle, id_onInfoClicked);
        }

        /// <summary>
        /// Class of the Java interface itself, unlike class_ref, which is the concrete class of the
        /// wrapped instance.
        /// </summary>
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

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.worldcup']/class[@name='BannerClickListenerImplementor']"
	[global::Android.Runtime.Register ("mono/mobi/valrora/bellelin/pxtvui/ui/features/worldcup/BannerClickListenerImplementor")]
	internal sealed class IBannerClickListenerImplementor : global::Java.Lang.Object, IBannerClickListener {
		/// <summary>
		/// Passed unchanged as the sender argument to every handler call.
		/// </summary>
		object sender;

		/// <summary>
		/// Builds the Java peer in two steps: StartCreateInstance allocates it, and
		/// FinishCreateInstance runs the no-argument Java constructor once this object owns the
		/// handle.
		/// </summary>
		public IBannerClickListenerImplementor (object sender) :
			base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/mobi/valrora/bellelin/pxtvui/ui/features/worldcup/BannerClickListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// A public delegate field rather than an event, so handlers are combined or removed
		/// directly on the field.
		/// </summary>
		public EventHandler OnBannerClickedHandler;

		public void OnBannerClicked ()
		{
			// Copying to a local before the null check means a handler removed concurrently cannot
			// become null between the test and the call; each call passes a new EventArgs.
			var __h = OnBannerClickedHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public EventHandler OnInfoClickedHandler;

		public void OnInfoClicked ()
		{
			var __h = OnInfoClickedHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		/// <summary>
		/// True only when neither handler is attached; a null value throws NullReferenceException.
		/// </summary>
		internal static bool __IsEmpty (IBannerClickListenerImplementor value)
		{
			return value.OnBannerClickedHandler == null && value.OnInfoClickedHandler == null;
		}
	}

}
