/*
 * Presents the Java LocationHeaderParser class to .NET code as a managed peer derived from Parser.
 * Managed calls to Parse turn their three strings into JNI local references, invoke the Java
 * method through the shared _members table and free those references. Java calls to parse reach
 * managed code through the delegate from the handler method, whose callback converts the JNI
 * handles and calls Parse virtually, so a managed override runs. All class, constructor and method
 * lookups go through the static _members field.
 */
#pragma warning disable 1591
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform.resourceparse']/class[@name='LocationHeaderParser']"
	[global::Android.Runtime.Register ("com/zentemex/zenrotra/lib6/comm/transform/resourceparse/LocationHeaderParser", DoNotGenerateAcw=true)]
	public partial class LocationHeaderParser : global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser {
		/// <summary>
		/// Holds the parse callback delegate in a static field so it stays reachable for native
		/// callers; it is created on first request.
		/// </summary>
		static Delegate? cb_parse_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// The JNI class handle for LocationHeaderParser, taken from _members; it hides the
		/// same-named member of Parser.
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
			// Makes inherited code resolve methods against this Java class rather than the
			// parent's.
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Only the overridenMethods parameter in the constructor is annotated.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			// Paired with ThresholdType, this lets the runtime tell an exact instance of this
			// binding from a managed subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Only the overridenMethods parameter in the constructor is annotated.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this peer takes over the
		/// reference it is given.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Only the overridenMethods parameter in the constructor is annotated.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected LocationHeaderParser (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Only the overridenMethods parameter in the constructor is annotated.")]
		public unsafe LocationHeaderParser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when this peer is being built for a Java object created
			// first, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// Using GetType() means a managed subclass gets an instance of its own Java class, so
			// Java can call its overrides.
			global::Java.Interop.JniObjectReference __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The peer takes over the new local reference here, before FinishCreateInstance
			// completes construction.
			SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Named in the Register attribute on Parse; the runtime requests it when a managed
		/// override of parse must be callable from Java, and the delegate is built once and reused.
		/// </summary>
		private static Delegate GetParse_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_parse_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_parse_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Parse_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_parse_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_Parse_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_resource, IntPtr native_parentResource, IntPtr native_lastManifest)
		{
			// DoNotTransfer leaves the incoming references owned by the Java caller.
			global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.LocationHeaderParser __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.LocationHeaderParser> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? resource = global::Android.Runtime.JNIEnv.GetString (native_resource, JniHandleOwnership.DoNotTransfer);
			string? parentResource = global::Android.Runtime.JNIEnv.GetString (native_parentResource, JniHandleOwnership.DoNotTransfer);
			string? lastManifest = global::Android.Runtime.JNIEnv.GetString (native_lastManifest, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually, so a managed subclass override of Parse handles the call.
			__this.Parse (resource, parentResource, lastManifest);
		}

#pragma warning disable 0169
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Only the overridenMethods parameter in the constructor is annotated.")]
		[global::Android.Runtime.Register ("parse", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetParse_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2046:'RequiresUnreferenceCode' annotations must match across all interface implementations or overrides.", Justification = "https://github.com/xamarin/xamarin-android/issues/8724")]
		public override unsafe void Parse (string? resource, string? parentResource, string? lastManifest)
		{
			// Each string becomes a JNI local reference; the local reference table is limited, so
			// all three are released in the finally block.
			IntPtr native_resource = global::Android.Runtime.JNIEnv.NewString (resource);
			IntPtr native_parentResource = global::Android.Runtime.JNIEnv.NewString (parentResource);
			IntPtr native_lastManifest = global::Android.Runtime.JNIEnv.NewString (lastManifest);
			try {
				// The argument order follows the Java signature: resource, parentResource,
				// lastManifest.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_resource);
				__args [1] = new JniArgumentValue (native_parentResource);
				__args [2] = new JniArgumentValue (native_lastManifest);
				// For a managed subclass, _members issues a non-virtual call, so base.Parse does
				// not recurse into the override.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("parse.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs even if the Java method throws, so no local reference leaks.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_resource);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_parentResource);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_lastManifest);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Ties the Java class name to this managed type when the type initializes; every lookup in
		/// this class reads from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/zentemex/zenrotra/lib6/comm/transform/resourceparse/LocationHeaderParser", typeof (LocationHeaderParser));
	}
}
