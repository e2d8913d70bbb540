/*
 * Presents a Java parser class to .NET code as a managed peer derived from Parser, with calls
 * crossing JNI in both directions. Managed callers reach Java through Parse and the static
 * ProcessManifest. Each turns its strings into JNI local references, invokes the Java method
 * through the shared _members table and then deletes those references. Java callers reach managed
 * code through the delegate from the parse handler method, whose callback turns JNI handles back
 * into managed values and calls Parse virtually, so a managed override runs. All class,
 * constructor and method lookups go through the static _members field.
 */
#pragma warning disable 1591
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform.resourceparse']/class[@name='DashParser']"
	[global::Android.Runtime.Register ("com/zentemex/zenrotra/lib6/comm/transform/resourceparse/DashParser", DoNotGenerateAcw=true)]
	public partial class DashParser : global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser {
		/// <summary>
		/// Holds the callback delegate for parse in a static field, so the delegate stays reachable
		/// while native code may still call it; the handler method below fills it on first request.
		/// </summary>
		static Delegate? cb_parse_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// The JNI class handle of the DashParser Java class, read from _members; it hides Parser's
		/// member of the same name, so code using this type gets this class and not the parent's.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Only the overridenMethods parameter in the constructor is annotated.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's own member table makes inherited code look up and invoke
			// methods on the DashParser Java class.
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Only the overridenMethods parameter in the constructor is annotated.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			// Paired with ThresholdType, this lets the runtime tell whether the object is exactly
			// this binding type or a managed subclass of it.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Only the overridenMethods parameter in the constructor is annotated.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this peer takes over the
		/// given JNI reference or leaves it with the caller.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Only the overridenMethods parameter in the constructor is annotated.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected DashParser (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Only the overridenMethods parameter in the constructor is annotated.")]
		public unsafe DashParser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when this peer is being built for a Java object that was
			// created first, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than DashParser means a managed subclass gets an instance
			// of its own Java class, which is what lets Java call back into its overrides.
			global::Java.Interop.JniObjectReference __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef makes this peer take over the returned local reference; the handle
			// has to be in place before FinishCreateInstance completes construction against this
			// peer.
			SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Named in the Register attribute on Parse; the runtime asks for it when a managed
		/// override of parse must be reachable from Java.
		/// </summary>
		private static Delegate GetParse_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_parse_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_parse_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Parse_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_parse_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_Parse_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_resource, IntPtr native_parentResource, IntPtr native_lastManifest)
		{
			// DoNotTransfer leaves every incoming JNI reference owned by the Java caller;
			// GetObject yields the managed peer for native__this.
			global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.DashParser __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.DashParser> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? resource = global::Android.Runtime.JNIEnv.GetString (native_resource, JniHandleOwnership.DoNotTransfer);
			string? parentResource = global::Android.Runtime.JNIEnv.GetString (native_parentResource, JniHandleOwnership.DoNotTransfer);
			string? lastManifest = global::Android.Runtime.JNIEnv.GetString (native_lastManifest, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so a managed subclass override of Parse receives the converted
			// strings.
			__this.Parse (resource, parentResource, lastManifest);
		}

#pragma warning disable 0169
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Only the overridenMethods parameter in the constructor is annotated.")]
		[global::Android.Runtime.Register ("parse", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetParse_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2046:'RequiresUnreferenceCode' annotations must match across all interface implementations or overrides.", Justification = "https://github.com/xamarin/xamarin-android/issues/8724")]
		public override unsafe void Parse (string? resource, string? parentResource, string? lastManifest)
		{
			// Each string becomes a new JNI local reference; the per-thread local reference table
			// is limited, so all three are freed in the finally block.
			IntPtr native_resource = global::Android.Runtime.JNIEnv.NewString (resource);
			IntPtr native_parentResource = global::Android.Runtime.JNIEnv.NewString (parentResource);
			IntPtr native_lastManifest = global::Android.Runtime.JNIEnv.NewString (lastManifest);
			try {
				// The three arguments go in the order of the Java signature: resource,
				// parentResource, lastManifest.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_resource);
				__args [1] = new JniArgumentValue (native_parentResource);
				__args [2] = new JniArgumentValue (native_lastManifest);
				// If the runtime type is a managed subclass, _members makes this a non-virtual
				// call to the Java method, so base.Parse from an override does not loop back into
				// the override.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("parse.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs even when the Java method throws, so a failed call leaks no local
				// reference.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_resource);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_parentResource);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_lastManifest);
			}
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform.resourceparse']/class[@name='DashParser']/method[@name='access$processManifest' and count(parameter)=3 and parameter[1][@type='com.zentemex.zenrotra.lib6.comm.transform.resourceparse.DashParser'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("access$processManifest", "(Lcom/zentemex/zenrotra/lib6/comm/transform/resourceparse/DashParser;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void ProcessManifest (global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.DashParser? _this, string? resource, string? response)
		{
			// Calls the Java static method named in the Register attribute, passing the instance
			// explicitly as its first argument.
			IntPtr native_resource = global::Android.Runtime.JNIEnv.NewString (resource);
			IntPtr native_response = global::Android.Runtime.JNIEnv.NewString (response);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null _this is sent to Java as a null reference (IntPtr.Zero).
				__args [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : _this.Handle);
				__args [1] = new JniArgumentValue (native_resource);
				__args [2] = new JniArgumentValue (native_response);
				_members.StaticMethods.InvokeVoidMethod ("access$processManifest.(Lcom/zentemex/zenrotra/lib6/comm/transform/resourceparse/DashParser;Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_resource);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_response);
				// Keeps _this reachable until the Java call has returned, so collection cannot
				// release its handle while the call still uses it.
				GC.KeepAlive (_this);
			}
		}

		/// <summary>
		/// Binds the Java class name to this managed type once, when the type initializes; every
		/// lookup above reads from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/zentemex/zenrotra/lib6/comm/transform/resourceparse/DashParser", typeof (DashParser));
	}
}
