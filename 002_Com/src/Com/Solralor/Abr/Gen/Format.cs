/*
 * Makes the Java class com/solralor/abr/gen/Format usable from managed code, with Bitrate, Height
 * and Width as long properties plus Delete and a static GetCPtr. Managed calls go out through
 * _members as Java virtual calls. Each member also has a handler factory named in its Register
 * attribute, which builds a cached delegate to a static n_ method. A call arriving from Java finds
 * the managed peer and runs the managed member, so an override in a managed subclass is the one
 * that runs. SwigCMemOwn reads and writes a Java boolean field directly instead of calling a
 * method.
 */
using System;
using Android.Runtime;
using Java.Interop;


#nullable enable

namespace Com.Solralor.Abr.Gen {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solralor.abr.gen']/class[@name='Format']"
	[Register ("com/solralor/abr/gen/Format", DoNotGenerateAcw=true)]
	public class Format : Java.Lang.Object {

		/// <summary>
		/// Accesses the Java instance field swigCMemOwn of type boolean ("Z") on every get and set,
		/// with no caching on the managed side.
		/// </summary>
		[Register ("swigCMemOwn")]
		protected bool SwigCMemOwn {
			get { return _members.InstanceFields.GetBooleanValue ("swigCMemOwn.Z", this); }
			set { _members.InstanceFields.SetValue ("swigCMemOwn.Z", this, value); }
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Shared table of JNI lookups for the Java class Format, used by every call in this type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/abr/gen/Format", typeof (Format));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, with transfer deciding whether this wrapper takes
		/// ownership of it.
		/// </summary>
		protected Format (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe Format () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the handle is already set, which avoids making a second Java
			// object for this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The no-argument Java constructor ()V is used, so the argument pointer is null.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Forwards cPtr and cMemoryOwn unchanged to the Java (JZ)V constructor as a long and a
		/// boolean.
		/// </summary>
		[Register (".ctor", "(JZ)V", "")]
		protected unsafe Format (long cPtr, bool cMemoryOwn) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (cPtr);
			__args [1] = new JniArgumentValue (cMemoryOwn);
			var __r = _members.InstanceMethods.StartCreateInstance ("(JZ)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(JZ)V", this, __args);
		}

		/// <summary>
		/// Null until the runtime first asks for the getBitrate handler, and then reused for every
		/// later request.
		/// </summary>
		static Delegate? cb_getBitrate;
#pragma warning disable 0169
		static Delegate GetGetBitrateHandler ()
		{
			if (cb_getBitrate is null)
				cb_getBitrate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetBitrate);
			return cb_getBitrate;
		}

		/// <summary>
		/// Java calls this entry point through the cached delegate. It looks up the managed peer
		/// without taking over the reference and returns its Bitrate, which may be a subclass
		/// override.
		/// </summary>
		static long n_GetBitrate (nint jnienv, nint native__this)
		{
			var __this = GetObject<Com.Solralor.Abr.Gen.Format> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Bitrate;
		}
#pragma warning restore 0169

		static Delegate? cb_setBitrate_J;
#pragma warning disable 0169
		static Delegate GetSetBitrate_JHandler ()
		{
			if (cb_setBitrate_J is null)
				cb_setBitrate_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetBitrate_J);
			return cb_setBitrate_J;
		}

		/// <summary>
		/// Receives the Java long argument and assigns it through the managed Bitrate setter, so a
		/// managed override applies.
		/// </summary>
		static void n_SetBitrate_J (nint jnienv, nint native__this, long value)
		{
			var __this = GetObject<Com.Solralor.Abr.Gen.Format> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Bitrate = value;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.abr.gen']/class[@name='Format']/method[@name='getBitrate' and count(parameter)=0]"
		public virtual unsafe long Bitrate {
			[Register ("getBitrate", "()J", "GetGetBitrateHandler")]
			get {
				const string __id = "getBitrate.()J";
				// Uses virtual dispatch in Java, so when a managed subclass overrides getBitrate,
				// the call comes back through n_GetBitrate.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
			[Register ("setBitrate", "(J)V", "GetSetBitrate_JHandler")]
			set {
				const string __id = "setBitrate.(J)V";
				// The value is marshalled as a single JNI long argument in a one-slot stack
				// buffer.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_getHeight;
#pragma warning disable 0169
		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight is null)
				cb_getHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetHeight);
			return cb_getHeight;
		}

		/// <summary>
		/// Same pattern as n_GetBitrate, applied to the Height property.
		/// </summary>
		static long n_GetHeight (nint jnienv, nint native__this)
		{
			var __this = GetObject<Com.Solralor.Abr.Gen.Format> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Height;
		}
#pragma warning restore 0169

		static Delegate? cb_setHeight_J;
#pragma warning disable 0169
		static Delegate GetSetHeight_JHandler ()
		{
			if (cb_setHeight_J is null)
				cb_setHeight_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetHeight_J);
			return cb_setHeight_J;
		}

