/*
 * Wraps a Java CdnConfig object: every member forwards across JNI to that Java instance, so the
 * values live on the Java side and each getter fetches them again on every access. You create a
 * config with the parameterless constructor or with a code. You then fill it through SetCode,
 * SetRequestMethod, SetRequestHeader, AddParser and SetTypeParser, and each of these returns a
 * CdnConfig so the calls can be chained. The getters wrap the Java strings, list, map and parser
 * object they receive as managed types. Strings passed in become temporary JNI local references,
 * which finally blocks release once each call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Cdn {

	/// <summary>
	/// <para>Configuration class. It represents what are the relevant endpoints that we have to calculate CDN-related information for, as well as how can we obtain these values</para>
	/// </summary>
	/// <java-name>com/zentemex/zenrotra/lib6/comm/transform/resourceparse/cdn/CdnConfig</java-name>
	[global::Android.Runtime.Register ("com/zentemex/zenrotra/lib6/comm/transform/resourceparse/cdn/CdnConfig", DoNotGenerateAcw=true)]
	public class CdnConfig : global::Java.Lang.Object {

		/// <summary>
		/// Resolves the Java class by its JNI name and caches the method IDs used by every call
		/// below. It is static, so all CdnConfig wrappers share it, and JniPeerMembers,
		/// ThresholdClass, ThresholdType and class_ref all read from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/zentemex/zenrotra/lib6/comm/transform/resourceparse/cdn/CdnConfig", typeof (CdnConfig));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared member cache; `new` hides the
		/// inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared member cache to the Java.Lang.Object base so that base-class machinery
		/// resolves members against this Java class; it is hidden from the debugger and editor
		/// completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base class which Java class and managed type this
		/// wrapper binds. Both come from the same cache, so they always describe one matching pair.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type recorded in the cache, which is CdnConfig itself because of the typeof
		/// in the initializer above.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java CdnConfig already exists and needs a managed wrapper. transfer decides
		/// whether the wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected CdnConfig (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform.resourceparse.cdn']/class[@name='CdnConfig']/constructor[@name='CdnConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CdnConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this instance, so
			// construction stops here instead of building a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance builds the Java object for the no-argument signature and is
			// given GetType() so a managed subclass is created as its own type. SetHandle binds
			// the result to this wrapper, and FinishCreateInstance completes construction; the
			// three calls must stay in this order.
			var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef lets the wrapper take over the new local reference, so nothing here
			// deletes it.
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform.resourceparse.cdn']/class[@name='CdnConfig']/constructor[@name='CdnConfig' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe CdnConfig (string? code) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The code string becomes a Java string held by a local reference; the finally block
			// frees it whether or not construction throws.
			IntPtr native_code = JNIEnv.NewString (code);
			try {
				// A one-slot stack buffer for the single constructor argument; its contents must
				// match the "(Ljava/lang/String;)V" signature used in both calls below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_code);
				var __id = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance gets the same signature and arguments, so construction
				// completes with the constructor that StartCreateInstance selected.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Freeing the local reference does not affect any reference the Java object keeps
				// to the string. Local references count against a limited JNI table, which is why
				// this delete is not skipped.
				JNIEnv.DeleteLocalRef (native_code);
			}
		}

		/// <java-name>getCode</java-name>
		public unsafe string? Code {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform.resourceparse.cdn']/class[@name='CdnConfig']/method[@name='getCode' and count(parameter)=0]"
			[Register ("getCode", "()Ljava/lang/String;", "")]
			get {
				// The key joins the Java method name and its JNI signature, and the member cache
				// uses it to find the method ID.
				const string __id = "getCode.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString turns the Java string into a managed string, and TransferLocalRef
				// makes it free the local reference returned by the call.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the parser list from the Java object on every access and wraps the returned
		/// java.util.List handle in a JavaList typed to CdnParsableResponseHeader.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Cdn.CdnParsableResponseHeader>? Parsers {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform.resourceparse.cdn']/class[@name='CdnConfig']/method[@name='getParsers' and count(parameter)=0]"
			[Register ("getParsers", "()Ljava/util/List;", "")]
			get {
				const string __id = "getParsers.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The new JavaList takes over the local reference, so a fresh wrapper is made on
				// each read.
				return global::Android.Runtime.JavaList<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Cdn.CdnParsableResponseHeader>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the request headers from the Java object on every access. The java.util.Map handle
		/// is wrapped as a JavaDictionary with string keys and values.
		/// </summary>
		public unsafe global::System.Collections.Generic.IDictionary<string, string>? RequestHeaders {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform.resourceparse.cdn']/class[@name='CdnConfig']/method[@name='getRequestHeaders' and count(parameter)=0]"
			[Register ("getRequestHeaders", "()Ljava/util/Map;", "")]
			get {
				const string __id = "getRequestHeaders.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// As with Parsers, the wrapper takes over the local reference returned by
				// getRequestMethod's sibling call, getRequestHeaders.
				return JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>getRequestMethod</java-name>
		public unsafe string? RequestMethod {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform.resourceparse.cdn']/class[@name='CdnConfig']/method[@name='getRequestMethod' and count(parameter)=0]"
			[Register ("getRequestMethod", "()Ljava/lang/String;", "")]
			get {
				// Same read path as Code, against getRequestMethod.
				const string __id = "getRequestMethod.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The Java return type is the CdnTypeParser interface. GetObject gives back a managed
		/// ICdnTypeParser for the returned handle: the existing implementation if there is one, or
		/// otherwise an invoker such as ICdnTypeParserInvoker that forwards calls to Java.
		/// </summary>
		public unsafe global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Cdn.ICdnTypeParser? TypeParser {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform.resourceparse.cdn']/class[@name='CdnConfig']/method[@name='getTypeParser' and count(parameter)=0]"
			[Register ("getTypeParser", "()Lcom/zentemex/zenrotra/lib6/comm/transform/resourceparse/cdn/CdnTypeParser;", "")]
			get {
				const string __id = "getTypeParser.()Lcom/zentemex/zenrotra/lib6/comm/transform/resourceparse/cdn/CdnTypeParser;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Cdn.ICdnTypeParser> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform.resourceparse.cdn']/class[@name='CdnConfig']/method[@name='addParser' and count(parameter)=1 and parameter[1][@type='com.zentemex.zenrotra.lib6.comm.transform.resourceparse.cdn.CdnParsableResponseHeader']]"
		[Register ("addParser", "(Lcom/zentemex/zenrotra/lib6/comm/transform/resourceparse/cdn/CdnParsableResponseHeader;)Lcom/zentemex/zenrotra/lib6/comm/transform/resourceparse/cdn/CdnConfig;", "")]
		public unsafe global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Cdn.CdnConfig? AddParser (global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Cdn.CdnParsableResponseHeader? parser)
		{
			// The key names addParser by its full signature, whose return type is CdnConfig; that
			// return value is what lets the setters chain.
			const string __id = "addParser.(Lcom/zentemex/zenrotra/lib6/comm/transform/resourceparse/cdn/CdnParsableResponseHeader;)Lcom/zentemex/zenrotra/lib6/comm/transform/resourceparse/cdn/CdnConfig;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null parser is sent as a Java null reference. Otherwise the wrapper's own JNI
				// handle is passed, so Java receives that same object rather than a converted
				// copy.
				__args [0] = new JniArgumentValue ((parser == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parser).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The returned Java CdnConfig is wrapped through GetObject, so a chained call goes
				// to whatever object the Java method returned.
				return global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Cdn.CdnConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps parser reachable until the JNI call has finished, so collection cannot
				// release its handle while Java is still using it.
				GC.KeepAlive (parser);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform.resourceparse.cdn']/class[@name='CdnConfig']/method[@name='setCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCode", "(Ljava/lang/String;)Lcom/zentemex/zenrotra/lib6/comm/transform/resourceparse/cdn/CdnConfig;", "")]
		public unsafe global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Cdn.CdnConfig? SetCode (string? code)
		{
			const string __id = "setCode.(Ljava/lang/String;)Lcom/zentemex/zenrotra/lib6/comm/transform/resourceparse/cdn/CdnConfig;";
			// The new code string is held by a local reference for the duration of the instance
			// call and is released in finally even if Java throws.
			IntPtr native_code = JNIEnv.NewString (code);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_code);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The result is wrapped the same way as in AddParser.
				return global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Cdn.CdnConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_code);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform.resourceparse.cdn']/class[@name='CdnConfig']/method[@name='setRequestHeader' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("setRequestHeader", "(Ljava/lang/String;Ljava/lang/String;)Lcom/zentemex/zenrotra/lib6/comm/transform/resourceparse/cdn/CdnConfig;", "")]
		public unsafe global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Cdn.CdnConfig? SetRequestHeader (string? key, string? value)
		{
			const string __id = "setRequestHeader.(Ljava/lang/String;Ljava/lang/String;)Lcom/zentemex/zenrotra/lib6/comm/transform/resourceparse/cdn/CdnConfig;";
			// Both strings are converted before the try. Their slots in __args must follow the
			// (key, value) order of the Java signature.
			IntPtr native_key = JNIEnv.NewString (key);
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue (native_value);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Cdn.CdnConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both local references are released even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_key);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform.resourceparse.cdn']/class[@name='CdnConfig']/method[@name='setRequestMethod' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setRequestMethod", "(Ljava/lang/String;)Lcom/zentemex/zenrotra/lib6/comm/transform/resourceparse/cdn/CdnConfig;", "")]
		public unsafe global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Cdn.CdnConfig? SetRequestMethod (string? requestMethod)
		{
			const string __id = "setRequestMethod.(Ljava/lang/String;)Lcom/zentemex/zenrotra/lib6/comm/transform/resourceparse/cdn/CdnConfig;";
			// The method name is passed through as given; this wrapper does not check it before
			// Java receives it.
			IntPtr native_requestMethod = JNIEnv.NewString (requestMethod);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_requestMethod);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Cdn.CdnConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_requestMethod);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform.resourceparse.cdn']/class[@name='CdnConfig']/method[@name='setTypeParser' and count(parameter)=1 and parameter[1][@type='com.zentemex.zenrotra.lib6.comm.transform.resourceparse.cdn.CdnTypeParser']]"
		[Register ("setTypeParser", "(Lcom/zentemex/zenrotra/lib6/comm/transform/resourceparse/cdn/CdnTypeParser;)Lcom/zentemex/zenrotra/lib6/comm/transform/resourceparse/cdn/CdnConfig;", "")]
		public unsafe global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Cdn.CdnConfig? SetTypeParser (global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Cdn.ICdnTypeParser? typeParser)
		{
			const string __id = "setTypeParser.(Lcom/zentemex/zenrotra/lib6/comm/transform/resourceparse/cdn/CdnTypeParser;)Lcom/zentemex/zenrotra/lib6/comm/transform/resourceparse/cdn/CdnConfig;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null typeParser becomes a Java null. A non-null one is cast to
				// Java.Lang.Object to reach its handle, and that cast throws InvalidCastException
				// for an implementation that does not derive from Java.Lang.Object.
				__args [0] = new JniArgumentValue (typeParser == null ? IntPtr.Zero : ((global::Java.Lang.Object) typeParser).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Cdn.CdnConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps typeParser alive across the call, as AddParser does for its argument.
				GC.KeepAlive (typeParser);
			}
		}

	}
}
