/*
 * Wraps a Java value that holds a cache-control setting and an expiry date, together with the
 * component and copy methods of the Kotlin data-class pattern. Instances come either from the
 * public constructors, which create the Java object and bind its handle to this peer, or from the
 * runtime, which wraps an existing Java object through the internal constructor. Each getter and
 * method crosses into Java through the static _members table and wraps the returned reference as a
 * managed peer. No field values are kept on the managed side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Ktor.Http.Content {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.ktor.http.content']/class[@name='CachingOptions']"
	[Register ("io/ktor/http/content/CachingOptions", DoNotGenerateAcw=true)]
	public sealed class CachingOptions : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of the Java class, resolved through _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base type this class's member table, so inherited calls resolve against
			// this Java class and not a base class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType tell the base type which Java class and managed
			// type this binding stands for.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; new objects come only from the two public constructors
		/// below.
		/// </summary>
		internal CachingOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.ktor.http.content']/class[@name='CachingOptions']/constructor[@name='CachingOptions' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CachingOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the handle is already set, which happens when the runtime
			// activates this peer for an object built on the Java side.
			if (((global::IO.Ktor.Http.Content.CachingOptions) this).Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// Takes ownership of the new local reference before FinishCreateInstance runs the
				// Java constructor.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.ktor.http.content']/class[@name='CachingOptions']/constructor[@name='CachingOptions' and count(parameter)=2 and parameter[1][@type='io.ktor.http.CacheControl'] and parameter[2][@type='io.ktor.util.date.GMTDate']]"
		[Register (".ctor", "(Lio/ktor/http/CacheControl;Lio/ktor/util/date/GMTDate;)V", "")]
		public unsafe CachingOptions (global::IO.Ktor.Http.CacheControl cacheControl, global::IO.Ktor.Util.Date.GMTDate expires) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::IO.Ktor.Http.Content.CachingOptions) this).Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// A null argument reaches Java as a null reference; whether that is accepted is
				// decided by the Java constructor.
				__args [0] = new global::Java.Interop.JniArgumentValue ((cacheControl == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cacheControl).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((expires == null) ? IntPtr.Zero : ((global::Java.Lang.Object) expires).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/ktor/http/CacheControl;Lio/ktor/util/date/GMTDate;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/ktor/http/CacheControl;Lio/ktor/util/date/GMTDate;)V", this, __args);
			} finally {
				// Keeps both arguments alive until the Java call returns, since __args holds only
				// their raw handles.
				global::System.GC.KeepAlive (cacheControl);
				global::System.GC.KeepAlive (expires);
			}
		}

		public unsafe global::IO.Ktor.Http.CacheControl CacheControl {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.ktor.http.content']/class[@name='CachingOptions']/method[@name='getCacheControl' and count(parameter)=0]"
			[Register ("getCacheControl", "()Lio/ktor/http/CacheControl;", "")]
			get {
				const string __id = "getCacheControl.()Lio/ktor/http/CacheControl;";
				// Calls this exact Java getter non-virtually; because the class is sealed, no
				// managed override can exist.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject returns the managed peer already bound to the returned Java object, or
				// wraps it in a new one, and frees the local reference; a null Java result becomes
				// null.
				return global::Java.Lang.Object.GetObject<global::IO.Ktor.Http.CacheControl> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::IO.Ktor.Util.Date.GMTDate Expires {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.ktor.http.content']/class[@name='CachingOptions']/method[@name='getExpires' and count(parameter)=0]"
			[Register ("getExpires", "()Lio/ktor/util/date/GMTDate;", "")]
			get {
				const string __id = "getExpires.()Lio/ktor/util/date/GMTDate;";
				// Reads the expiry date the same way CacheControl reads its value, making a fresh
				// Java call on each access.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Ktor.Util.Date.GMTDate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.ktor.http.content']/class[@name='CachingOptions']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Lio/ktor/http/CacheControl;", "")]
		public unsafe global::IO.Ktor.Http.CacheControl Component1 ()
		{
			const string __id = "component1.()Lio/ktor/http/CacheControl;";
			// By Kotlin's data-class convention, component1 and component2 yield the first and
			// second constructor values: the cache control and the expiry date.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Ktor.Http.CacheControl> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.ktor.http.content']/class[@name='CachingOptions']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Lio/ktor/util/date/GMTDate;", "")]
		public unsafe global::IO.Ktor.Util.Date.GMTDate Component2 ()
		{
			const string __id = "component2.()Lio/ktor/util/date/GMTDate;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Ktor.Util.Date.GMTDate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.ktor.http.content']/class[@name='CachingOptions']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='io.ktor.http.CacheControl'] and parameter[2][@type='io.ktor.util.date.GMTDate']]"
		[Register ("copy", "(Lio/ktor/http/CacheControl;Lio/ktor/util/date/GMTDate;)Lio/ktor/http/content/CachingOptions;", "")]
		public unsafe global::IO.Ktor.Http.Content.CachingOptions Copy (global::IO.Ktor.Http.CacheControl cacheControl, global::IO.Ktor.Util.Date.GMTDate expires)
		{
			// Asks Java for a new object built from the two given values; this instance stays
			// unchanged, and the result comes back as a separate peer.
			const string __id = "copy.(Lio/ktor/http/CacheControl;Lio/ktor/util/date/GMTDate;)Lio/ktor/http/content/CachingOptions;";

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((cacheControl == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cacheControl).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((expires == null) ? IntPtr.Zero : ((global::Java.Lang.Object) expires).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<IO.Ktor.Http.Content.CachingOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (cacheControl);
				global::System.GC.KeepAlive (expires);
			}
		}

		/// <summary>
		/// Ties this class to its Java class by JNI name; method IDs are looked up through it using
		/// the __id keys.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/ktor/http/content/CachingOptions", typeof (IO.Ktor.Http.Content.CachingOptions));
			}
}
