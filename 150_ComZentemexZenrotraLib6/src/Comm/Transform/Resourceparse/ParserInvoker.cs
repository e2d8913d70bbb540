/*
 * Concrete wrapper for Java objects of the abstract Parser class that have no managed subclass, so
 * managed code can hold them as a Parser and call Parse. Its only work is to forward Parse to the
 * Java object through JNI.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse {
	/// <java-name>com/zentemex/zenrotra/lib6/comm/transform/resourceparse/Parser</java-name>
	[global::Android.Runtime.Register("com/zentemex/zenrotra/lib6/comm/transform/resourceparse/Parser", DoNotGenerateAcw=true)]
	internal class ParserInvoker : global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Parser {
		/// <summary>
		/// Member cache keyed to the Java Parser class and registered with ParserInvoker as its
		/// managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zentemex/zenrotra/lib6/comm/transform/resourceparse/Parser", typeof (ParserInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// The only constructor: it wraps an existing Java Parser handle, and transfer decides
		/// ownership of that reference.
		/// </summary>
		public ParserInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		[Register ("parse", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetParse_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe void Parse (string? resource, string? parentResource, string? lastManifest)
		{
			const string __id = "parse.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
			// All three strings are converted before the try; the finally block frees their local
			// references even if Java throws.
			IntPtr native_resource = JNIEnv.NewString (resource);
			IntPtr native_parentResource = JNIEnv.NewString (parentResource);
			IntPtr native_lastManifest = JNIEnv.NewString (lastManifest);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_resource);
				__args [1] = new JniArgumentValue (native_parentResource);
				__args [2] = new JniArgumentValue (native_lastManifest);
				// InvokeAbstractVoidMethod makes a virtual call, so the Java subclass's parse
				// implementation runs. The arguments go in the order resource, parentResource,
				// lastManifest.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_resource);
				JNIEnv.DeleteLocalRef (native_parentResource);
				JNIEnv.DeleteLocalRef (native_lastManifest);
			}
		}

	}
}