		/// <summary>
		/// Same pattern as n_SetBitrate_J, assigning Height on the managed peer.
		/// </summary>
		static void n_SetHeight_J (nint jnienv, nint native__this, long value)
		{
			var __this = GetObject<Com.Solralor.Abr.Gen.Format> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Height = value;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.abr.gen']/class[@name='Format']/method[@name='getHeight' and count(parameter)=0]"
		public virtual unsafe long Height {
			[Register ("getHeight", "()J", "GetGetHeightHandler")]
			get {
				const string __id = "getHeight.()J";
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
			[Register ("setHeight", "(J)V", "GetSetHeight_JHandler")]
			set {
				const string __id = "setHeight.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_getWidth;
#pragma warning disable 0169
		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth is null)
				cb_getWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetWidth);
			return cb_getWidth;
		}

		/// <summary>
		/// Same pattern as n_GetBitrate, applied to the Width property.
		/// </summary>
		static long n_GetWidth (nint jnienv, nint native__this)
		{
			var __this = GetObject<Com.Solralor.Abr.Gen.Format> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Width;
		}
#pragma warning restore 0169

		static Delegate? cb_setWidth_J;
#pragma warning disable 0169
		static Delegate GetSetWidth_JHandler ()
		{
			if (cb_setWidth_J is null)
				cb_setWidth_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetWidth_J);
			return cb_setWidth_J;
		}

		/// <summary>
		/// Same pattern as n_SetBitrate_J, assigning Width on the managed peer.
		/// </summary>
		static void n_SetWidth_J (nint jnienv, nint native__this, long value)
		{
			var __this = GetObject<Com.Solralor.Abr.Gen.Format> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Width = value;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.abr.gen']/class[@name='Format']/method[@name='getWidth' and count(parameter)=0]"
		public virtual unsafe long Width {
			[Register ("getWidth", "()J", "GetGetWidthHandler")]
			get {
				const string __id = "getWidth.()J";
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
			[Register ("setWidth", "(J)V", "GetSetWidth_JHandler")]
			set {
				const string __id = "setWidth.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_delete;
#pragma warning disable 0169
		static Delegate GetDeleteHandler ()
		{
			if (cb_delete is null)
				cb_delete = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Delete);
			return cb_delete;
		}

		/// <summary>
		/// Entry point for Java calls to delete, which runs the managed Delete on the peer so a
		/// subclass override takes effect.
		/// </summary>
		static void n_Delete (nint jnienv, nint native__this)
		{
			var __this = GetObject<Com.Solralor.Abr.Gen.Format> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Delete ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.abr.gen']/class[@name='Format']/method[@name='delete' and count(parameter)=0]"
		[Register ("delete", "()V", "GetDeleteHandler")]
		public virtual unsafe void Delete ()
		{
			// Calls the Java delete() with virtual dispatch; whatever it releases is decided on
			// the Java side.
			const string __id = "delete.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Passes obj's handle, or a null reference when obj is null, to the static Java getCPtr
		/// and returns the long it yields.
		/// </summary>
		[Register ("getCPtr", "(Lcom/solralor/abr/gen/Format;)J", "")]
		protected static unsafe long GetCPtr (global::Com.Solralor.Abr.Gen.Format? obj)
		{
			const string __id = "getCPtr.(Lcom/solralor/abr/gen/Format;)J";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.StaticMethods.InvokeInt64Method (__id, __args);
				return __rm;
			} finally {
				// Keeps obj reachable until the JNI call has finished, so its handle stays valid
				// during the call.
				global::System.GC.KeepAlive (obj);
			}
		}
	}
}
