/*
 * Wraps the Java class coil/request/ImageResult so that a result's drawable and request can be
 * read in either direction across JNI. Managed callers holding a plain Java instance go through
 * ImageResultInvoker. Its overrides look up the Java getters by name and signature and wrap the
 * local references they return. Java callers reaching a managed subclass go the other way. The
 * Register attributes on the abstract getters name connector methods, which build a delegate to a
 * native callback once and reuse it; that callback finds the managed object and returns a new
 * local handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Coil.Request {
	[global::Android.Runtime.Register ("coil/request/ImageResult", DoNotGenerateAcw=true)]
	public abstract class ImageResult : global::Java.Lang.Object {

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "making imhotep not sad")]
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ImageResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds the Java class name to this managed type; getters, callbacks and the constructor
		/// all resolve through this table, so the name must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("coil/request/ImageResult", typeof (ImageResult));
		static Delegate? cb_getDrawable;
		#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on Drawable; it creates the marshalling
		/// delegate on first use and keeps it in cb_getDrawable for later lookups.
		/// </summary>
		static Delegate GetGetDrawableHandler ()
		{
			if (cb_getDrawable == null)
				cb_getDrawable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDrawable);
			return cb_getDrawable;
		}

		static IntPtr n_GetDrawable (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed object behind native__this without taking ownership of that
			// reference, since Java still holds it, then returns its Drawable as a fresh local
			// reference for Java.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Coil.Request.ImageResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Drawable!);
		}
#pragma warning restore 0169

		public abstract global::Android.Graphics.Drawables.Drawable? Drawable {
			[global::Android.Runtime.Register ("getDrawable", "()Landroid/graphics/drawable/Drawable;", "GetGetDrawableHandler")] get;
		}

		static Delegate? cb_getRequest;
		#pragma warning disable 0169
		static Delegate GetGetRequestHandler ()
		{
			if (cb_getRequest == null)
				cb_getRequest = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRequest);
			return cb_getRequest;
		}

		static IntPtr n_GetRequest (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Coil.Request.ImageResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Request);
		}
#pragma warning restore 0169

		public abstract global::Coil.Request.ImageRequest? Request {
			[global::Android.Runtime.Register ("getRequest", "()Lcoil/request/ImageRequest;", "GetGetRequestHandler")] get;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "making imhotep not sad")]
		[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe ImageResult (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A subclass being built from the Java side already has a handle here, so a second
			// Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One JNI argument slot on the stack for the marker; a null marker is passed as a
				// null Java reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
				// Passing GetType() lets a managed subclass create an instance of its own Java
				// class. SetHandle must take the new local reference before FinishCreateInstance
				// runs the Java constructor on this object.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
			} finally {
				// Only the marker's raw handle went into the argument slot, so the marker is kept
				// reachable until the JNI calls have finished.
				global::System.GC.KeepAlive (_constructor_marker);
			}
		}

	}

	/// <summary>
	/// Concrete subclass that wraps Java ImageResult objects having no managed subclass; its
	/// getters call the Java methods instead of managed code.
	/// </summary>
	[global::Android.Runtime.Register ("coil/request/ImageResult", DoNotGenerateAcw=true)]
	internal class ImageResultInvoker : ImageResult {

		public ImageResultInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("coil/request/ImageResult", typeof (ImageResultInvoker));

		[global::Android.Runtime.Register ("getDrawable", "()Landroid/graphics/drawable/Drawable;", "GetGetDrawableHandler")]
		public override unsafe global::Android.Graphics.Drawables.Drawable? Drawable {
			get {
				const string __id = "getDrawable.()Landroid/graphics/drawable/Drawable;";
				// Dispatches virtually on the Java object, so the concrete Java class's
				// getDrawable runs; the id is the method name and JNI signature joined by a dot.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper, which
				// releases it; a null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("getRequest", "()Lcoil/request/ImageRequest;", "GetGetRequestHandler")]
		public override unsafe global::Coil.Request.ImageRequest? Request {
			get {
				const string __id = "getRequest.()Lcoil/request/ImageRequest;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Coil.Request.ImageRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
