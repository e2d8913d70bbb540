/*
 * Binds the Java class korlibs/time/locale/SwedishKlockLocale and its nested Companion so managed
 * code can treat them as KlockLocale objects. Each of the four locale properties (DaysOfWeek,
 * FirstDayOfWeek, ISO639_1, Months) works in two directions. Its managed getter calls the Java
 * getter virtually through _members, while a static n_ callback, made on demand by the
 * Get...Handler method named in its Register attribute, lets Java reach a managed override and
 * turns the result into a JNI local reference. The cb_ fields cache those callback delegates, and
 * both constructors build the Java object in a start, set-handle, finish order.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections.Concurrent;
using Android.Runtime;
using Java.Interop;

namespace Korlibs.Time.Locale {
	// Metadata.xml XPath class reference: path="/api/package[@name='korlibs.time.locale']/class[@name='SwedishKlockLocale']"
	[global::Android.Runtime.Register("korlibs/time/locale/SwedishKlockLocale", DoNotGenerateAcw=true)]
	public class SwedishKlockLocale : global::Korlibs.Time.KlockLocale {

		/// <summary>
		/// Table keyed to this exact Java class; Companion below declares its own, so each type's
		/// invoke helpers know which Java class their members belong to.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("korlibs/time/locale/SwedishKlockLocale", typeof (SwedishKlockLocale));

		internal new static nint class_ref {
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
			// Together with ThresholdClass this tells the invoke helpers which type the members
			// are declared on; when the instance's runtime type is a managed subclass, calls are
			// made virtually so an override can be reached.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; no new Java instance is
		/// created.
		/// </summary>
		protected SwedishKlockLocale (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='korlibs.time.locale']/class[@name='SwedishKlockLocale']/constructor[@name='SwedishKlockLocale' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SwedishKlockLocale () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, for example when the Java side created this object
			// first, the body stops here rather than build a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing the runtime type lets a managed subclass be created as its own Java
			// counterpart rather than this class; null means the constructor takes no arguments.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The wrapper takes over the new local reference before the constructor runs, so the
			// Java object can be matched to this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object allocated above; it must come after
			// SetHandle, because code the constructor calls may need to find this peer.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Delegate for n_GetDaysOfWeek, made on the first request and returned on every later one.
		/// </summary>
		static Delegate? cb_getDaysOfWeek;

		static Delegate GetGetDaysOfWeekHandler ()
		{
			// Filled without a lock; if two threads race, each builds a delegate over the same
			// method and the last write is kept.
			if (cb_getDaysOfWeek == null)
				cb_getDaysOfWeek = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDaysOfWeek);
			return cb_getDaysOfWeek;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnienv path useful for generated code only")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "jnienv path useful for generated code only")]
		static IntPtr n_GetDaysOfWeek (IntPtr jnienv, IntPtr native__this)
		{
			// Entry point for Java calls to getDaysOfWeek on a managed subclass; DoNotTransfer
			// leaves the incoming reference with the JNI caller, and the managed property then
			// decides the result.
			var __this = global::Java.Lang.Object.GetObject<global::Korlibs.Time.Locale.SwedishKlockLocale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed list into a Java list handle and returns a local reference that
			// the JNI caller takes over.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.DaysOfWeek);
		}

		public override unsafe global::System.Collections.Generic.IList<string> DaysOfWeek {
			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time.locale']/class[@name='SwedishKlockLocale']/method[@name='getDaysOfWeek' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDaysOfWeek", "()Ljava/util/List;", "GetGetDaysOfWeekHandler")]
			get {
		
			// Must match the Java getter's name and signature exactly.
			const string __id = "getDaysOfWeek.()Ljava/util/List;";

			// A virtual call with no arguments, hence null; an override on the Java side is
			// honoured.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Wraps the returned Java list as an IList<string> that owns the local reference.
			return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached delegate for n_GetFirstDayOfWeek, built on first request like cb_getDaysOfWeek.
		/// </summary>
		static Delegate? cb_getFirstDayOfWeek;

		static Delegate GetGetFirstDayOfWeekHandler ()
		{
			if (cb_getFirstDayOfWeek == null)
				cb_getFirstDayOfWeek = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFirstDayOfWeek);
			return cb_getFirstDayOfWeek;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnienv path useful for generated code only")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "jnienv path useful for generated code only")]
		static IntPtr n_GetFirstDayOfWeek (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Korlibs.Time.Locale.SwedishKlockLocale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands the Java peer of the managed DayOfWeek back to the JNI caller as a local
			// reference; a null property value becomes a null handle.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.FirstDayOfWeek);
		}

		public override unsafe global::Korlibs.Time.DayOfWeek FirstDayOfWeek {
			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time.locale']/class[@name='SwedishKlockLocale']/method[@name='getFirstDayOfWeek' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFirstDayOfWeek", "()Lkorlibs/time/DayOfWeek;", "GetGetFirstDayOfWeekHandler")]
			get {
		
			const string __id = "getFirstDayOfWeek.()Lkorlibs/time/DayOfWeek;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// DayOfWeek here is itself a Java-backed object, so the result is wrapped by its
			// handle rather than converted to a value.
			return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DayOfWeek> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached delegate for n_GetISO639_1, built once on first request.
		/// </summary>
		static Delegate? cb_getISO639_1;

		static Delegate GetGetISO639_1Handler ()
		{
			if (cb_getISO639_1 == null)
				cb_getISO639_1 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetISO639_1);
			return cb_getISO639_1;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnienv path useful for generated code only")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "jnienv path useful for generated code only")]
		static IntPtr n_GetISO639_1 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Korlibs.Time.Locale.SwedishKlockLocale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Makes a new Java string from the managed value; the JNI caller owns the returned
			// reference.
			return global::Android.Runtime.JNIEnv.NewString (__this.ISO639_1);
		}

		public override unsafe string ISO639_1 {
			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time.locale']/class[@name='SwedishKlockLocale']/method[@name='getISO639_1' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getISO639_1", "()Ljava/lang/String;", "GetGetISO639_1Handler")]
			get {
		
			const string __id = "getISO639_1.()Ljava/lang/String;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Reads the Java string into a managed string and, as TransferLocalRef allows,
			// releases the local reference.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached delegate for n_GetMonths, built once on first request.
		/// </summary>
		static Delegate? cb_getMonths;

		static Delegate GetGetMonthsHandler ()
		{
			if (cb_getMonths == null)
				cb_getMonths = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMonths);
			return cb_getMonths;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnienv path useful for generated code only")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "jnienv path useful for generated code only")]
		static IntPtr n_GetMonths (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Korlibs.Time.Locale.SwedishKlockLocale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed Months list into a Java list handle for the JNI caller, in the
			// same way as DaysOfWeek.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.Months);
		}

		public override unsafe global::System.Collections.Generic.IList<string> Months {
			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time.locale']/class[@name='SwedishKlockLocale']/method[@name='getMonths' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMonths", "()Ljava/util/List;", "GetGetMonthsHandler")]
			get {
		
			const string __id = "getMonths.()Ljava/util/List;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The returned list wraps the Java list and owns its local reference.
			return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='korlibs.time.locale']/class[@name='SwedishKlockLocale.Companion']"
		[global::Android.Runtime.Register ("korlibs/time/locale/SwedishKlockLocale$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Korlibs.Time.Locale.SwedishKlockLocale {

			/// <summary>
			/// Separate table for the nested Java class; the $ in the name is how JNI spells the
			/// nesting and must match exactly.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("korlibs/time/locale/SwedishKlockLocale$Companion", typeof (Companion));

			internal new static nint class_ref {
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
			/// Wraps an existing Java companion object without creating one.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='korlibs.time.locale']/class[@name='SwedishKlockLocale.Companion']/constructor[@name='SwedishKlockLocale.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as the outer constructor: an already attached handle ends the body
				// here.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The Java constructor takes one marker argument, so one slot is always
					// filled; a null marker goes to Java as a null reference.
					__args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// The signature literal appears here and in the finish call below; both must
					// stay identical, or the two steps refer to different constructors.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker reachable until both JNI steps have used its handle.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

		}
	}
}
