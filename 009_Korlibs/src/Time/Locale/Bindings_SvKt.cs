/*
 * Gives managed code a single static Java method of the Java class korlibs/time/locale/SvKt, which
 * takes a KlockLocale.Companion and returns a SwedishKlockLocale.Companion. The static _members
 * table is keyed to that Java class name. The peer properties hand that table and the class handle
 * to the Java.Lang.Object machinery, and GetSwedish uses the table's StaticMethods to make the JNI
 * call and wrap the reference that comes back.
 */
using System;
using System.Collections.Concurrent;
using Android.Runtime;
using Java.Interop;

namespace Korlibs.Time.Locale {
	// Metadata.xml XPath class reference: path="/api/package[@name='korlibs.time.locale']/class[@name='SvKt']"
	[global::Android.Runtime.Register ("korlibs/time/locale/SvKt", DoNotGenerateAcw=true)]
	public sealed class SvKt : global::Java.Lang.Object {

		/// <summary>
		/// One table for this managed type, resolved from the JNI class name; the
		/// name-and-signature strings below are looked up through it, so the class name must match
		/// the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("korlibs/time/locale/SvKt", typeof (SvKt));

		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnienv path useful for generated code only")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "jnienv path useful for generated code only")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnienv path useful for generated code only")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "jnienv path useful for generated code only")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnienv path useful for generated code only")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "jnienv path useful for generated code only")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer says whether this wrapper takes
		/// over the JNI reference or leaves it with the caller.
		/// </summary>
		internal SvKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time.locale']/class[@name='SvKt']/method[@name='getSwedish' and count(parameter)=1 and parameter[1][@type='korlibs.time.KlockLocale.Companion']]"
		[global::Android.Runtime.Register ("getSwedish", "(Lkorlibs/time/KlockLocale$Companion;)Lkorlibs/time/locale/SwedishKlockLocale$Companion;", "")]
		public static unsafe global::Korlibs.Time.Locale.SwedishKlockLocale.Companion GetSwedish (global::Korlibs.Time.KlockLocale.Companion? obj)
		{
			// Method name and JNI signature joined by a dot; if the signature does not match the
			// Java method exactly, the lookup fails when the call is made.
			const string __id = "getSwedish.(Lkorlibs/time/KlockLocale$Companion;)Lkorlibs/time/locale/SwedishKlockLocale$Companion;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null companion is not rejected here; it is passed to Java as a null reference
				// (IntPtr.Zero).
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef hands the local reference from the call to the returned
				// wrapper, which owns it from then on; the ! adds no runtime check, so a null Java
				// result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Korlibs.Time.Locale.SwedishKlockLocale.Companion> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps obj reachable until the JNI call has returned, so its Java peer cannot be
				// collected while only its raw handle is in use.
				global::System.GC.KeepAlive (obj);
			}
		}

	}
}
