/*
 * Managed wrapper over a Java locale class reached through JNI, with four list, day and string
 * properties that each cross the boundary in both directions. A property getter calls the Java
 * method through the shared `_members` table and turns the returned local reference into a managed
 * value. When Java calls the method on an object backed by a managed peer, the handler named in
 * the property's `Register` attribute supplies a cached delegate to an `n_` callback. That
 * callback finds the managed instance, reads the property and hands a fresh JNI reference back to
 * Java. The nested `Companion` subclass repeats this wiring against its own Java class and adds a
 * constructor that takes a marker argument.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Korlibs.Time.Locale;

// Metadata.xml XPath class reference: path="/api/package[@name='korlibs.time.locale']/class[@name='FrenchKlockLocale']"
[global::Android.Runtime.RegisterAttribute("korlibs/time/locale/FrenchKlockLocale", DoNotGenerateAcw = true)]
public class FrenchKlockLocale : global::Korlibs.Time.KlockLocale {

	/// <summary>
	/// Hides the inherited `class_ref` so code using this type gets the JNI class handle resolved
	/// for this Java class, not the base locale's.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Every member lookup and invocation below goes through this table, keyed by the JNI class
	/// name, so the string must match the Java class exactly.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("korlibs/time/locale/FrenchKlockLocale", typeof (FrenchKlockLocale));

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementing overridden method")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Implementing overridden method")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Returning this class's own table makes the shared binding machinery resolve method IDs
		// against this Java class rather than the base class.
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// Pairs this level's Java class handle with the managed type in `ThresholdType`, both
		// taken from the same `_members` entry.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps a Java object that already exists, and `transfer` decides whether the wrapper takes
	/// over the incoming reference.
	/// </summary>
	protected FrenchKlockLocale (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Conditional overriden call to overridable method")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Conditional overriden call to overridable method")]
	[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
	public unsafe FrenchKlockLocale () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A peer may already be attached before this body runs, and creating a second Java object
		// would leave one without its wrapper, so it returns early.
		if (Handle != IntPtr.Zero)
			return;
		const string __id = "()V";
		// Passes the runtime type, not `FrenchKlockLocale`, so a derived managed class is created
		// as its own Java type.
		var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
		// The handle must be set before `FinishCreateInstance` runs the Java constructor on
		// `this`, and `TransferLocalRef` moves the local reference into the wrapper.
		SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance (__id, this, null);
	}

#pragma warning disable CS0169
	/// <summary>
	/// Null until Java first asks for the handler, then reused for every later call.
	/// </summary>
	static Delegate cb_getDaysOfWeek;
#pragma warning restore CS0169

	/// <summary>
	/// Builds the callback delegate once on first request, wrapping `n_GetDaysOfWeek` so the
	/// runtime can register it for the Java method.
	/// </summary>
	static Delegate GetGetDaysOfWeekHandler ()
	{
		if (cb_getDaysOfWeek == null)
			cb_getDaysOfWeek = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDaysOfWeek);
		return cb_getDaysOfWeek;
	}

	/// <summary>
	/// `DoNotTransfer` leaves `native__this` owned by the Java caller, and the property read may
	/// run a managed override. The returned local reference becomes the Java method's result.
	/// </summary>
	static IntPtr n_GetDaysOfWeek (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<Korlibs.Time.Locale.FrenchKlockLocale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JavaList<string>.ToLocalJniHandle (__this.DaysOfWeek);
	}

	public override unsafe global::System.Collections.Generic.IList<string> DaysOfWeek {
		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time.locale']/class[@name='FrenchKlockLocale']/method[@name='getDaysOfWeek' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Conditional overriden call to overridable method")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Conditional overriden call to overridable method")]
		[global::Android.Runtime.Register ("getDaysOfWeek", "()Ljava/util/List;", "GetGetDaysOfWeekHandler")]
		get {
			// The cache key joins the Java method name with its JNI signature, which returns a
			// `java.util.List`.
			const string __id = "getDaysOfWeek.()Ljava/util/List;";
			// A virtual call, so an override on the Java side is the one that runs.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The wrapper takes over the returned local reference, so the caller must not release
			// it again.
			return JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

#pragma warning disable CS0169
	static Delegate cb_getFirstDayOfWeek;
#pragma warning restore CS0169

	static Delegate GetGetFirstDayOfWeekHandler ()
	{
		if (cb_getFirstDayOfWeek == null)
			cb_getFirstDayOfWeek = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFirstDayOfWeek);
		return cb_getFirstDayOfWeek;
	}

	static IntPtr n_GetFirstDayOfWeek (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<Korlibs.Time.Locale.FrenchKlockLocale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// `DayOfWeek` is a Java object, so this returns a new local reference to its existing peer
		// instead of converting a value.
		return JNIEnv.ToLocalJniHandle (__this.FirstDayOfWeek);
	}

	public override unsafe global::Korlibs.Time.DayOfWeek FirstDayOfWeek {
		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time.locale']/class[@name='FrenchKlockLocale']/method[@name='getFirstDayOfWeek' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Conditional overriden call to overridable method")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Conditional overriden call to overridable method")]
		[global::Android.Runtime.Register ("getFirstDayOfWeek", "()Lkorlibs/time/DayOfWeek;", "GetGetFirstDayOfWeekHandler")]
		get {
			const string __id = "getFirstDayOfWeek.()Lkorlibs/time/DayOfWeek;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Wraps the returned reference as the bound `DayOfWeek` type, and the `!` only
			// silences the compiler's null warning.
			return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DayOfWeek> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

#pragma warning disable CS0169
	static Delegate cb_getISO639_1;
#pragma warning restore CS0169

	static Delegate GetGetISO639_1Handler ()
	{
		if (cb_getISO639_1 == null)
			cb_getISO639_1 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetISO639_1);
		return cb_getISO639_1;
	}

	static IntPtr n_GetISO639_1 (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<Korlibs.Time.Locale.FrenchKlockLocale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Creates a Java string from the managed value for the caller to receive.
		return JNIEnv.NewString (__this.ISO639_1);
	}

	public override unsafe string? ISO639_1 {
		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time.locale']/class[@name='FrenchKlockLocale']/method[@name='getISO639_1' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Conditional overriden call to overridable method")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Conditional overriden call to overridable method")]
		[global::Android.Runtime.Register ("getISO639_1", "()Ljava/lang/String;", "GetGetISO639_1Handler")]
		get {
			const string __id = "getISO639_1.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Converts the Java string into a managed string and releases the local reference. The
			// property is declared `string?`, so null is allowed through.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

#pragma warning disable CS0169
	static Delegate cb_getMonths;
#pragma warning restore CS0169

	static Delegate GetGetMonthsHandler ()
	{
		if (cb_getMonths == null)
			cb_getMonths = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMonths);
		return cb_getMonths;
	}

	static IntPtr n_GetMonths (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<Korlibs.Time.Locale.FrenchKlockLocale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Same marshalling as `n_GetDaysOfWeek`, but reads the month list.
		return JavaList<string>.ToLocalJniHandle (__this.Months);
	}

	public override unsafe global::System.Collections.Generic.IList<string> Months {
		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time.locale']/class[@name='FrenchKlockLocale']/method[@name='getMonths' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Conditional overriden call to overridable method")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Conditional overriden call to overridable method")]
		[global::Android.Runtime.Register ("getMonths", "()Ljava/util/List;", "GetGetMonthsHandler")]
		get {
			const string __id = "getMonths.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// As with `DaysOfWeek`, the returned list takes over the local reference.
			return JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='korlibs.time.locale']/class[@name='FrenchKlockLocale']/class[@name='Companion']"
	[global::Android.Runtime.RegisterAttribute ("korlibs/time/locale/FrenchKlockLocale$Companion", DoNotGenerateAcw=true)]
	public sealed class Companion : global::Korlibs.Time.Locale.FrenchKlockLocale {
		/// <summary>
		/// Resolves the nested Java class `FrenchKlockLocale$Companion`, which is separate from the
		/// outer class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the nested class its own lookup table, so its members resolve against `$Companion`
		/// and not against the outer class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("korlibs/time/locale/FrenchKlockLocale$Companion", typeof (FrenchKlockLocale.Companion));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementing overridden method")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Implementing overridden method")]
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

		/// <summary>
		/// Wrapping constructor for an existing Java reference, visible only inside this assembly.
		/// </summary>
		internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='korlibs.time.locale']/class[@name='FrenchKlockLocale']/class[@name='Companion']/constructor[@name='Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Conditional overriden call to overridable method")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Conditional overriden call to overridable method")]
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already attached, as in the outer constructor.
			if (Handle != IntPtr.Zero)
				return;
			try {
				// Room on the stack for one JNI argument, the constructor marker.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null marker is passed as a zero handle, which JNI treats as a Java null.
				__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
				var __id = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";
				// `GetType()` again lets a further derived type be created as its own Java class,
				// with the marker array as the only argument.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// Must come before `FinishCreateInstance`, which invokes the Java constructor on
				// the now-bound wrapper.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the marker object reachable until both JNI calls finish, so the handle
				// copied into `__args` stays valid while Java uses it.
				global::System.GC.KeepAlive (_constructor_marker);
			}
		}

	}
}
