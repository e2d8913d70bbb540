/*
 * Exposes the Java class korlibs/time/DateTimeRangeSet and its nested Companion, Fast and Slow
 * classes to .NET through JNI, so each managed object here is a peer holding a handle to a Java
 * object. Each of the four types keeps one static JniPeerMembers bound to its Java class name, and
 * its public constructors, properties and methods reach Java through it with a "name.signature"
 * key that has to match the Java declaration exactly. Peer arguments travel as their Handle, or
 * zero for null, while lists and arrays are first turned into temporary Java local references that
 * are released in a finally block. Java results come back as local references whose ownership
 * passes to the wrapper or string conversion that receives them. Objects handed back from Java are
 * wrapped through the internal handle constructors, while the public constructors allocate a fresh
 * Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Korlibs.Time;

/// <summary>
/// Maps this managed type onto the existing Java class; DoNotGenerateAcw tells the Android build
/// not to emit a Java callable wrapper, because the Java class already exists and this type only
/// mirrors it.
/// </summary>
[global::Android.Runtime.Register("korlibs/time/DateTimeRangeSet", DoNotGenerateAcw=true)]
public sealed class DateTimeRangeSet : global::Java.Lang.Object, global::Java.IO.ISerializable {

	/// <summary>
	/// Shared by every instance and every member below: it resolves the Java class from this name
	/// and looks up constructors, methods and fields by the JNI signatures passed to it, so a typo
	/// in any signature string only fails when that member is first used.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("korlibs/time/DateTimeRangeSet", typeof (global::Korlibs.Time.DateTimeRangeSet));

	/// <summary>
	/// Raw JNI handle of the Java class, for callers in this assembly that need the jclass itself
	/// rather than an instance.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Lets the Java.Lang.Object base reach this class's member table, so lookups resolve against
	/// korlibs/time/DateTimeRangeSet rather than java.lang.Object.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Ties the base class's plumbing to this class's own Java class handle instead of that of
	/// java.lang.Object; together with ThresholdType below it identifies which Java class and
	/// managed type this peer layer stands for.
	/// </summary>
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
	/// Used when a Java object already exists, for example a result wrapped by GetObject; transfer
	/// says whether this peer takes over the given reference or leaves it with the caller, and no
	/// Java constructor runs.
	/// </summary>
	internal DateTimeRangeSet (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}


	/// <summary>
	/// Creates a new Java object from a managed list of ranges, calling the Java constructor that
	/// takes a java.util.List.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "(Ljava/util/List;)V", "")]
	public unsafe DateTimeRangeSet (global::System.Collections.Generic.IList<global::Korlibs.Time.DateTimeRange>? ranges)
		: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		// Handle is already set when the Java object exists and this constructor is only attaching
		// the managed peer to it; allocating a second Java object here would leave this peer
		// pointing at the wrong one.
		if (Handle != IntPtr.Zero)
			return;

		// Builds a Java list from the managed ranges as a local reference, which this constructor
		// owns and must delete once the Java constructor has returned.
		var native_ranges = global::Android.Runtime.JavaList<global::Korlibs.Time.DateTimeRange>.ToLocalJniHandle (ranges);
		try  {
			// Argument buffer on the stack with one slot, matching the single parameter in the
			// signature; it lives only for this call, which is why the method is unsafe.
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_ranges);
			// Allocates the Java object for the given signature and runtime type; depending on the
			// runtime the constructor runs here or in FinishCreateInstance, so both calls must use
			// the same signature and arguments.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;)V", GetType (), __args);
			// The handle must be installed before FinishCreateInstance so that any Java code
			// calling back into .NET while the constructor runs finds this peer; TransferLocalRef
			// makes the peer own the local reference and release it.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Completes construction by running the Java constructor if StartCreateInstance only
			// allocated the object; when it returns the peer is fully usable.
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;)V", this, __args);
		} finally {
			// Releases the temporary Java list on every path, including when the Java constructor
			// throws, so local references do not pile up in the current JNI frame.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ranges);
			// Keeps the managed list reachable until the Java call has finished, so nothing it
			// references can be collected while Java is still reading the converted list.
			GC.KeepAlive (ranges);
		}
	}


	/// <summary>
	/// Creates a new Java object from a single range, passing its existing Java handle directly, so
	/// no temporary reference is built or released.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "(Lkorlibs/time/DateTimeRange;)V", "")]
	public unsafe DateTimeRangeSet (global::Korlibs.Time.DateTimeRange? range)
		: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		try  {
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null range is passed to Java as a zero handle, i.e. Java null; how the Java
			// constructor treats null decides whether this throws.
			__args [0] = new global::Java.Interop.JniArgumentValue (range == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) range).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lkorlibs/time/DateTimeRange;)V", GetType (), __args);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lkorlibs/time/DateTimeRange;)V", this, __args);
		} finally {
			// Keeps the range peer alive until the constructor returns; if it were finalized
			// mid-call, the handle passed in could be released while Java still uses it.
			GC.KeepAlive (range);
		}
	}


	/// <summary>
	/// Creates a new Java object from any number of ranges as a Java array; new DateTimeRangeSet()
	/// with no arguments binds here with an empty array.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "([Lkorlibs/time/DateTimeRange;)V", "")]
	public unsafe DateTimeRangeSet (params global::Korlibs.Time.DateTimeRange?[]? ranges)
		: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		// Copies the managed elements into a new Java array held as a local reference owned by
		// this constructor.
		var native_ranges = global::Android.Runtime.JNIEnv.NewArray (ranges);
		try  {
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_ranges);
			var __r = _members.InstanceMethods.StartCreateInstance ("([Lkorlibs/time/DateTimeRange;)V", GetType (), __args);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("([Lkorlibs/time/DateTimeRange;)V", this, __args);
		} finally {
			// After the call the Java array contents are copied back into the managed array, so
			// any element Java replaced shows up for the caller; when ranges is null there is no
			// array to copy back or delete.
			if (ranges != null) {
				global::Android.Runtime.JNIEnv.CopyArray (native_ranges, ranges);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ranges);
			}
			GC.KeepAlive (ranges);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeRangeSet']/method[@name='getBounds' and count(parameter)=0]"
	public unsafe global::Korlibs.Time.DateTimeRange Bounds {
		// Reads the Java getter through the exact name and signature registered here; renaming the
		// C# property does not affect which Java method is called.
		[global::Android.Runtime.Register ("getBounds", "()Lkorlibs/time/DateTimeRange;", "")]
		get {
			const string __id = "getBounds.()Lkorlibs/time/DateTimeRange;";

			// Nonvirtual invocation always runs the implementation in
			// korlibs/time/DateTimeRangeSet itself, ignoring any override in a Java subclass,
			// which fits the sealed managed type.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Wraps the returned local reference and takes ownership of it; GetObject may hand
			// back an existing peer for the same Java object instead of a new wrapper, and a zero
			// handle yields null.
			return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeRange> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeRangeSet']/method[@name='getDummy' and count(parameter)=0]"
	public unsafe bool Dummy {
		// Forwards to the Java getter getDummy; the boolean comes back as a plain JNI value, so
		// there is no reference to release.
		[global::Android.Runtime.Register ("getDummy", "()Z", "")]
		get {
			const string __id = "getDummy.()Z";

			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeRangeSet']/method[@name='getRanges' and count(parameter)=0]"
	public unsafe global::System.Collections.Generic.IList<global::Korlibs.Time.DateTimeRange> Ranges {
		// Forwards to the Java getter getRanges and presents the returned java.util.List through
		// the IList interface.
		[global::Android.Runtime.Register ("getRanges", "()Ljava/util/List;", "")]
		get {
			const string __id = "getRanges.()Ljava/util/List;";

			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// JavaList takes ownership of the returned local reference; reads through the result
			// go to the Java list via JNI.
			return global::Android.Runtime.JavaList<global::Korlibs.Time.DateTimeRange>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeRangeSet']/method[@name='getSize-Espo5v0' and count(parameter)=0]"
	public unsafe double Size {
		// Forwards to the Java getter registered under this exact name, suffix included; the
		// double is returned unchanged.
		[global::Android.Runtime.Register ("getSize-Espo5v0", "()D", "")]
		get {
			const string __id = "getSize-Espo5v0.()D";

			var __rm = _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
			return __rm;
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeRangeSet']/method[@name='component1' and count(parameter)=0]"
	[global::Android.Runtime.Register ("component1", "()Z", "")]
	public unsafe bool Component1 ()
	{
		// Forwards to the Java method component1 with no arguments; as with the other primitive
		// results, nothing needs releasing afterwards.
		const string __id = "component1.()Z";

		var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
		return __rm;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeRangeSet']/method[@name='component2' and count(parameter)=0]"
	[global::Android.Runtime.Register ("component2", "()Ljava/util/List;", "")]
	public unsafe global::System.Collections.Generic.IList<global::Korlibs.Time.DateTimeRange> Component2 ()
	{
		// Forwards to the Java method component2 and wraps the returned list the same way as
		// Ranges, taking over its local reference.
		const string __id = "component2.()Ljava/util/List;";

		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return global::Android.Runtime.JavaList<global::Korlibs.Time.DateTimeRange>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeRangeSet']/method[@name='contains' and count(parameter)=1 and parameter[1][@type='korlibs.time.DateTimeRange']]"
	[global::Android.Runtime.Register ("contains", "(Lkorlibs/time/DateTimeRange;)Z", "")]
	public unsafe bool Contains (global::Korlibs.Time.DateTimeRange? time)
	{
		// Forwards to the Java contains overload that takes a range; a null argument reaches Java
		// as null, and the result is whatever that method returns.
		const string __id = "contains.(Lkorlibs/time/DateTimeRange;)Z";

		try {
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (time == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) time).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			return __rm;
		} finally {
			// Keeps the range peer reachable until the Java call returns, so its handle stays
			// valid for the whole call.
			GC.KeepAlive (time);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeRangeSet']/method[@name='contains-wTNfQOg' and count(parameter)=1 and parameter[1][@type='double']]"
	[global::Android.Runtime.Register ("contains-wTNfQOg", "(D)Z", "")]
	public unsafe bool Contains (double time)
	{
		// Overload for a double instead of a range; it has no try/finally because a value type
		// carries no Java reference that could be collected or need releasing.
		const string __id = "contains-wTNfQOg.(D)Z";

		var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
		__args [0] = new global::Java.Interop.JniArgumentValue (time);
		var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
		return __rm;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeRangeSet']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='java.util.List&lt;? extends korlibs.time.DateTimeRange&gt;']]"
	[global::Android.Runtime.Register ("copy", "(ZLjava/util/List;)Lkorlibs/time/DateTimeRangeSet;", "")]
	public unsafe global::Korlibs.Time.DateTimeRangeSet? Copy (bool dummy, global::System.Collections.Generic.IList<global::Korlibs.Time.DateTimeRange>? ranges)
	{
		const string __id = "copy.(ZLjava/util/List;)Lkorlibs/time/DateTimeRangeSet;";

		// Converts the managed list into a temporary Java list for the second argument; the bool
		// goes across as a plain JNI boolean.
		var native_ranges = global::Android.Runtime.JavaList<global::Korlibs.Time.DateTimeRange>.ToLocalJniHandle (ranges);
		try {
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (dummy);
			__args [1] = new global::Java.Interop.JniArgumentValue (native_ranges);
			// Forwards to the Java copy method with both arguments in declaration order, boolean
			// first and list second, as the signature requires.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeRangeSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Deletes the temporary list on every path, including when the Java call throws, so
			// the local reference never outlives this method.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ranges);
			GC.KeepAlive (ranges);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeRangeSet']/method[@name='intersection' and count(parameter)=1 and parameter[1][@type='korlibs.time.DateTimeRange']]"
	[global::Android.Runtime.Register ("intersection", "(Lkorlibs/time/DateTimeRange;)Lkorlibs/time/DateTimeRangeSet;", "")]
	public unsafe global::Korlibs.Time.DateTimeRangeSet Intersection (global::Korlibs.Time.DateTimeRange? range)
	{
		// Forwards to the Java intersection overload that takes one range and wraps the returned
		// Java set as a peer of this class.
		const string __id = "intersection.(Lkorlibs/time/DateTimeRange;)Lkorlibs/time/DateTimeRangeSet;";

		try {
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (range == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) range).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeRangeSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (range);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeRangeSet']/method[@name='intersection' and count(parameter)=1 and parameter[1][@type='korlibs.time.DateTimeRange...']]"
	[global::Android.Runtime.Register ("intersection", "([Lkorlibs/time/DateTimeRange;)Lkorlibs/time/DateTimeRangeSet;", "")]
	public unsafe global::Korlibs.Time.DateTimeRangeSet Intersection (params global::Korlibs.Time.DateTimeRange?[]? range)
	{
		const string __id = "intersection.([Lkorlibs/time/DateTimeRange;)Lkorlibs/time/DateTimeRangeSet;";

		// Builds a temporary Java array from the params argument; calling with no arguments sends
		// an empty array, not null.
		var native_range = global::Android.Runtime.JNIEnv.NewArray (range);
		try {
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_range);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeRangeSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Copies the Java array back into the managed one, so changes Java made to elements
			// become visible; a null argument skips both the copy and the delete.
			if (range != null) {
				global::Android.Runtime.JNIEnv.CopyArray (native_range, range);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_range);
			}
			GC.KeepAlive (range);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeRangeSet']/method[@name='intersection' and count(parameter)=1 and parameter[1][@type='korlibs.time.DateTimeRangeSet']]"
	[global::Android.Runtime.Register ("intersection", "(Lkorlibs/time/DateTimeRangeSet;)Lkorlibs/time/DateTimeRangeSet;", "")]
	public unsafe global::Korlibs.Time.DateTimeRangeSet Intersection (global::Korlibs.Time.DateTimeRangeSet? right)
	{
		// Forwards to the Java intersection overload that takes another set; the right set's
		// handle is passed as is, zero if it is null.
		const string __id = "intersection.(Lkorlibs/time/DateTimeRangeSet;)Lkorlibs/time/DateTimeRangeSet;";

		try {
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (right == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) right).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeRangeSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (right);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeRangeSet']/method[@name='minus' and count(parameter)=1 and parameter[1][@type='korlibs.time.DateTimeRange']]"
	[global::Android.Runtime.Register ("minus", "(Lkorlibs/time/DateTimeRange;)Lkorlibs/time/DateTimeRangeSet;", "")]
	public unsafe global::Korlibs.Time.DateTimeRangeSet Minus (global::Korlibs.Time.DateTimeRange? range)
	{
		// Forwards to the Java minus overload that takes a range and wraps the returned set; this
		// object is passed as the receiver and the range as the argument.
		const string __id = "minus.(Lkorlibs/time/DateTimeRange;)Lkorlibs/time/DateTimeRangeSet;";

		try {
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (range == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) range).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeRangeSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (range);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeRangeSet']/method[@name='minus' and count(parameter)=1 and parameter[1][@type='korlibs.time.DateTimeRangeSet']]"
	[global::Android.Runtime.Register ("minus", "(Lkorlibs/time/DateTimeRangeSet;)Lkorlibs/time/DateTimeRangeSet;", "")]
	public unsafe global::Korlibs.Time.DateTimeRangeSet Minus (global::Korlibs.Time.DateTimeRangeSet? right)
	{
		// Forwards to the Java minus overload that takes another set; the receiver and argument
		// keep their order, this set first and right second.
		const string __id = "minus.(Lkorlibs/time/DateTimeRangeSet;)Lkorlibs/time/DateTimeRangeSet;";

		try {
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (right == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) right).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeRangeSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (right);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeRangeSet']/method[@name='plus' and count(parameter)=1 and parameter[1][@type='korlibs.time.DateTimeRange']]"
	[global::Android.Runtime.Register ("plus", "(Lkorlibs/time/DateTimeRange;)Lkorlibs/time/DateTimeRangeSet;", "")]
	public unsafe global::Korlibs.Time.DateTimeRangeSet Plus (global::Korlibs.Time.DateTimeRange? range)
	{
		// Forwards to the Java plus overload that takes a range and wraps the returned set like
		// the other set-valued methods.
		const string __id = "plus.(Lkorlibs/time/DateTimeRange;)Lkorlibs/time/DateTimeRangeSet;";

		try {
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (range == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) range).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeRangeSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (range);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeRangeSet']/method[@name='plus' and count(parameter)=1 and parameter[1][@type='korlibs.time.DateTimeRangeSet']]"
	[global::Android.Runtime.Register ("plus", "(Lkorlibs/time/DateTimeRangeSet;)Lkorlibs/time/DateTimeRangeSet;", "")]
	public unsafe global::Korlibs.Time.DateTimeRangeSet Plus (global::Korlibs.Time.DateTimeRangeSet? right)
	{
		// Forwards to the Java plus overload that takes another set; right is kept alive by the
		// finally block until the call ends.
		const string __id = "plus.(Lkorlibs/time/DateTimeRangeSet;)Lkorlibs/time/DateTimeRangeSet;";

		try {
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (right == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) right).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeRangeSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (right);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeRangeSet']/method[@name='toStringLongs' and count(parameter)=0]"
	[global::Android.Runtime.Register ("toStringLongs", "()Ljava/lang/String;", "")]
	public unsafe string ToStringLongs ()
	{
		const string __id = "toStringLongs.()Ljava/lang/String;";

		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		// GetString converts the Java string into a .NET string and releases the local reference;
		// the null-forgiving operator only silences the compiler and adds no check.
		return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
	}

	/// <summary>
	/// Managed peer for the nested Java class DateTimeRangeSet$Companion, with its own member table
	/// separate from the outer class.
	/// </summary>
	[global::Android.Runtime.Register ("korlibs/time/DateTimeRangeSet$Companion", DoNotGenerateAcw=true)]
	public sealed class Companion : global::Java.Lang.Object {


		/// <summary>
		/// Member table for the nested Java class; it is distinct from the outer _members, so
		/// signatures here resolve only against DateTimeRangeSet$Companion.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("korlibs/time/DateTimeRangeSet$Companion", typeof (global::Korlibs.Time.DateTimeRangeSet.Companion));

		internal static IntPtr class_ref {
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
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java Companion object without running a Java constructor; transfer
		/// decides who owns the given reference.
		/// </summary>
		internal Companion (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}


		/// <summary>
		/// Calls the Java constructor that takes a kotlin.jvm.internal.DefaultConstructorMarker;
		/// the argument only has to satisfy that signature.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker)
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// As in the outer class, an existing handle means the Java object was already created
			// and this constructor must not allocate another.
			if (Handle != IntPtr.Zero)
				return;

			try  {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null marker is passed as a zero handle, i.e. Java null.
				__args [0] = new global::Java.Interop.JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object)_constructor_marker).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
			} finally {
				GC.KeepAlive (_constructor_marker);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeRangeSet$Companion']/method[@name='toStringLongs' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;? extends korlibs.time.DateTimeRange&gt;']]"
		[global::Android.Runtime.Register ("toStringLongs", "(Ljava/util/List;)Ljava/lang/String;", "")]
		public unsafe string ToStringLongs (global::System.Collections.Generic.IList<global::Korlibs.Time.DateTimeRange>? ranges)
		{
			const string __id = "toStringLongs.(Ljava/util/List;)Ljava/lang/String;";

			// Builds a temporary Java list from the argument; unlike the instance ToStringLongs
			// above, this one takes the ranges explicitly.
			var native_ranges = global::Android.Runtime.JavaList<global::Korlibs.Time.DateTimeRange>.ToLocalJniHandle (ranges);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_ranges);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Releases the temporary list even when the Java call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ranges);
				GC.KeepAlive (ranges);
			}
		}

	}

	/// <summary>
	/// Managed peer for the nested Java class DateTimeRangeSet$Fast; it has no public constructor,
	/// so instances come from Instance or from Java.
	/// </summary>
	[global::Android.Runtime.Register ("korlibs/time/DateTimeRangeSet$Fast", DoNotGenerateAcw=true)]
	public sealed class Fast : global::Java.Lang.Object {
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("korlibs/time/DateTimeRangeSet$Fast", typeof (global::Korlibs.Time.DateTimeRangeSet.Fast));

		/// <summary>
		/// Maps the property onto the Java static field INSTANCE.
		/// </summary>
		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::Korlibs.Time.DateTimeRangeSet.Fast Instance {
			get {
				const string __id = "INSTANCE.Lkorlibs/time/DateTimeRangeSet$Fast;";

				// Each access reads the static field through JNI again; nothing is stored on the
				// managed side.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Wraps the field value and takes ownership of the local reference; the
				// null-forgiving operator assumes the field is set and does not check it.
				return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeRangeSet.Fast> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		internal static IntPtr class_ref {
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
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor, so managed code cannot create a Fast object itself and must go
		/// through Instance.
		/// </summary>
		internal Fast (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeRangeSet$Fast']/method[@name='contains' and count(parameter)=2 and parameter[1][@type='korlibs.time.DateTimeRange'] and parameter[2][@type='korlibs.time.DateTimeRangeSet']]"
		[global::Android.Runtime.Register ("contains", "(Lkorlibs/time/DateTimeRange;Lkorlibs/time/DateTimeRangeSet;)Z", "")]
		public unsafe bool Contains (global::Korlibs.Time.DateTimeRange? time, global::Korlibs.Time.DateTimeRangeSet? rangeSet)
		{
			// Forwards both arguments to the Java contains method on this object; either may be
			// null and then reaches Java as null.
			const string __id = "contains.(Lkorlibs/time/DateTimeRange;Lkorlibs/time/DateTimeRangeSet;)Z";

			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (time == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) time).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (rangeSet == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) rangeSet).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Both peers are kept alive until the call returns, since both handles are in use
				// during it.
				GC.KeepAlive (time);
				GC.KeepAlive (rangeSet);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeRangeSet$Fast']/method[@name='contains-_ZtuoXs' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='korlibs.time.DateTimeRangeSet']]"
		[global::Android.Runtime.Register ("contains-_ZtuoXs", "(DLkorlibs/time/DateTimeRangeSet;)Z", "")]
		public unsafe bool Contains__ZtuoXs (double time, global::Korlibs.Time.DateTimeRangeSet? rangeSet)
		{
			// Double-taking counterpart of Contains; the Java name carries the suffix shown, so
			// the C# name repeats it.
			const string __id = "contains-_ZtuoXs.(DLkorlibs/time/DateTimeRangeSet;)Z";

			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (time);
				__args [1] = new global::Java.Interop.JniArgumentValue (rangeSet == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) rangeSet).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Only rangeSet needs keeping alive, because time is a value type with no Java
				// reference behind it.
				GC.KeepAlive (rangeSet);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeRangeSet$Fast']/method[@name='intersection' and count(parameter)=2 and parameter[1][@type='korlibs.time.DateTimeRangeSet'] and parameter[2][@type='korlibs.time.DateTimeRangeSet']]"
		[global::Android.Runtime.Register ("intersection", "(Lkorlibs/time/DateTimeRangeSet;Lkorlibs/time/DateTimeRangeSet;)Lkorlibs/time/DateTimeRangeSet;", "")]
		public unsafe global::Korlibs.Time.DateTimeRangeSet Intersection (global::Korlibs.Time.DateTimeRangeSet? left, global::Korlibs.Time.DateTimeRangeSet? right)
		{
			// Forwards left and right, in that order, to the Java intersection method and wraps
			// the returned Java set.
			const string __id = "intersection.(Lkorlibs/time/DateTimeRangeSet;Lkorlibs/time/DateTimeRangeSet;)Lkorlibs/time/DateTimeRangeSet;";

			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (left == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) left).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (right == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) right).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeRangeSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (left);
				GC.KeepAlive (right);
			}
		}
	}

	/// <summary>
	/// Managed peer for the nested Java class DateTimeRangeSet$Slow; it has the same three methods,
	/// with the same signatures, as Fast.
	/// </summary>
	[global::Android.Runtime.Register ("korlibs/time/DateTimeRangeSet$Slow", DoNotGenerateAcw=true)]
	public sealed class Slow : global::Java.Lang.Object {
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("korlibs/time/DateTimeRangeSet$Slow", typeof (global::Korlibs.Time.DateTimeRangeSet.Slow));

		/// <summary>
		/// Maps the property onto the Java static field INSTANCE of DateTimeRangeSet$Slow.
		/// </summary>
		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::Korlibs.Time.DateTimeRangeSet.Slow Instance {
			get {
				const string __id = "INSTANCE.Lkorlibs/time/DateTimeRangeSet$Slow;";

				// Read through JNI on every access and wrapped with ownership of the local
				// reference, as in Fast.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeRangeSet.Slow> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		internal static IntPtr class_ref {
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
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor, so Slow objects are obtained through Instance or wrapped from Java
		/// handles.
		/// </summary>
		internal Slow (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeRangeSet$Slow']/method[@name='contains' and count(parameter)=2 and parameter[1][@type='korlibs.time.DateTimeRange'] and parameter[2][@type='korlibs.time.DateTimeRangeSet']]"
		[global::Android.Runtime.Register ("contains", "(Lkorlibs/time/DateTimeRange;Lkorlibs/time/DateTimeRangeSet;)Z", "")]
		public unsafe bool Contains (global::Korlibs.Time.DateTimeRange? time, global::Korlibs.Time.DateTimeRangeSet? rangeSet)
		{
			// Same shape as Fast.Contains but resolved against DateTimeRangeSet$Slow, so the Java
			// implementation of that class decides the result.
			const string __id = "contains.(Lkorlibs/time/DateTimeRange;Lkorlibs/time/DateTimeRangeSet;)Z";

			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (time == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) time).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (rangeSet == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) rangeSet).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (time);
				GC.KeepAlive (rangeSet);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeRangeSet$Slow']/method[@name='contains-_ZtuoXs' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='korlibs.time.DateTimeRangeSet']]"
		[global::Android.Runtime.Register ("contains-_ZtuoXs", "(DLkorlibs/time/DateTimeRangeSet;)Z", "")]
		public unsafe bool Contains__ZtuoXs (double time, global::Korlibs.Time.DateTimeRangeSet? rangeSet)
		{
			// Passes the double straight through and keeps only rangeSet alive, as in the Fast
			// counterpart.
			const string __id = "contains-_ZtuoXs.(DLkorlibs/time/DateTimeRangeSet;)Z";

			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (time);
				__args [1] = new global::Java.Interop.JniArgumentValue (rangeSet == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) rangeSet).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (rangeSet);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeRangeSet$Slow']/method[@name='intersection' and count(parameter)=2 and parameter[1][@type='korlibs.time.DateTimeRangeSet'] and parameter[2][@type='korlibs.time.DateTimeRangeSet']]"
		[global::Android.Runtime.Register ("intersection", "(Lkorlibs/time/DateTimeRangeSet;Lkorlibs/time/DateTimeRangeSet;)Lkorlibs/time/DateTimeRangeSet;", "")]
		public unsafe global::Korlibs.Time.DateTimeRangeSet Intersection (global::Korlibs.Time.DateTimeRangeSet? left, global::Korlibs.Time.DateTimeRangeSet? right)
		{
			// Forwards left and right to the Java intersection method of DateTimeRangeSet$Slow and
			// wraps the returned set, keeping both arguments alive until it returns.
			const string __id = "intersection.(Lkorlibs/time/DateTimeRangeSet;Lkorlibs/time/DateTimeRangeSet;)Lkorlibs/time/DateTimeRangeSet;";

			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (left == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) left).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (right == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) right).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeRangeSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (left);
				GC.KeepAlive (right);
			}
		}
	}
}
