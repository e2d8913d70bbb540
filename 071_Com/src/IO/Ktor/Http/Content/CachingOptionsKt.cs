/*
 * Exposes static Java members for caching options on outgoing content: CachingProperty returns an
 * AttributeKey, and GetCaching and SetCaching form a getter and setter pair whose first argument
 * is the content they act on. Each call goes through _members.StaticMethods on the Java class, so
 * no instance is needed. Nothing is cached on the managed side, so every read asks Java again.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Ktor.Http.Content {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.ktor.http.content']/class[@name='CachingOptionsKt']"
	[Register ("io/ktor/http/content/CachingOptionsKt", DoNotGenerateAcw=true)]
	public sealed class CachingOptionsKt : global::Java.Lang.Object {

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps an existing Java object; there is no public constructor, and the Java members
		/// bound here are all static.
		/// </summary>
		internal CachingOptionsKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public static unsafe global::IO.Ktor.Util.AttributeKey CachingProperty {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.ktor.http.content']/class[@name='CachingOptionsKt']/method[@name='getCachingProperty' and count(parameter)=0]"
			[Register ("getCachingProperty", "()Lio/ktor/util/AttributeKey;", "")]
			get {
				const string __id = "getCachingProperty.()Lio/ktor/util/AttributeKey;";
				// A static call with no arguments; GetObject reuses the managed peer already bound
				// to the returned key, if one exists.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::IO.Ktor.Util.AttributeKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.ktor.http.content']/class[@name='CachingOptionsKt']/method[@name='getCaching' and count(parameter)=1 and parameter[1][@type='io.ktor.http.content.OutgoingContent']]"
		[Register ("getCaching", "(Lio/ktor/http/content/OutgoingContent;)Lio/ktor/http/content/CachingOptions;", "")]
		public static unsafe global::IO.Ktor.Http.Content.CachingOptions GetCaching (global::IO.Ktor.Http.Content.OutgoingContent obj)
		{
			// Key under which the method ID is cached in _members.
			const string __id = "getCaching.(Lio/ktor/http/content/OutgoingContent;)Lio/ktor/http/content/CachingOptions;";

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// obj is the content whose caching options are read; a null obj is sent as a null
				// reference, and Java decides what happens then.
				__args [0] = new global::Java.Interop.JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// If Java returns no options for obj, the result is null.
				return global::Java.Lang.Object.GetObject<IO.Ktor.Http.Content.CachingOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.ktor.http.content']/class[@name='CachingOptionsKt']/method[@name='setCaching' and count(parameter)=2 and parameter[1][@type='io.ktor.http.content.OutgoingContent'] and parameter[2][@type='io.ktor.http.content.CachingOptions']]"
		[Register ("setCaching", "(Lio/ktor/http/content/OutgoingContent;Lio/ktor/http/content/CachingOptions;)V", "")]
		public static unsafe void SetCaching (global::IO.Ktor.Http.Content.OutgoingContent obj, global::IO.Ktor.Http.Content.CachingOptions value)
		{
			const string __id = "setCaching.(Lio/ktor/http/content/OutgoingContent;Lio/ktor/http/content/CachingOptions;)V";

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				// A null value is sent as a null reference; what Java then records for obj is up
				// to the Java method.
				__args [1] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// Void static call; a later GetCaching reads whatever Java now holds for obj.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (obj);
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Ties this class to its Java class by JNI name, so the static calls above resolve there.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/ktor/http/content/CachingOptionsKt", typeof (IO.Ktor.Http.Content.CachingOptionsKt));
			}
}
