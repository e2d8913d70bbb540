/*
 * Exposes the single static Java function getOffset-N3vl5Ow of "korlibs/time/TimezoneOffsetKt" to
 * C#. It passes one double in and returns one double through the shared _members table. The only
 * constructor is internal and takes an existing JNI handle, so callers outside this assembly
 * cannot create instances here and use the static method.
 */
using System;
using Android.Runtime;

namespace Korlibs.Time {

	// Metadata.xml XPath class reference: path="/api/package[@name='korlibs.time']/class[@name='TimezoneOffsetKt']"
	[global::Android.Runtime.Register ("korlibs/time/TimezoneOffsetKt", DoNotGenerateAcw=true)]
	public sealed class TimezoneOffsetKt : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of the "korlibs/time/TimezoneOffsetKt" class, read from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Used only to wrap a Java object that already exists; this class offers no public
		/// constructor.
		/// </summary>
		internal TimezoneOffsetKt (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Member table bound to the JNI class name; GetOffset looks up its method here.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("korlibs/time/TimezoneOffsetKt", typeof (TimezoneOffsetKt));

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


		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='TimezoneOffsetKt']/method[@name='getOffset-N3vl5Ow' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("getOffset-N3vl5Ow", "(D)D", "")]
		public static unsafe double GetOffset (double obj)
		{
			// The id must repeat the Java name exactly, including its suffix, together with the
			// "(D)D" signature, or the lookup in _members fails.
			const string __id = "getOffset-N3vl5Ow.(D)D";

			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (obj);
				// A static call with no instance handle; the argument goes in as a JNI double and
				// the result comes back unchanged.
				var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
				return __rm;
			} finally {
			}
		}
	}
}
