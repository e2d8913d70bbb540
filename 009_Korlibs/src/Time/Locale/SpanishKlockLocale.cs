/*
 * Binds the Java class korlibs/time/locale/SpanishKlockLocale and its nested Companion as
 * KlockLocale types in managed code. Four locale properties, DaysOfWeek, FirstDayOfWeek, ISO639_1
 * and Months, each pair a managed getter with a static n_ callback. The getter calls the Java
 * method virtually through _members. The callback, created lazily by the Get...Handler named in
 * the Register attribute and cached in a cb_ field, serves Java calls on managed subclasses by
 * reading the managed property and returning a JNI local reference. Both public constructors
 * create their Java object only when no handle is attached yet.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections.Concurrent;
using Android.Runtime;
using Java.Interop;

namespace Korlibs.Time.Locale {
	// Metadata.xml XPath class reference: path="/api/package[@name='korlibs.time.locale']/class[@name='SpanishKlockLocale']"
	[global::Android.Runtime.Register("korlibs/time/locale/SpanishKlockLocale", DoNotGenerateAcw=true)]
	public class SpanishKlockLocale : global::Korlibs.Time.KlockLocale {

		/// <summary>
		/// Table bound to this precise Java class; Companion has its own, so each type resolves
		/// members against its own class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("korlibs/time/locale/SpanishKlockLocale", typeof (SpanishKlockLocale));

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
			// Class handle the invoke helpers compare against when deciding how to dispatch; it
			// comes from the same table as JniPeerMembers.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnienv path useful for generated code only")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "jnienv path useful for generated code only")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// When the instance's runtime type differs from this one, for a managed subclass, the
			// helpers call virtually so Java can route to an override.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Constructor the runtime uses to wrap an existing Java SpanishKlockLocale; it creates
		/// nothing on the Java side.
		/// </summary>
		protected SpanishKlockLocale (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='korlibs.time.locale']/class[@name='SpanishKlockLocale']/constructor[@name='SpanishKlockLocale' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SpanishKlockLocale () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists and is linked to this
			// peer, so building another would leave one unused.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// The runtime type is passed so a managed subclass gets its matching Java class; null
			// marks the empty argument list of ()V.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// This wrapper takes ownership of the new reference before the Java constructor runs.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Invokes the Java constructor on the allocated object; it has to follow SetHandle so
			// that callbacks made during construction reach this peer.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for n_GetDaysOfWeek; null until its handler is first asked for.
		/// </summary>
		static Delegate? cb_getDaysOfWeek;

		static Delegate GetGetDaysOfWeekHandler ()
		{
			// Lazy and unsynchronised: concurrent first calls may each create a delegate, all
			// wrapping the same method.
			if (cb_getDaysOfWeek == null)
				cb_getDaysOfWeek = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDaysOfWeek);
			return cb_getDaysOfWeek;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnienv path useful for generated code only")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "jnienv path useful for generated code only")]
		static IntPtr n_GetDaysOfWeek (IntPtr jnienv, IntPtr native__this)
		{
			// Called from Java for getDaysOfWeek; looks up the managed object without taking over
			// the caller's reference, then reads the managed property.
			var __this = global::Java.Lang.Object.GetObject<global::Korlibs.Time.Locale.SpanishKlockLocale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the managed list into a Java list and returns a local reference for the JNI
			// caller.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.DaysOfWeek);
		}

		public override unsafe global::System.Collections.Generic.IList<string> DaysOfWeek {
			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time.locale']/class[@name='SpanishKlockLocale']/method[@name='getDaysOfWeek' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDaysOfWeek", "()Ljava/util/List;", "GetGetDaysOfWeekHandler")]
			get {
		
			// The exact Java name and signature of the getter.
			const string __id = "getDaysOfWeek.()Ljava/util/List;";

			// Virtual call with no arguments, so a Java subclass override is used.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The returned IList<string> wraps the Java list and owns the local reference.
			return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Delegate for n_GetFirstDayOfWeek, created on first use.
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
			var __this = global::Java.Lang.Object.GetObject<global::Korlibs.Time.Locale.SpanishKlockLocale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Gives the JNI caller a local reference to the managed DayOfWeek's Java peer; null
			// maps to a null handle.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.FirstDayOfWeek);
		}

		public override unsafe global::Korlibs.Time.DayOfWeek FirstDayOfWeek {
			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time.locale']/class[@name='SpanishKlockLocale']/method[@name='getFirstDayOfWeek' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFirstDayOfWeek", "()Lkorlibs/time/DayOfWeek;", "GetGetFirstDayOfWeekHandler")]
			get {
		
			const string __id = "getFirstDayOfWeek.()Lkorlibs/time/DayOfWeek;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The DayOfWeek result is a Java-backed object, obtained from its handle and not
			// converted to a value.
			return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DayOfWeek> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Delegate for n_GetISO639_1, created on first use.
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
			var __this = global::Java.Lang.Object.GetObject<global::Korlibs.Time.Locale.SpanishKlockLocale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A new Java string built from the managed value, owned by the JNI caller.
			return global::Android.Runtime.JNIEnv.NewString (__this.ISO639_1);
		}

		public override unsafe string ISO639_1 {
			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time.locale']/class[@name='SpanishKlockLocale']/method[@name='getISO639_1' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getISO639_1", "()Ljava/lang/String;", "GetGetISO639_1Handler")]
			get {
		
			const string __id = "getISO639_1.()Ljava/lang/String;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Copies the Java string into a managed string and lets go of the local reference.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Delegate for n_GetMonths, created on first use.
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
			var __this = global::Java.Lang.Object.GetObject<global::Korlibs.Time.Locale.SpanishKlockLocale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same conversion as DaysOfWeek: the managed Months list becomes a Java list handle.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.Months);
		}

		public override unsafe global::System.Collections.Generic.IList<string> Months {
			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time.locale']/class[@name='SpanishKlockLocale']/method[@name='getMonths' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMonths", "()Ljava/util/List;", "GetGetMonthsHandler")]
			get {
		
			const string __id = "getMonths.()Ljava/util/List;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The result wraps the Java list and owns its local reference.
			return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='korlibs.time.locale']/class[@name='SpanishKlockLocale.Companion']"
		[global::Android.Runtime.Register ("korlibs/time/locale/SpanishKlockLocale$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Korlibs.Time.Locale.SpanishKlockLocale {

			/// <summary>
			/// Separate table for the nested Java class, written with $ as JNI names nested
			/// classes.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("korlibs/time/locale/SpanishKlockLocale$Companion", typeof (Companion));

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
			/// Wraps an existing Java companion; no Java object is made.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='korlibs.time.locale']/class[@name='SpanishKlockLocale.Companion']/constructor[@name='SpanishKlockLocale.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// As in the outer constructor, an attached handle ends the body before any Java
				// object is created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// One argument slot for the marker the Java constructor declares; a null
					// marker is sent as a null Java reference.
					__args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// This signature literal is repeated in the finish step below, and the two
					// must match for both steps to address the same Java constructor.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Holds the marker alive until both JNI steps are done with its handle.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

		}
	}
}
