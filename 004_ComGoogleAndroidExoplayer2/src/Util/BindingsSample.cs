/*
 * Exposes a Java color-parsing class to C# by forwarding calls through JNI. Both static methods
 * follow one pattern: copy the managed string into a JNI local reference, pass it in a one-slot
 * argument buffer to the named Java static method, return the int it yields, and delete the local
 * reference whether the call returns or throws. Every lookup goes through the single static
 * _members table, which binds this type to the Java class name. The handle and type properties
 * read from that same table, so the registration and the calls share one source.
 */
using System;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2.Util {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.util']/class[@name='ColorParser']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/util/ColorParser", DoNotGenerateAcw=true)]
	public sealed class ColorParser : global::Java.Lang.Object {

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared member table for use by other
		/// binding code in the assembly.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Thrown in generated code.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1511:Use ArgumentException throw helper", Justification = "Thrown in generated code.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the shared static table, so every instance reports the same Java peer
			// members.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Thrown in generated code.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1511:Use ArgumentException throw helper", Justification = "Thrown in generated code.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Same class handle as class_ref, handed to the Java.Lang.Object base so it knows
			// which Java class this managed type maps to.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Thrown in generated code.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1511:Use ArgumentException throw helper", Justification = "Thrown in generated code.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed counterpart of ThresholdClass: the type that was registered together with
			// the Java class name in the member table.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object reference; transfer tells the base class who owns, and
		/// must release, that reference.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Thrown in generated code.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1511:Use ArgumentException throw helper", Justification = "Thrown in generated code.")]
		internal ColorParser (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Created once per type; the JNI method keys used below are resolved against the Java
		/// class named here.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/google/android/exoplayer2/util/ColorParser", typeof (ColorParser));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.util']/class[@name='ColorParser']/method[@name='parseCssColor' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("parseCssColor", "(Ljava/lang/String;)I", "")]
		public static unsafe int ParseCssColor (string? colorExpression)
		{
			// Creates a JNI local reference holding a Java copy of the string; it must be freed
			// explicitly, which the finally block does.
			IntPtr native_colorExpression = global::Android.Runtime.JNIEnv.NewString (colorExpression);
			try {
				// One argument slot, matching the single String parameter in the descriptor; the
				// stack buffer lives until this method returns, which outlasts the Java call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_colorExpression);
				// The key joins the Java method name and its JNI descriptor: one String in, int
				// out.
				var __rm = _members.StaticMethods.InvokeInt32Method ("parseCssColor.(Ljava/lang/String;)I", __args);
				return __rm;
			} finally {
				// Runs after the int is returned or after an exception propagates, so the local
				// reference is released on both paths.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_colorExpression);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.util']/class[@name='ColorParser']/method[@name='parseTtmlColor' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("parseTtmlColor", "(Ljava/lang/String;)I", "")]
		public static unsafe int ParseTtmlColor (string? colorExpression)
		{
			// Same marshalling as ParseCssColor; only the Java method name in the key differs.
			IntPtr native_colorExpression = global::Android.Runtime.JNIEnv.NewString (colorExpression);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_colorExpression);
				var __rm = _members.StaticMethods.InvokeInt32Method ("parseTtmlColor.(Ljava/lang/String;)I", __args);
				return __rm;
			} finally {
				// Frees the local reference created above on every exit path.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_colorExpression);
			}
		}

	}
}
