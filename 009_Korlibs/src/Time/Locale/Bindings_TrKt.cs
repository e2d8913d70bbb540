/*
 * Gives managed code a single static Java method of the Java class korlibs/time/locale/TrKt, which
 * maps a KlockLocale.Companion to a TurkishKlockLocale.Companion. The static _members table is
 * bound to that Java class. The peer properties expose the table and class handle to the base
 * class, and GetTurkish invokes the static method through the table and wraps the object Java
 * returns.
 */
using System;
using System.Collections.Concurrent;
using Android.Runtime;
using Java.Interop;

namespace Korlibs.Time.Locale {
	// Metadata.xml XPath class reference: path="/api/package[@name='korlibs.time.locale']/class[@name='TrKt']"
	[global::Android.Runtime.Register ("korlibs/time/locale/TrKt", DoNotGenerateAcw=true)]
	public sealed class TrKt : global::Java.Lang.Object {

		/// <summary>
		/// Per-type table resolved from the JNI class name; the method string used by GetTurkish is
		/// looked up against this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("korlibs/time/locale/TrKt", typeof (TrKt));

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
		/// Wraps a Java reference that already exists; transfer decides whether this object takes
		/// over that JNI reference.
		/// </summary>
		internal TrKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time.locale']/class[@name='TrKt']/method[@name='getTurkish' and count(parameter)=1 and parameter[1][@type='korlibs.time.KlockLocale.Companion']]"
		[global::Android.Runtime.Register ("getTurkish", "(Lkorlibs/time/KlockLocale$Companion;)Lkorlibs/time/locale/TurkishKlockLocale$Companion;", "")]
		public static unsafe global::Korlibs.Time.Locale.TurkishKlockLocale.Companion GetTurkish (global::Korlibs.Time.KlockLocale.Companion? obj)
		{
			// Dot-joined name and JNI signature; any mismatch with the Java method surfaces only
			// when the call runs.
			const string __id = "getTurkish.(Lkorlibs/time/KlockLocale$Companion;)Lkorlibs/time/locale/TurkishKlockLocale$Companion;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument reaches Java as a null reference instead of failing here.
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The local reference from the call passes to the wrapper, which then owns it; a
				// null Java result yields null despite the ! annotation.
				return global::Java.Lang.Object.GetObject<global::Korlibs.Time.Locale.TurkishKlockLocale.Companion> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps obj alive until the call finishes, so its handle stays valid during the
				// JNI call.
				global::System.GC.KeepAlive (obj);
			}
		}

	}
}
