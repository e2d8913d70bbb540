/*
 * Managed wrappers for two Java parser classes and a companion type, both extending Parser, so
 * that C# code can create these Java objects and call their parse methods through JNI. Each class
 * has its own static peer-member table, which resolves the Java class and caches method IDs. Calls
 * from C# turn strings into JNI local references, invoke the Java virtual method, and release the
 * references. Java can call back into C# through a registered connector: it builds a delegate
 * once, and that delegate finds the managed instance, converts the arguments and calls the virtual
 * Parse or Resource member.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform.resourceparse']/class[@name='HlsParser']"
	[Register("com/zentemex/zenrotra/lib6/comm/transform/resourceparse/HlsParser", DoNotGenerateAcw = true)]
	public class HlsParser : global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform.resourceparse']/class[@name='HlsParser.Companion']"
		[Register ("com/zentemex/zenrotra/lib6/comm/transform/resourceparse/HlsParser$Companion", DoNotGenerateAcw = true)]
		public sealed class Companion : global::Java.Lang.Object
		{
			/// <summary>
			/// Peer table tied to the nested Java class name; every handle lookup and constructor
			/// call in Companion goes through it, not through the outer class's table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/zentemex/zenrotra/lib6/comm/transform/resourceparse/HlsParser$Companion", typeof (Companion));

			/// <summary>
			/// Raw JNI class handle, for code that needs the jclass directly rather than an
			/// instance.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Overriding this makes the base Java.Lang.Object use Companion's own table when it
			/// resolves members for this instance.
			/// </summary>
			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// The runtime compares the instance's type with these threshold values to decide
			/// whether a call can be dispatched through Java as a normal virtual call.
			/// </summary>
			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java reference without creating a new Java object; transfer says
			/// whether this wrapper takes ownership of that reference.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform.resourceparse']/class[@name='HlsParser.Companion']/constructor[@name='HlsParser.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// JNI signature of the Java constructor, which takes one marker argument and
				// returns void.
				const string __id = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";

				// A nonzero handle means a Java object is already bound to this instance, so
				// creating a second one here would leave two Java objects for one wrapper.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null marker is passed to Java as a null reference (IntPtr.Zero) rather
					// than failing.
					__args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : _constructor_marker.Handle);
					// StartCreateInstance allocates the Java object, SetHandle binds it to this
					// wrapper and takes over the local reference, and FinishCreateInstance then
					// runs the Java constructor; the handle has to be set before the constructor
					// runs so that callbacks made during construction can find this wrapper.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps the marker wrapper reachable until the JNI call returns, so its handle
					// cannot be finalized while Java is still reading it.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}
		}

		/// <summary>
		/// HlsParser's own peer table, separate from the nested Companion's and from the base
		/// Parser's, so method IDs are looked up on the right Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zentemex/zenrotra/lib6/comm/transform/resourceparse/HlsParser", typeof (HlsParser));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists, for example one returned
		/// from Java code.
		/// </summary>
		protected HlsParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform.resourceparse']/class[@name='HlsParser']/constructor[@name='HlsParser' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe HlsParser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// Same guard as in Companion: a handle that is already set means the Java object
			// exists and is already bound to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// The no-argument form passes null arguments; otherwise it follows the same three
			// steps of allocate, bind and construct.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached in a static field so the delegate is built only once and stays reachable while
		/// Java holds its native entry point.
		/// </summary>
		unsafe static Delegate? cb_getResource;

		/// <summary>
		/// Named in the Register attribute on the Resource getter; the runtime calls it to get the
		/// function that Java invokes for getResource.
		/// </summary>
		static Delegate GetGetResourceHandler ()
		{
			if (cb_getResource == null)
				cb_getResource = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetResource));
			return cb_getResource;
		}

		/// <summary>
		/// Entry point when Java calls getResource on an object backed by a managed subclass: it
		/// finds the wrapper and returns a new Java string made from the virtual Resource property.
		/// </summary>
		static IntPtr n_GetResource (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because Java still owns the this reference; the wrapper only borrows
			// it.
			var __this = global::Java.Lang.Object.GetObject<HlsParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Resource);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform.resourceparse']/class[@name='HlsParser']/method[@name='getResource' and count(parameter)=0]"
		public virtual unsafe string? Resource {
			[Register ("getResource", "()Ljava/lang/String;", "GetGetResourceHandler")]
			get {
				// The key combines method name and signature to look up the cached method ID; the
				// result comes back as a local reference to a Java string.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getResource.()Ljava/lang/String;", this, null);
				// Converts to a C# string and releases the local reference; a null Java string
				// yields null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same caching role as cb_getResource, for the three-string parse callback.
		/// </summary>
		static Delegate? cb_parse_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;

		static Delegate GetParse_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_parse_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_parse_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_Parse_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_));
			return cb_parse_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridges a Java parse call into the managed virtual Parse, so a C# subclass override
		/// receives the call with ordinary strings.
		/// </summary>
		static void n_Parse_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_resource, IntPtr native_parentResource, IntPtr native_lastManifest)
		{
			var __this = global::Java.Lang.Object.GetObject<HlsParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Each argument is borrowed from Java's frame, so the conversions do not delete the
			// references.
			var resource = JNIEnv.GetString (native_resource, JniHandleOwnership.DoNotTransfer);
			var parentResource = JNIEnv.GetString (native_parentResource, JniHandleOwnership.DoNotTransfer);
			var lastManifest = JNIEnv.GetString (native_lastManifest, JniHandleOwnership.DoNotTransfer);
			__this.Parse (resource, parentResource, lastManifest);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform.resourceparse']/class[@name='HlsParser']/method[@name='parse' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("parse", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetParse_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe void Parse (string? resource, string? parentResource, string? lastManifest)
		{
			// Signature of parse: three String parameters and a void return.
			const string __id = "parse.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
			// Each argument becomes a new JNI local reference, and a null C# string gives a null
			// reference; all three are created before the try block.
			IntPtr native_resource = JNIEnv.NewString (resource);
			IntPtr native_parentResource = JNIEnv.NewString (parentResource);
			IntPtr native_lastManifest = JNIEnv.NewString (lastManifest);
			try {
				// Argument order must match the Java signature: resource, parentResource, then
				// lastManifest.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_resource);
				__args [1] = new JniArgumentValue (native_parentResource);
				__args [2] = new JniArgumentValue (native_lastManifest);
				// Dispatches through Java, so a Java subclass's override of parse runs; when a
				// managed subclass calls base.Parse, the threshold check makes this call reach
				// Java's implementation instead of calling back into the override.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Local references are released even if the Java call throws, so repeated calls do
				// not fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_resource);
				JNIEnv.DeleteLocalRef (native_parentResource);
				JNIEnv.DeleteLocalRef (native_lastManifest);
			}
		}
	}

    // Metadata.xml XPath class reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform.resourceparse']/class[@name='ManifestParser']"
	[Register("com/zentemex/zenrotra/lib6/comm/transform/resourceparse/ManifestParser", DoNotGenerateAcw = true)]
	public class ManifestParser : global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser
	{
		/// <summary>
		/// Peer table for ManifestParser, kept separate from HlsParser's so the parse method ID is
		/// resolved on ManifestParser's Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zentemex/zenrotra/lib6/comm/transform/resourceparse/ManifestParser", typeof (ManifestParser));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java ManifestParser reference; no Java constructor runs.
		/// </summary>
		protected ManifestParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform.resourceparse']/class[@name='ManifestParser']/constructor[@name='ManifestParser' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ManifestParser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// Skips construction when the Java object is already bound, as in HlsParser.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// ManifestParser keeps its own delegate cache because static fields are not shared with
		/// HlsParser.
		/// </summary>
		static Delegate? cb_parse_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;

		static Delegate GetParse_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_parse_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_parse_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_Parse_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_));
			return cb_parse_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed bridge for parse, the same as HlsParser's but resolving the wrapper as a
		/// ManifestParser.
		/// </summary>
		static void n_Parse_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_resource, IntPtr native_parentResource, IntPtr native_lastManifest)
		{
			var __this = global::Java.Lang.Object.GetObject<ManifestParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var resource = JNIEnv.GetString (native_resource, JniHandleOwnership.DoNotTransfer);
			var parentResource = JNIEnv.GetString (native_parentResource, JniHandleOwnership.DoNotTransfer);
			var lastManifest = JNIEnv.GetString (native_lastManifest, JniHandleOwnership.DoNotTransfer);
			// The call is virtual, so a managed subclass override of Parse receives it.
			__this.Parse (resource, parentResource, lastManifest);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform.resourceparse']/class[@name='ManifestParser']/method[@name='parse' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("parse", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetParse_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe void Parse (string? resource, string? parentResource, string? lastManifest)
		{
			const string __id = "parse.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
			// These local references are released in the finally block below, whether or not the
			// Java call succeeds.
			IntPtr native_resource = JNIEnv.NewString (resource);
			IntPtr native_parentResource = JNIEnv.NewString (parentResource);
			IntPtr native_lastManifest = JNIEnv.NewString (lastManifest);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_resource);
				__args [1] = new JniArgumentValue (native_parentResource);
				__args [2] = new JniArgumentValue (native_lastManifest);
				// Runs Java's parse with the three arguments in signature order.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the local references so that repeated calls on one thread do not run out
				// of local reference slots.
				JNIEnv.DeleteLocalRef (native_resource);
				JNIEnv.DeleteLocalRef (native_parentResource);
				JNIEnv.DeleteLocalRef (native_lastManifest);
			}
		}
	}
}
