/*
 * Wraps the Java class korlibs/time/DateTimeSpan so .NET code can build, read and combine its
 * values through JNI. A value is built either from an int and a double, or from seven ints and a
 * double. Each constructor allocates the Java object and attaches its handle to this managed peer.
 * Each property and method makes exactly one JNI call through the static _members table; all are
 * non-virtual calls except CompareTo. Methods returning a DateTimeSpan wrap the returned local
 * reference, and no state is kept on the managed side beyond the Java handle. The nested Companion
 * wraps korlibs/time/DateTimeSpan$Companion with its own member table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Korlibs.Time;

/// <summary>
/// DoNotGenerateAcw=true marks the Java class as already existing, so no Java wrapper class is
/// produced for this type. The name string ties this type to korlibs/time/DateTimeSpan.
/// </summary>
[global::Android.Runtime.Register ("korlibs/time/DateTimeSpan", DoNotGenerateAcw=true)]
public sealed class DateTimeSpan : global::Java.Lang.Object, global::Java.IO.ISerializable, global::Java.Lang.IComparable {
	/// <summary>
	/// Hides the base class_ref and returns the JNI class handle of korlibs/time/DateTimeSpan, read
	/// from _members on each access.
	/// </summary>
	internal static new nint class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Gives the base Java.Lang.Object this class's member table instead of its own.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType report this wrapper's JNI class handle and managed type to
	/// the base class. Both come from _members.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override nint ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java reference without creating a Java object. The transfer argument
	/// decides whether this peer takes ownership of javaReference or leaves it with the caller.
	/// </summary>
	internal DateTimeSpan (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer)
		: base (javaReference, transfer)
	{
	}

	/// <summary>
	/// The outer class's lookup table. Every constructor, property and method below names its Java
	/// member by a "name.signature" key resolved here. A key that does not match the Java class is
	/// only found out when that member is called.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("korlibs/time/DateTimeSpan", typeof (DateTimeSpan));

	// Metadata.xml XPath class reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeSpan.Companion']"
	[global::Android.Runtime.Register ("korlibs/time/DateTimeSpan$Companion", DoNotGenerateAcw=true)]
	public sealed class Companion : global::Java.Lang.Object {

		/// <summary>
		/// Inside Companion, _members refers to Companion's own table, which hides the outer one.
		/// So this class_ref and the overrides below resolve korlibs/time/DateTimeSpan$Companion,
		/// not DateTimeSpan.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Same wrapping constructor as the outer class, used for an existing Companion reference.
		/// </summary>
		internal Companion (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("korlibs/time/DateTimeSpan$Companion", typeof (Companion));


		[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at zero. A non-zero Handle means a Java object is
			// already attached to this instance, so the Java constructor is not run a second time.
			if (Handle != IntPtr.Zero)
				return;

			// The try/finally makes KeepAlive run even if creating the Java instance throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null marker becomes a zero handle. A non-null one is cast to Java.Lang.Object
				// and passed by handle.
				__args [0] = new JniArgumentValue (_constructor_marker is null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
				// Starts creating the Java instance for GetType() with this descriptor. SetHandle
				// must run before FinishCreateInstance, so that call sees this peer already bound
				// to the new handle.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
				// TransferLocalRef: from here on the peer owns the returned local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
			} finally {
				// The marker is the only managed wrapper among the arguments, so it is the only
				// one kept alive.
				global::System.GC.KeepAlive (_constructor_marker);
			}
		}
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeSpan']/constructor[@name='DateTimeSpan' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='double'] and parameter[3][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
	[global::Android.Runtime.Register (".ctor", "(IDLkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
	public unsafe DateTimeSpan (int monthSpan, double timeSpan, global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Same already-attached check as in the Companion constructor.
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (monthSpan);
			__args [1] = new JniArgumentValue (timeSpan);
			__args [2] = new JniArgumentValue (_constructor_marker is null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
			// Same start, bind, finish order as the Companion constructor. The descriptor string
			// is repeated in both calls and the two must stay identical.
			var __r = _members.InstanceMethods.StartCreateInstance ("(IDLkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(IDLkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
		} finally {
			global::System.GC.KeepAlive (_constructor_marker);
		}
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeSpan']/constructor[@name='DateTimeSpan' and count(parameter)=8 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='double']]"
	[global::Android.Runtime.Register (".ctor", "(IIIIIIID)V", "")]
	public unsafe DateTimeSpan (int years, int months, int weeks, int days, int hours, int minutes, int seconds, double milliseconds)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Seven ints and a double map to the descriptor (IIIIIIID)V. As in the other constructors,
		// creation is skipped when a Java object is already attached.
		if (Handle != IntPtr.Zero)
			return;

		// No try/finally here, because every argument is a primitive copied into its slot and
		// nothing needs keeping alive. Example: new DateTimeSpan(1, 2, 0, 3, 0, 0, 0, 500.0) fills
		// slots 0..7 with 1, 2, 0, 3, 0, 0, 0, 500.0, so years is slot 0 and milliseconds slot 7.
		JniArgumentValue* __args = stackalloc JniArgumentValue [8];
		__args [0] = new JniArgumentValue (years);
		__args [1] = new JniArgumentValue (months);
		__args [2] = new JniArgumentValue (weeks);
		__args [3] = new JniArgumentValue (days);
		__args [4] = new JniArgumentValue (hours);
		__args [5] = new JniArgumentValue (minutes);
		__args [6] = new JniArgumentValue (seconds);
		// milliseconds is the only double slot, matching the final D of the descriptor.
		__args [7] = new JniArgumentValue (milliseconds);
		// Same start, bind, finish order as the other constructors.
		var __r = _members.InstanceMethods.StartCreateInstance ("(IIIIIIID)V", GetType (), __args);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("(IIIIIIID)V", this, __args);
	}

	/// <summary>
	/// Each getter below makes one non-virtual JNI call on this peer's handle and returns the Java
	/// value unchanged. Nothing is cached, so every read crosses into Java again.
	/// </summary>
	public unsafe int Days {
		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeSpan']/method[@name='getDays' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDays", "()I", "")]
		get {
			return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getDays.()I", this, null);
		}
	}

	/// <summary>
	/// Days, DaysIncludingWeeks and DaysNotIncludingWeeks call three separate Java getters. The
	/// managed side derives none of them from the others.
	/// </summary>
	public unsafe int DaysIncludingWeeks {
		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeSpan']/method[@name='getDaysIncludingWeeks' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDaysIncludingWeeks", "()I", "")]
		get {
			return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getDaysIncludingWeeks.()I", this, null);
		}
	}

	public unsafe int DaysNotIncludingWeeks {
		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeSpan']/method[@name='getDaysNotIncludingWeeks' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDaysNotIncludingWeeks", "()I", "")]
		get {
			return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getDaysNotIncludingWeeks.()I", this, null);
		}
	}

	public unsafe int Hours {
		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeSpan']/method[@name='getHours' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getHours", "()I", "")]
		get {
			return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getHours.()I", this, null);
		}
	}

	/// <summary>
	/// Returned as double because the Java getter's descriptor is ()D. The invoke call's return
	/// type must match that descriptor.
	/// </summary>
	public unsafe double Milliseconds {
		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeSpan']/method[@name='getMilliseconds' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getMilliseconds", "()D", "")]
		get {
			return _members.InstanceMethods.InvokeNonvirtualDoubleMethod ("getMilliseconds.()D", this, null);
		}
	}

	public unsafe int Minutes {
		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeSpan']/method[@name='getMinutes' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getMinutes", "()I", "")]
		get {
			return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getMinutes.()I", this, null);
		}
	}

	/// <summary>
	/// The Java getter name carries a hyphenated suffix. It is kept verbatim in both the Register
	/// attribute and the call key, and dropping it would look up a different Java method.
	/// </summary>
	public unsafe int MonthSpan {
		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeSpan']/method[@name='getMonthSpan-Hb6NnLg' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getMonthSpan-Hb6NnLg", "()I", "")]
		get {
			return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getMonthSpan-Hb6NnLg.()I", this, null);
		}
	}

	public unsafe int Months {
		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeSpan']/method[@name='getMonths' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getMonths", "()I", "")]
		get {
			return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getMonths.()I", this, null);
		}
	}

	public unsafe int Seconds {
		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeSpan']/method[@name='getSeconds' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getSeconds", "()I", "")]
		get {
			return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getSeconds.()I", this, null);
		}
	}

	/// <summary>
	/// Unlike Seconds, which returns an int, this is a separate ()D getter returning a double.
	/// </summary>
	public unsafe double SecondsIncludingMilliseconds {
		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeSpan']/method[@name='getSecondsIncludingMilliseconds' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getSecondsIncludingMilliseconds", "()D", "")]
		get {
			return _members.InstanceMethods.InvokeNonvirtualDoubleMethod ("getSecondsIncludingMilliseconds.()D", this, null);
		}
	}

	/// <summary>
	/// Like MonthSpan, the Java name keeps its suffix. The value comes from a ()D getter.
	/// </summary>
	public unsafe double TimeSpan {
		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeSpan']/method[@name='getTimeSpan-Espo5v0' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getTimeSpan-Espo5v0", "()D", "")]
		get {
			return _members.InstanceMethods.InvokeNonvirtualDoubleMethod ("getTimeSpan-Espo5v0.()D", this, null);
		}
	}

	public unsafe double TotalMilliseconds {
		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeSpan']/method[@name='getTotalMilliseconds' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getTotalMilliseconds", "()D", "")]
		get {
			return _members.InstanceMethods.InvokeNonvirtualDoubleMethod ("getTotalMilliseconds.()D", this, null);
		}
	}

	/// <summary>
	/// TotalMonths reads an int getter, while TotalYears below reads a double getter. Each value is
	/// exactly what its Java method returns.
	/// </summary>
	public unsafe int TotalMonths {
		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeSpan']/method[@name='getTotalMonths' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getTotalMonths", "()I", "")]
		get {
			return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getTotalMonths.()I", this, null);
		}
	}

	public unsafe double TotalYears {
		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeSpan']/method[@name='getTotalYears' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getTotalYears", "()D", "")]
		get {
			return _members.InstanceMethods.InvokeNonvirtualDoubleMethod ("getTotalYears.()D", this, null);
		}
	}

	public unsafe int Weeks {
		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeSpan']/method[@name='getWeeks' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getWeeks", "()I", "")]
		get {
			return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getWeeks.()I", this, null);
		}
	}

	public unsafe int Years {
		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeSpan']/method[@name='getYears' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getYears", "()I", "")]
		get {
			return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getYears.()I", this, null);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeSpan']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='korlibs.time.DateTimeSpan']]"
	[global::Android.Runtime.Register ("compareTo", "(Lkorlibs/time/DateTimeSpan;)I", "")]
	public unsafe int CompareTo (global::Java.Lang.Object? other)
	{
		// Takes a Java.Lang.Object to satisfy IComparable. Its handle is passed to the Java
		// compareTo, whose descriptor declares a DateTimeSpan parameter.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (other is null ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
			// Unlike the other members, this uses an abstract (virtual) invocation, so Java
			// resolves compareTo through the object's runtime class.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("compareTo.(Lkorlibs/time/DateTimeSpan;)I", this, __args);
		} finally {
			// Keeps other's wrapper alive until compareTo has returned.
			global::System.GC.KeepAlive (other);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeSpan']/method[@name='component1-Hb6NnLg' and count(parameter)=0]"
	[global::Android.Runtime.Register ("component1-Hb6NnLg", "()I", "")]
	public unsafe int Component1 ()
	{
		return _members.InstanceMethods.InvokeNonvirtualInt32Method ("component1-Hb6NnLg.()I", this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeSpan']/method[@name='component2-Espo5v0' and count(parameter)=0]"
	[global::Android.Runtime.Register ("component2-Espo5v0", "()D", "")]
	public unsafe double Component2 ()
	{
		// Pairs with the TimeSpan getter in the same way: same suffix and ()D descriptor, but a
		// different Java method name.
		return _members.InstanceMethods.InvokeNonvirtualDoubleMethod ("component2-Espo5v0.()D", this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeSpan']/method[@name='copy-7rucSo4' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='double']]"
	[global::Android.Runtime.Register ("copy-7rucSo4", "(ID)Lkorlibs/time/DateTimeSpan;", "")]
	public unsafe global::Korlibs.Time.DateTimeSpan? Copy (int monthSpan, double timeSpan)
	{
		// Both arguments are primitives, so no KeepAlive is needed. Slot 0 holds the int and slot
		// 1 the double, in the order of the descriptor (ID).
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (monthSpan);
		__args [1] = new JniArgumentValue (timeSpan);
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy-7rucSo4.(ID)Lkorlibs/time/DateTimeSpan;", this, __args);
		// The new wrapper owns the returned local reference. The result is typed nullable and no
		// zero-handle check is made here.
		return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeSpan> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeSpan']/method[@name='div' and count(parameter)=1 and parameter[1][@type='double']]"
	[global::Android.Runtime.Register ("div", "(D)Lkorlibs/time/DateTimeSpan;", "")]
	public unsafe global::Korlibs.Time.DateTimeSpan? Div (double times)
	{
		// Div has double, float and int overloads, each mapped to a Java div with the matching
		// descriptor. C# picks the overload by the argument's static type: Div(2) calls (I),
		// Div(2f) calls (F) and Div(2.0) calls (D).
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (times);
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("div.(D)Lkorlibs/time/DateTimeSpan;", this, __args);
		return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeSpan> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeSpan']/method[@name='div' and count(parameter)=1 and parameter[1][@type='float']]"
	[global::Android.Runtime.Register ("div", "(F)Lkorlibs/time/DateTimeSpan;", "")]
	public unsafe global::Korlibs.Time.DateTimeSpan? Div (float times)
	{
		// The float is sent as a JNI float, not widened to double, because the key names the
		// descriptor (F).
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (times);
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("div.(F)Lkorlibs/time/DateTimeSpan;", this, __args);
		return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeSpan> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeSpan']/method[@name='div' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("div", "(I)Lkorlibs/time/DateTimeSpan;", "")]
	public unsafe global::Korlibs.Time.DateTimeSpan? Div (int times)
	{
		// The int overload, reached by integer arguments such as Div(3).
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (times);
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("div.(I)Lkorlibs/time/DateTimeSpan;", this, __args);
		return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeSpan> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeSpan']/method[@name='minus' and count(parameter)=1 and parameter[1][@type='korlibs.time.DateTimeSpan']]"
	[global::Android.Runtime.Register ("minus", "(Lkorlibs/time/DateTimeSpan;)Lkorlibs/time/DateTimeSpan;", "")]
	public unsafe global::Korlibs.Time.DateTimeSpan? Minus (global::Korlibs.Time.DateTimeSpan? other)
	{
		// A null other reaches Java as a zero handle. Anything else is passed by its handle.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (other is null ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("minus.(Lkorlibs/time/DateTimeSpan;)Lkorlibs/time/DateTimeSpan;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeSpan> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps other's wrapper alive until minus has returned.
			global::System.GC.KeepAlive (other);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeSpan']/method[@name='minus-KbNCm3A' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("minus-KbNCm3A", "(I)Lkorlibs/time/DateTimeSpan;", "")]
	public unsafe global::Korlibs.Time.DateTimeSpan? Minus (int other)
	{
		// The int and double Minus overloads go to two differently suffixed Java methods, chosen
		// by the argument's static C# type. For example, Minus(3) calls minus-KbNCm3A and
		// Minus(3.0) calls minus-N3vl5Ow.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (other);
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("minus-KbNCm3A.(I)Lkorlibs/time/DateTimeSpan;", this, __args);
		return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeSpan> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeSpan']/method[@name='minus-N3vl5Ow' and count(parameter)=1 and parameter[1][@type='double']]"
	[global::Android.Runtime.Register ("minus-N3vl5Ow", "(D)Lkorlibs/time/DateTimeSpan;", "")]
	public unsafe global::Korlibs.Time.DateTimeSpan? Minus (double other)
	{
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (other);
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("minus-N3vl5Ow.(D)Lkorlibs/time/DateTimeSpan;", this, __args);
		return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeSpan> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeSpan']/method[@name='plus' and count(parameter)=1 and parameter[1][@type='korlibs.time.DateTimeSpan']]"
	[global::Android.Runtime.Register ("plus", "(Lkorlibs/time/DateTimeSpan;)Lkorlibs/time/DateTimeSpan;", "")]
	public unsafe global::Korlibs.Time.DateTimeSpan? Plus (global::Korlibs.Time.DateTimeSpan? other)
	{
		// Same pattern as Minus. This object overload keeps other alive, and the int and double
		// Plus overloads below use the same suffixes as the matching Minus overloads.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (other is null ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("plus.(Lkorlibs/time/DateTimeSpan;)Lkorlibs/time/DateTimeSpan;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeSpan> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (other);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeSpan']/method[@name='plus-KbNCm3A' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("plus-KbNCm3A", "(I)Lkorlibs/time/DateTimeSpan;", "")]
	public unsafe global::Korlibs.Time.DateTimeSpan? Plus (int other)
	{
		// Reached by integer arguments, such as Plus(3).
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (other);
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("plus-KbNCm3A.(I)Lkorlibs/time/DateTimeSpan;", this, __args);
		return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeSpan> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeSpan']/method[@name='plus-N3vl5Ow' and count(parameter)=1 and parameter[1][@type='double']]"
	[global::Android.Runtime.Register ("plus-N3vl5Ow", "(D)Lkorlibs/time/DateTimeSpan;", "")]
	public unsafe global::Korlibs.Time.DateTimeSpan? Plus (double other)
	{
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (other);
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("plus-N3vl5Ow.(D)Lkorlibs/time/DateTimeSpan;", this, __args);
		return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeSpan> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeSpan']/method[@name='times' and count(parameter)=1 and parameter[1][@type='double']]"
	[global::Android.Runtime.Register ("times", "(D)Lkorlibs/time/DateTimeSpan;", "")]
	public unsafe global::Korlibs.Time.DateTimeSpan? Times (double times)
	{
		// Times mirrors Div: the Java name has no suffix, and the overload is chosen by the
		// argument's static type (int, float or double).
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (times);
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("times.(D)Lkorlibs/time/DateTimeSpan;", this, __args);
		return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeSpan> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeSpan']/method[@name='times' and count(parameter)=1 and parameter[1][@type='float']]"
	[global::Android.Runtime.Register ("times", "(F)Lkorlibs/time/DateTimeSpan;", "")]
	public unsafe global::Korlibs.Time.DateTimeSpan? Times (float times)
	{
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (times);
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("times.(F)Lkorlibs/time/DateTimeSpan;", this, __args);
		return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeSpan> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeSpan']/method[@name='times' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("times", "(I)Lkorlibs/time/DateTimeSpan;", "")]
	public unsafe global::Korlibs.Time.DateTimeSpan? Times (int times)
	{
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (times);
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("times.(I)Lkorlibs/time/DateTimeSpan;", this, __args);
		return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeSpan> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeSpan']/method[@name='toString' and count(parameter)=1 and parameter[1][@type='boolean']]"
	[global::Android.Runtime.Register ("toString", "(Z)Ljava/lang/String;", "")]
	public unsafe string? ToString (bool includeWeeks)
	{
		// An extra overload, not an override of object.ToString(). The bool is passed as a JNI
		// boolean for the descriptor (Z).
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (includeWeeks);
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("toString.(Z)Ljava/lang/String;", this, __args);
		// GetString copies the Java string into a .NET string and, with TransferLocalRef, releases
		// the local reference.
		return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeSpan']/method[@name='unaryMinus' and count(parameter)=0]"
	[global::Android.Runtime.Register ("unaryMinus", "()Lkorlibs/time/DateTimeSpan;", "")]
	public unsafe global::Korlibs.Time.DateTimeSpan? UnaryMinus ()
	{
		// There are no arguments, so null is passed as the argument pointer.
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("unaryMinus.()Lkorlibs/time/DateTimeSpan;", this, null);
		return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeSpan> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeSpan']/method[@name='unaryPlus' and count(parameter)=0]"
	[global::Android.Runtime.Register ("unaryPlus", "()Lkorlibs/time/DateTimeSpan;", "")]
	public unsafe global::Korlibs.Time.DateTimeSpan? UnaryPlus ()
	{
		// Same shape as UnaryMinus, but calls the Java method unaryPlus.
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("unaryPlus.()Lkorlibs/time/DateTimeSpan;", this, null);
		return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeSpan> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
	}
}
