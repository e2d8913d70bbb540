/*
 * Exposes the Java class korlibs/time/DateTimeTz and its nested Companion class to .NET through
 * JNI. No member computes anything itself: each one forwards to a Java method. Every call follows
 * the same path. Arguments are packed into a stack-allocated JniArgumentValue array, and the
 * static _members table resolves the Java method from its name and JNI signature string. The
 * result comes back as a primitive, as a .NET string copied from a Java string, or as a managed
 * peer wrapping a returned local reference. All instances of each wrapper class share one static
 * _members table, and both constructors must bind the Java handle between StartCreateInstance and
 * FinishCreateInstance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Korlibs.Time {

	// Metadata.xml XPath class reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeTz']"
	[global::Android.Runtime.Register ("korlibs/time/DateTimeTz", DoNotGenerateAcw=true)]
	public sealed class DateTimeTz : global::Java.Lang.Object, global::Java.IO.ISerializable, global::Java.Lang.IComparable {

		/// <summary>
		/// Handle of the Java class reference held by _members. The new modifier hides an inherited
		/// member of the same name, so code reading class_ref through this type gets the
		/// korlibs/time/DateTimeTz class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the member table for this class, so base-class calls
		/// resolve methods against korlibs/time/DateTimeTz. The attributes hide the property from
		/// editor completion and debugger views.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the same Java class handle as class_ref, paired with ThresholdType so the
		/// runtime can relate this peer's Java class to its managed type.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type recorded in _members, which is DateTimeTz because that type was passed
		/// when the table was built.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value decides whether this peer
		/// takes over the passed reference or leaves its lifetime to the caller. The runtime needs
		/// this (IntPtr, JniHandleOwnership) shape when it wraps references returned from Java,
		/// such as the results of the GetObject calls below.
		/// </summary>
		internal DateTimeTz (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeTz']/constructor[@name='DateTimeTz' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
		[global::Android.Runtime.Register (".ctor", "(DDLkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe DateTimeTz (double adjusted, double offset, global::Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means a Java object is already attached to this managed peer.
			// Creating a second Java object would leave one of the two unbound, so construction
			// stops.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Three slots, in the same order as the JNI signature: two doubles, then the
				// marker object.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// adjusted and offset go across as Java doubles exactly as given; no range check
				// happens on this side.
				__args [0] = new JniArgumentValue (adjusted);
				__args [1] = new JniArgumentValue (offset);
				// A null marker is sent as a Java null reference (IntPtr.Zero); otherwise the
				// marker's own Java handle is passed.
				__args [2] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
				// Allocates the Java object for this peer's type and returns a local reference to
				// it. The Java constructor body has not run yet at this point.
				var __r = _members.InstanceMethods.StartCreateInstance ("(DDLkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
				// Binds the new Java object to this peer. TransferLocalRef gives the peer
				// ownership of the local reference, so __r must not be used or deleted after this
				// line.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same signature and arguments on the object
				// just bound. It targets this, so it only works after SetHandle has attached the
				// handle.
				_members.InstanceMethods.FinishCreateInstance ("(DDLkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
			} finally {
				// Keeps the marker reachable until the JNI calls have returned, so its Java
				// reference cannot be collected while the raw handle in __args is still in use.
				global::System.GC.KeepAlive (_constructor_marker);
			}
		}

		/// <summary>
		/// One member table per wrapper class, shared by all its instances and tied to the Java
		/// class name. Every method below looks up its Java method through this table using the
		/// name-plus-signature string in __id.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("korlibs/time/DateTimeTz", typeof (DateTimeTz));
		// Metadata.xml XPath class reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeTz']/class[@name='DateTimeTz.Companion']"
		[global::Android.Runtime.Register ("korlibs/time/DateTimeTz$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Same class-handle pattern as the outer type, but for
			/// korlibs/time/DateTimeTz$Companion. Companion methods are therefore looked up on the
			/// nested Java class, not on DateTimeTz.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Supplies the Companion's own member table to the base class, in place of the outer
			/// DateTimeTz table.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Companion object; the ownership rules are the same as for the
			/// outer constructor taking a handle.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeTz']/class[@name='DateTimeTz.Companion']/constructor[@name='DateTimeTz.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Stops when a Java object is already attached, so a second Java Companion is not
				// created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// One slot for the marker, matching the one-parameter constructor signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// Allocates the Java Companion. The handle is set next, and the constructor
					// runs only after that, in the same order as the outer constructor.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker alive until both JNI steps have finished with its handle.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			/// <summary>
			/// The Companion has its own table because the outer _members names a different Java
			/// class, and method lookups would fail against it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("korlibs/time/DateTimeTz$Companion", typeof (Companion));

			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeTz']/class[@name='DateTimeTz.Companion']/method[@name='fromUnix' and count(parameter)=1 and parameter[1][@type='long']]"
			[global::Android.Runtime.Register ("fromUnix", "(J)Lkorlibs/time/DateTimeTz;", "")]
			public unsafe global::Korlibs.Time.DateTimeTz FromUnix (long unix)
			{
				// __id joins the Java method name and JNI signature. (J) means the unix argument
				// crosses as a Java long, and the return is a DateTimeTz object.
				const string __id = "fromUnix.(J)Lkorlibs/time/DateTimeTz;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (unix);
				// Calls the Java method nonvirtually on this Companion instance. The result comes
				// back as a local reference to a Java DateTimeTz.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject takes over the local reference and returns a DateTimeTz peer, or null
				// when Java returned a null reference.
				return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeTz> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeTz']/class[@name='DateTimeTz.Companion']/method[@name='fromUnixLocal' and count(parameter)=1 and parameter[1][@type='long']]"
			[global::Android.Runtime.Register ("fromUnixLocal", "(J)Lkorlibs/time/DateTimeTz;", "")]
			public unsafe global::Korlibs.Time.DateTimeTz FromUnixLocal (long unix)
			{
				// Same flow as FromUnix, with the same long argument; only the Java method name
				// differs.
				const string __id = "fromUnixLocal.(J)Lkorlibs/time/DateTimeTz;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (unix);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeTz> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeTz']/class[@name='DateTimeTz.Companion']/method[@name='local-e40-6F0' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
			[global::Android.Runtime.Register ("local-e40-6F0", "(DD)Lkorlibs/time/DateTimeTz;", "")]
			public unsafe global::Korlibs.Time.DateTimeTz Local_e40_6F0 (double local, double offset)
			{
				// The Java method name contains hyphens, which C# identifiers cannot, so the
				// managed name uses underscores while __id keeps the exact Java name.
				const string __id = "local-e40-6F0.(DD)Lkorlibs/time/DateTimeTz;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// local must come first and offset second to match (DD). Swapping them would still
				// compile, because both are doubles, and would pass the wrong values without any
				// error.
				__args [0] = new JniArgumentValue (local);
				__args [1] = new JniArgumentValue (offset);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeTz> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeTz']/class[@name='DateTimeTz.Companion']/method[@name='nowLocal' and count(parameter)=0]"
			[global::Android.Runtime.Register ("nowLocal", "()Lkorlibs/time/DateTimeTz;", "")]
			public unsafe global::Korlibs.Time.DateTimeTz NowLocal ()
			{
				const string __id = "nowLocal.()Lkorlibs/time/DateTimeTz;";
				// The method takes no arguments, so null stands in for the argument array.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Each call returns whatever DateTimeTz Java produces at that moment; nothing is
				// cached on this side.
				return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeTz> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeTz']/class[@name='DateTimeTz.Companion']/method[@name='utc-e40-6F0' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
			[global::Android.Runtime.Register ("utc-e40-6F0", "(DD)Lkorlibs/time/DateTimeTz;", "")]
			public unsafe global::Korlibs.Time.DateTimeTz Utc_e40_6F0 (double utc, double offset)
			{
				// Same two-double pattern as Local_e40_6F0, but it calls the Java utc- method and
				// takes utc as its first argument.
				const string __id = "utc-e40-6F0.(DD)Lkorlibs/time/DateTimeTz;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Order is utc then offset, matching the (DD) signature; both are doubles, so a
				// swap would go unnoticed.
				__args [0] = new JniArgumentValue (utc);
				__args [1] = new JniArgumentValue (offset);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeTz> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeTz']/method[@name='add-7rucSo4' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='double']]"
		[global::Android.Runtime.Register ("add-7rucSo4", "(ID)Lkorlibs/time/DateTimeTz;", "")]
		public unsafe global::Korlibs.Time.DateTimeTz Add (int dateSpan, double timeSpan)
		{
			// The (ID) signature fixes the order: the int dateSpan first, then the double
			// timeSpan.
			const string __id = "add-7rucSo4.(ID)Lkorlibs/time/DateTimeTz;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (dateSpan);
			__args [1] = new JniArgumentValue (timeSpan);
			// Invoked nonvirtually, which fits because the class is sealed and no subclass can
			// override the Java method from .NET.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			// The result is wrapped from the returned reference; this peer's own handle is not
			// touched.
			return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeTz> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeTz']/method[@name='addOffset-N3vl5Ow' and count(parameter)=1 and parameter[1][@type='double']]"
		[global::Android.Runtime.Register ("addOffset-N3vl5Ow", "(D)Lkorlibs/time/DateTimeTz;", "")]
		public unsafe global::Korlibs.Time.DateTimeTz AddOffset (double offset)
		{
			// addOffset-N3vl5Ow and addOffset-t27um6E both take a single double, so C# cannot
			// overload them. This one is named AddOffset and the other ManagedAddOffset, and each
			// calls a different Java method with the same argument.
			const string __id = "addOffset-N3vl5Ow.(D)Lkorlibs/time/DateTimeTz;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (offset);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeTz> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeTz']/method[@name='addOffset-t27um6E' and count(parameter)=1 and parameter[1][@type='double']]"
		[global::Android.Runtime.Register ("addOffset-t27um6E", "(D)Lkorlibs/time/DateTimeTz;", "")]
		public unsafe global::Korlibs.Time.DateTimeTz ManagedAddOffset (double offset)
		{
			// Calls addOffset-t27um6E. Apart from the Java method name in __id, the code is
			// identical to AddOffset.
			const string __id = "addOffset-t27um6E.(D)Lkorlibs/time/DateTimeTz;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (offset);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeTz> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeTz']/method[@name='addOffsetUnadjusted-N3vl5Ow' and count(parameter)=1 and parameter[1][@type='double']]"
		[global::Android.Runtime.Register ("addOffsetUnadjusted-N3vl5Ow", "(D)Lkorlibs/time/DateTimeTz;", "")]
		public unsafe global::Korlibs.Time.DateTimeTz AddOffsetUnadjusted (double offset)
		{
			// One of two single-double addOffsetUnadjusted variants; this one maps to the -N3vl5Ow
			// Java name.
			const string __id = "addOffsetUnadjusted-N3vl5Ow.(D)Lkorlibs/time/DateTimeTz;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (offset);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeTz> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeTz']/method[@name='addOffsetUnadjusted-t27um6E' and count(parameter)=1 and parameter[1][@type='double']]"
		[global::Android.Runtime.Register ("addOffsetUnadjusted-t27um6E", "(D)Lkorlibs/time/DateTimeTz;", "")]
		public unsafe global::Korlibs.Time.DateTimeTz ManagedAddOffsetUnadjusted (double offset)
		{
			// The -t27um6E variant, given a distinct C# name for the same reason as
			// ManagedAddOffset.
			const string __id = "addOffsetUnadjusted-t27um6E.(D)Lkorlibs/time/DateTimeTz;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (offset);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeTz> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeTz']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='korlibs.time.DateTimeTz']]"
		[global::Android.Runtime.Register ("compareTo", "(Lkorlibs/time/DateTimeTz;)I", "")]
		public unsafe int CompareTo (global::Java.Lang.Object other)
		{
			// Unlike the other calls, this uses InvokeAbstractInt32Method, so the Java compareTo
			// is dispatched virtually. The Java.Lang.Object parameter type comes from the
			// Java.Lang.IComparable interface this method implements.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null other is sent as a Java null reference. A non-null argument is passed
				// through its own Java handle.
				__args [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
				const string __id = "compareTo.(Lkorlibs/time/DateTimeTz;)I";
				// The int sign comes straight from Java; no adjustment happens here.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				// Keeps other alive until Java has finished comparing against its handle.
				global::System.GC.KeepAlive (other);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeTz']/method[@name='format' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("format", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe string Format (string format)
		{
			// Creates a Java string local reference from format. It is deleted in the finally
			// block, so repeated calls do not fill the JNI local reference table, even when the
			// Java call throws.
			IntPtr native_format = global::Android.Runtime.JNIEnv.NewString (format);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_format);
				const string __id = "format.(Ljava/lang/String;)Ljava/lang/String;";
				// The Java method returns a string object, so the object-returning invoke is used
				// and the raw handle is read from __rm.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetString copies the Java string into a .NET string and, because of
				// TransferLocalRef, releases the returned local reference.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument string created above, whether the call returned normally or
				// threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_format);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeTz']/method[@name='format' and count(parameter)=1 and parameter[1][@type='korlibs.time.DateFormat']]"
		[global::Android.Runtime.Register ("format", "(Lkorlibs/time/DateFormat;)Ljava/lang/String;", "")]
		public unsafe string Format (global::Korlibs.Time.IDateFormat format)
		{
			// Same Java method name as the string overload, but the signature takes a DateFormat
			// object, so JNI resolves a different method.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The interface value is cast to Java.Lang.Object to get its handle, so any
				// implementation passed here must derive from Java.Lang.Object; null becomes a
				// Java null reference.
				__args [0] = new JniArgumentValue ((format == null) ? IntPtr.Zero : ((global::Java.Lang.Object) format).Handle);
				const string __id = "format.(Lkorlibs/time/DateFormat;)Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Unlike the string overload, nothing needs deleting here; format only has to stay
				// reachable until the call returns.
				global::System.GC.KeepAlive (format);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeTz']/method[@name='getDayOfMonth' and count(parameter)=0]"
		public unsafe int DayOfMonth {
			// The Register attribute sits on the getter because the Java getter method is what
			// gets bound, not the property.
			[global::Android.Runtime.Register ("getDayOfMonth", "()I", "")]
			get {
				const string __id = "getDayOfMonth.()I";
				// Every read crosses into Java; nothing is cached, so reading DayOfMonth twice
				// makes two JNI calls.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeTz']/method[@name='getDayOfWeek' and count(parameter)=0]"
		public unsafe global::Korlibs.Time.DayOfWeek DayOfWeek {
			[global::Android.Runtime.Register ("getDayOfWeek", "()Lkorlibs/time/DayOfWeek;", "")]
			get {
				const string __id = "getDayOfWeek.()Lkorlibs/time/DayOfWeek;";
				// The result is a Java DayOfWeek object, not an int; DayOfWeekInt below returns
				// the int form from a separate getter.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the returned local reference in a DayOfWeek peer, taking ownership of that
				// reference.
				return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DayOfWeek> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeTz']/method[@name='getDayOfWeekInt' and count(parameter)=0]"
		public unsafe int DayOfWeekInt {
			[global::Android.Runtime.Register ("getDayOfWeekInt", "()I", "")]
			get {
				const string __id = "getDayOfWeekInt.()I";
				// Primitive ints need no wrapping; the value from the Java getter is returned as
				// is.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeTz']/method[@name='getDayOfYear' and count(parameter)=0]"
		public unsafe int DayOfYear {
			[global::Android.Runtime.Register ("getDayOfYear", "()I", "")]
			get {
				const string __id = "getDayOfYear.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeTz']/method[@name='getHours' and count(parameter)=0]"
		public unsafe int Hours {
			[global::Android.Runtime.Register ("getHours", "()I", "")]
			get {
				const string __id = "getHours.()I";
				// Fetched live from Java on every read, like the other getters.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeTz']/method[@name='getLocal-Wg0KzQs' and count(parameter)=0]"
		public unsafe double Local {
			[global::Android.Runtime.Register ("getLocal-Wg0KzQs", "()D", "")]
			get {
				const string __id = "getLocal-Wg0KzQs.()D";
				// Returned as a double, because the Java getter's signature is ()D.
				return _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeTz']/method[@name='getMilliseconds' and count(parameter)=0]"
		public unsafe int Milliseconds {
			[global::Android.Runtime.Register ("getMilliseconds", "()I", "")]
			get {
				const string __id = "getMilliseconds.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeTz']/method[@name='getMinutes' and count(parameter)=0]"
		public unsafe int Minutes {
			[global::Android.Runtime.Register ("getMinutes", "()I", "")]
			get {
				const string __id = "getMinutes.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeTz']/method[@name='getMonth' and count(parameter)=0]"
		public unsafe global::Korlibs.Time.Month Month {
			[global::Android.Runtime.Register ("getMonth", "()Lkorlibs/time/Month;", "")]
			get {
				const string __id = "getMonth.()Lkorlibs/time/Month;";
				// Returns a Java Month object wrapped as a peer; Month0 and Month1 return ints
				// from their own Java getters.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Korlibs.Time.Month> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeTz']/method[@name='getMonth0' and count(parameter)=0]"
		public unsafe int Month0 {
			[global::Android.Runtime.Register ("getMonth0", "()I", "")]
			get {
				const string __id = "getMonth0.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeTz']/method[@name='getMonth1' and count(parameter)=0]"
		public unsafe int Month1 {
			[global::Android.Runtime.Register ("getMonth1", "()I", "")]
			get {
				const string __id = "getMonth1.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeTz']/method[@name='getOffset-qDrnzRU' and count(parameter)=0]"
		public unsafe double Offset {
			[global::Android.Runtime.Register ("getOffset-qDrnzRU", "()D", "")]
			get {
				const string __id = "getOffset-qDrnzRU.()D";
				// A double read from getOffset-qDrnzRU, passed through unchanged.
				return _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeTz']/method[@name='getSeconds' and count(parameter)=0]"
		public unsafe int Seconds {
			[global::Android.Runtime.Register ("getSeconds", "()I", "")]
			get {
				const string __id = "getSeconds.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeTz']/method[@name='getUtc-Wg0KzQs' and count(parameter)=0]"
		public unsafe double Utc {
			[global::Android.Runtime.Register ("getUtc-Wg0KzQs", "()D", "")]
			get {
				const string __id = "getUtc-Wg0KzQs.()D";
				// A double read from getUtc-Wg0KzQs, passed through unchanged.
				return _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeTz']/method[@name='getYear-qZVLhkI' and count(parameter)=0]"
		public unsafe int Year {
			[global::Android.Runtime.Register ("getYear-qZVLhkI", "()I", "")]
			get {
				const string __id = "getYear-qZVLhkI.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeTz']/method[@name='getYearInt' and count(parameter)=0]"
		public unsafe int YearInt {
			[global::Android.Runtime.Register ("getYearInt", "()I", "")]
			get {
				const string __id = "getYearInt.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeTz']/method[@name='getYearMonth-FEEWfHU' and count(parameter)=0]"
		public unsafe int YearMonth {
			[global::Android.Runtime.Register ("getYearMonth-FEEWfHU", "()I", "")]
			get {
				const string __id = "getYearMonth-FEEWfHU.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeTz']/method[@name='minus' and count(parameter)=1 and parameter[1][@type='korlibs.time.DateTimeSpan']]"
		[global::Android.Runtime.Register ("minus", "(Lkorlibs/time/DateTimeSpan;)Lkorlibs/time/DateTimeTz;", "")]
		public unsafe global::Korlibs.Time.DateTimeTz Minus (global::Korlibs.Time.DateTimeSpan delta)
		{
			// The DateTimeSpan overload; the argument is an object, so it needs a handle and a
			// KeepAlive, unlike the int and double overloads.
			const string __id = "minus.(Lkorlibs/time/DateTimeSpan;)Lkorlibs/time/DateTimeTz;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null delta is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((delta == null) ? IntPtr.Zero : ((global::Java.Lang.Object) delta).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeTz> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (delta);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeTz']/method[@name='minus-KbNCm3A' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("minus-KbNCm3A", "(I)Lkorlibs/time/DateTimeTz;", "")]
		public unsafe global::Korlibs.Time.DateTimeTz Minus (int delta)
		{
			// C# picks the overload from the argument type: Minus(1) binds to this (I) method,
			// while Minus(1.0) binds to minus-N3vl5Ow below, so the two calls reach different Java
			// methods.
			const string __id = "minus-KbNCm3A.(I)Lkorlibs/time/DateTimeTz;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (delta);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeTz> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeTz']/method[@name='minus-N3vl5Ow' and count(parameter)=1 and parameter[1][@type='double']]"
		[global::Android.Runtime.Register ("minus-N3vl5Ow", "(D)Lkorlibs/time/DateTimeTz;", "")]
		public unsafe global::Korlibs.Time.DateTimeTz Minus (double delta)
		{
			// The double overload, reached by any double argument, including a value converted
			// from float.
			const string __id = "minus-N3vl5Ow.(D)Lkorlibs/time/DateTimeTz;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (delta);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeTz> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeTz']/method[@name='minus-RZn16Nk' and count(parameter)=1 and parameter[1][@type='korlibs.time.DateTimeTz']]"
		[global::Android.Runtime.Register ("minus-RZn16Nk", "(Lkorlibs/time/DateTimeTz;)D", "")]
		public unsafe double Minus (global::Korlibs.Time.DateTimeTz other)
		{
			// Returns a double, not a DateTimeTz: subtracting one DateTimeTz from another yields a
			// number, while the other Minus overloads yield a new DateTimeTz.
			const string __id = "minus-RZn16Nk.(Lkorlibs/time/DateTimeTz;)D";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
				// The double comes straight from Java, with no wrapping step.
				return _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, __args);
			} finally {
				// Keeps other alive until Java has read its handle.
				global::System.GC.KeepAlive (other);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeTz']/method[@name='plus' and count(parameter)=1 and parameter[1][@type='korlibs.time.DateTimeSpan']]"
		[global::Android.Runtime.Register ("plus", "(Lkorlibs/time/DateTimeSpan;)Lkorlibs/time/DateTimeTz;", "")]
		public unsafe global::Korlibs.Time.DateTimeTz Plus (global::Korlibs.Time.DateTimeSpan delta)
		{
			// Mirrors Minus(DateTimeSpan), calling the Java plus method instead.
			const string __id = "plus.(Lkorlibs/time/DateTimeSpan;)Lkorlibs/time/DateTimeTz;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((delta == null) ? IntPtr.Zero : ((global::Java.Lang.Object) delta).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeTz> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (delta);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeTz']/method[@name='plus-KbNCm3A' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("plus-KbNCm3A", "(I)Lkorlibs/time/DateTimeTz;", "")]
		public unsafe global::Korlibs.Time.DateTimeTz Plus (int delta)
		{
			// Picked for int arguments: Plus(1) calls plus-KbNCm3A, while Plus(1.0) calls
			// plus-N3vl5Ow.
			const string __id = "plus-KbNCm3A.(I)Lkorlibs/time/DateTimeTz;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (delta);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeTz> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeTz']/method[@name='plus-N3vl5Ow' and count(parameter)=1 and parameter[1][@type='double']]"
		[global::Android.Runtime.Register ("plus-N3vl5Ow", "(D)Lkorlibs/time/DateTimeTz;", "")]
		public unsafe global::Korlibs.Time.DateTimeTz Plus (double delta)
		{
			// The double overload of Plus; its code matches Minus(double) apart from the Java
			// name.
			const string __id = "plus-N3vl5Ow.(D)Lkorlibs/time/DateTimeTz;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (delta);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeTz> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeTz']/method[@name='toOffset-N3vl5Ow' and count(parameter)=1 and parameter[1][@type='double']]"
		[global::Android.Runtime.Register ("toOffset-N3vl5Ow", "(D)Lkorlibs/time/DateTimeTz;", "")]
		public unsafe global::Korlibs.Time.DateTimeTz ToOffset (double offset)
		{
			// One of two single-double toOffset variants; this one keeps the name ToOffset.
			const string __id = "toOffset-N3vl5Ow.(D)Lkorlibs/time/DateTimeTz;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (offset);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeTz> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeTz']/method[@name='toOffset-t27um6E' and count(parameter)=1 and parameter[1][@type='double']]"
		[global::Android.Runtime.Register ("toOffset-t27um6E", "(D)Lkorlibs/time/DateTimeTz;", "")]
		public unsafe global::Korlibs.Time.DateTimeTz ManagedToOffset (double offset)
		{
			// Calls toOffset-t27um6E. It has its own C# name because its parameter list matches
			// ToOffset exactly.
			const string __id = "toOffset-t27um6E.(D)Lkorlibs/time/DateTimeTz;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (offset);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeTz> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeTz']/method[@name='toOffsetUnadjusted-N3vl5Ow' and count(parameter)=1 and parameter[1][@type='double']]"
		[global::Android.Runtime.Register ("toOffsetUnadjusted-N3vl5Ow", "(D)Lkorlibs/time/DateTimeTz;", "")]
		public unsafe global::Korlibs.Time.DateTimeTz ToOffsetUnadjusted (double offset)
		{
			// The -N3vl5Ow toOffsetUnadjusted variant.
			const string __id = "toOffsetUnadjusted-N3vl5Ow.(D)Lkorlibs/time/DateTimeTz;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (offset);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeTz> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeTz']/method[@name='toOffsetUnadjusted-t27um6E' and count(parameter)=1 and parameter[1][@type='double']]"
		[global::Android.Runtime.Register ("toOffsetUnadjusted-t27um6E", "(D)Lkorlibs/time/DateTimeTz;", "")]
		public unsafe global::Korlibs.Time.DateTimeTz ManagedToOffsetUnadjusted (double offset)
		{
			// The -t27um6E toOffsetUnadjusted variant, renamed for the same overload clash.
			const string __id = "toOffsetUnadjusted-t27um6E.(D)Lkorlibs/time/DateTimeTz;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (offset);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeTz> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeTz']/method[@name='toString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("toString", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe string ToString (string format)
		{
			// This takes a parameter, so it overloads object.ToString() rather than overriding it.
			// The Java string argument is freed in finally, as in Format(string).
			IntPtr native_format = global::Android.Runtime.JNIEnv.NewString (format);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_format);
				const string __id = "toString.(Ljava/lang/String;)Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Copies the Java result into a .NET string and releases the returned local
				// reference.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_format);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeTz']/method[@name='toString' and count(parameter)=1 and parameter[1][@type='korlibs.time.DateFormat']]"
		[global::Android.Runtime.Register ("toString", "(Lkorlibs/time/DateFormat;)Ljava/lang/String;", "")]
		public unsafe string ToString (global::Korlibs.Time.IDateFormat format)
		{
			// Same handle and KeepAlive handling as Format(IDateFormat), calling the Java toString
			// with a DateFormat instead.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((format == null) ? IntPtr.Zero : ((global::Java.Lang.Object) format).Handle);
				const string __id = "toString.(Lkorlibs/time/DateFormat;)Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (format);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeTz']/method[@name='toStringDefault' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toStringDefault", "()Ljava/lang/String;", "")]
		public unsafe string ToStringDefault ()
		{
			// No arguments are passed. GetString copies the returned Java string and releases its
			// local reference.
			const string __id = "toStringDefault.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
