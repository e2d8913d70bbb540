/*
 * Exposes the Java enum korlibs/time/Month and its nested Companion class to managed code through
 * JNI. Every member follows the same path: a constant "name.descriptor" string picks a Java field
 * or method through the shared static _members table, any arguments go into a stackalloc
 * JniArgumentValue buffer, the call runs on the Java side, and a returned reference is converted
 * with TransferLocalRef so the conversion takes over the JNI local reference. No calendar logic
 * runs here: day counts, names, indices and neighbouring months all come back from Java unchanged.
 * Managed Month objects only ever wrap Java references obtained from the static field getters,
 * Values, ValueOf or the methods that return a Month.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Korlibs.Time {
	// Metadata.xml XPath reference: path="/api/package[@name='korlibs.time']/class[@name='Month']"
	[global::Android.Runtime.Register ("korlibs/time/Month", DoNotGenerateAcw=true)]
	public sealed class Month : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='korlibs.time']/class[@name='Month']/field[@name='Count']"
		[global::Android.Runtime.Register ("Count")]
		public const int Count = (int) 12;

		// Metadata.xml XPath field reference: path="/api/package[@name='korlibs.time']/class[@name='Month']/field[@name='April']"
		[global::Android.Runtime.Register ("April")]
		public static global::Korlibs.Time.Month April {
			// Each read performs a fresh JNI static field fetch; nothing is stored on the managed
			// side between reads.
			get {
				// The id is the Java field name, a dot, then the field's JNI type descriptor; if
				// the descriptor does not match the Java field's declared type exactly, the field
				// lookup fails.
				const string __id = "April.Lkorlibs/time/Month;";
				// GetObjectValue returns a JNI local reference to the value currently held in the
				// Java static field.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef makes GetObject take ownership of that local reference, so this
				// getter must not delete it afterwards.
				return global::Java.Lang.Object.GetObject<global::Korlibs.Time.Month> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='korlibs.time']/class[@name='Month']/field[@name='August']"
		[global::Android.Runtime.Register ("August")]
		public static global::Korlibs.Time.Month August {
			get {
				// Only the field name in this id tells August apart from the other constants; a
				// copied getter with an unchanged id would return the wrong month without any
				// error.
				const string __id = "August.Lkorlibs/time/Month;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Korlibs.Time.Month> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='korlibs.time']/class[@name='Month']/field[@name='December']"
		[global::Android.Runtime.Register ("December")]
		public static global::Korlibs.Time.Month December {
			get {
				// The getters appear in alphabetical order; the order that Values returns is set
				// by the Java enum, not by the order of properties in this class.
				const string __id = "December.Lkorlibs/time/Month;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Korlibs.Time.Month> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='korlibs.time']/class[@name='Month']/field[@name='February']"
		[global::Android.Runtime.Register ("February")]
		public static global::Korlibs.Time.Month February {
			get {
				// The descriptor Lkorlibs/time/Month; must name the same JNI class that _members
				// was built with, or the field lookup fails.
				const string __id = "February.Lkorlibs/time/Month;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Korlibs.Time.Month> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='korlibs.time']/class[@name='Month']/field[@name='January']"
		[global::Android.Runtime.Register ("January")]
		public static global::Korlibs.Time.Month January {
			get {
				// Like every other constant getter, this one resolves its field by the literal
				// name and descriptor in the id.
				const string __id = "January.Lkorlibs/time/Month;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Korlibs.Time.Month> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='korlibs.time']/class[@name='Month']/field[@name='July']"
		[global::Android.Runtime.Register ("July")]
		public static global::Korlibs.Time.Month July {
			get {
				const string __id = "July.Lkorlibs/time/Month;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// A Java null in the field would give a zero handle here, which GetObject is
				// handed as is.
				return global::Java.Lang.Object.GetObject<global::Korlibs.Time.Month> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='korlibs.time']/class[@name='Month']/field[@name='June']"
		[global::Android.Runtime.Register ("June")]
		public static global::Korlibs.Time.Month June {
			get {
				const string __id = "June.Lkorlibs/time/Month;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Korlibs.Time.Month> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='korlibs.time']/class[@name='Month']/field[@name='March']"
		[global::Android.Runtime.Register ("March")]
		public static global::Korlibs.Time.Month March {
			get {
				const string __id = "March.Lkorlibs/time/Month;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Korlibs.Time.Month> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='korlibs.time']/class[@name='Month']/field[@name='May']"
		[global::Android.Runtime.Register ("May")]
		public static global::Korlibs.Time.Month May {
			get {
				// The field name must match the Java constant's name exactly, including case.
				const string __id = "May.Lkorlibs/time/Month;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Korlibs.Time.Month> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='korlibs.time']/class[@name='Month']/field[@name='November']"
		[global::Android.Runtime.Register ("November")]
		public static global::Korlibs.Time.Month November {
			get {
				const string __id = "November.Lkorlibs/time/Month;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Korlibs.Time.Month> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='korlibs.time']/class[@name='Month']/field[@name='October']"
		[global::Android.Runtime.Register ("October")]
		public static global::Korlibs.Time.Month October {
			get {
				const string __id = "October.Lkorlibs/time/Month;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Korlibs.Time.Month> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='korlibs.time']/class[@name='Month']/field[@name='September']"
		[global::Android.Runtime.Register ("September")]
		public static global::Korlibs.Time.Month September {
			get {
				const string __id = "September.Lkorlibs/time/Month;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Korlibs.Time.Month> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the JNI class handle held by _members; the new modifier hides the inherited
		/// member of the same name, so code reaching class_ref through Month gets
		/// korlibs/time/Month rather than the base class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2109", Justification = "Recording the type name is sufficient.  See https://github.com/dotnet/runtime/issues/104433")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's _members makes the base Java.Lang.Object machinery resolve
			// fields and methods against korlibs/time/Month instead of the base Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The Java class this binding stands for; the base class compares it with the runtime
			// class of the wrapped object.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed counterpart of ThresholdClass, taken from the same _members so the two
			// always describe one type.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Created once when the type is initialised and shared by every Month instance and by all
		/// static members; the JNI name passed here must match the Register attribute on the class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("korlibs/time/Month", typeof (Month));

		/// <summary>
		/// Wraps an existing Java Month reference; transfer decides whether the new wrapper takes
		/// ownership of that reference. This is the constructor shape the binding runtime uses when
		/// GetObject needs a new Month wrapper.
		/// </summary>
		internal Month (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Reads Java getDaysCommon on this month; the jint result is returned with no further
		/// conversion.
		/// </summary>
		public unsafe int DaysCommon {
			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='Month']/method[@name='getDaysCommon' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDaysCommon", "()I", "")]
			get {
				const string __id = "getDaysCommon.()I";
				
				try {
					// The argument pointer is null because getDaysCommon takes no parameters; the
					// nonvirtual call runs Month's own Java implementation directly.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Reads Java getDaysLeap; any relation to DaysCommon or to Days(bool) is decided in Java,
		/// not here.
		/// </summary>
		public unsafe int DaysLeap {
			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='Month']/method[@name='getDaysLeap' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDaysLeap", "()I", "")]
			get {
				const string __id = "getDaysLeap.()I";
				
				try {
					// Uses the same null-argument, nonvirtual call pattern as DaysCommon; only the
					// method id differs.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Both index properties come straight from Java; this code never derives Index0 from
		/// Index1 or the reverse, so their relation is fixed only on the Java side.
		/// </summary>
		public unsafe int Index0 {
			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='Month']/method[@name='getIndex0' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getIndex0", "()I", "")]
			get {
				const string __id = "getIndex0.()I";
				
				try {
					// The returned int is passed through unchanged; no range check happens in
					// managed code.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public unsafe int Index1 {
			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='Month']/method[@name='getIndex1' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getIndex1", "()I", "")]
			get {
				const string __id = "getIndex1.()I";
				
				try {
					// Reads Java getIndex1 with no arguments, in the same way as Index0.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Declared as string? because the Java return type is a String, which may be null.
		/// </summary>
		public unsafe string? LocalName {
			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='Month']/method[@name='getLocalName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLocalName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getLocalName.()Ljava/lang/String;";
				
				try {
					// InvokeNonvirtualObjectMethod returns a JNI local reference to the Java
					// string result.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// GetString copies the Java string into a managed string and takes over the
					// local reference because of TransferLocalRef.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same path as LocalName, calling Java getLocalShortName instead.
		/// </summary>
		public unsafe string? LocalShortName {
			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='Month']/method[@name='getLocalShortName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLocalShortName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getLocalShortName.()Ljava/lang/String;";
				
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Returns the Month that Java getNext yields for this month; whether the last month wraps
		/// around to the first is decided in Java.
		/// </summary>
		public unsafe global::Korlibs.Time.Month Next {
			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='Month']/method[@name='getNext' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getNext", "()Lkorlibs/time/Month;", "")]
			get {
				const string __id = "getNext.()Lkorlibs/time/Month;";
				
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// The Java result is wrapped as a managed Month; the return type is
					// non-nullable, but nothing here checks for a zero handle.
					return global::Java.Lang.Object.GetObject<global::Korlibs.Time.Month> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Mirror of Next, calling Java getPrevious.
		/// </summary>
		public unsafe global::Korlibs.Time.Month Previous {
			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='Month']/method[@name='getPrevious' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPrevious", "()Lkorlibs/time/Month;", "")]
			get {
				const string __id = "getPrevious.()Lkorlibs/time/Month;";
				
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Korlibs.Time.Month> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='Month']/method[@name='days' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("days", "(Z)I", "")]
		public unsafe int Days (bool leap)
		{
			const string __id = "days.(Z)I";
			
			try {
				// The one-slot buffer lives on this method's stack and is valid only for the
				// duration of the call, so it is never stored.
				var __args = stackalloc JniArgumentValue [1];
				// JniArgumentValue(bool) marshals leap as a JNI jboolean.
				__args [0] = new JniArgumentValue (leap);
				// Passes the buffer as the single argument list; its length must match the
				// parameter count in the descriptor.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='Month']/method[@name='days' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("days", "(I)I", "")]
		public unsafe int Days (int year)
		{
			const string __id = "days.(I)I";
			
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The year is passed as a raw jint; any validation of its range happens in Java.
				__args [0] = new JniArgumentValue (year);
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='Month']/method[@name='days-lg8qmDM' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("days-lg8qmDM", "(I)I", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Korlibs.Time.Month.JniMarshal_PJ.Invoke(String, IJavaPeerable, ReadOnlySpan<JniArgumentValue>)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Field lacks suitable marshaler metadata e.g. due to assembly trimming.", Justification = "Trimming is disabled for Mono.Android.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "Trimming is disabled for Mono.Android.")]
		public unsafe int ManagedDays (int year)
		{
			// ManagedDays has the same descriptor, (I)I, as Days(int); only the Java method name
			// in this id differs, so this string alone decides which Java method runs.
			const string __id = "days-lg8qmDM.(I)I";
			
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (year);
				// The int result is returned directly; nothing is cached between calls.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='Month']/method[@name='daysToEnd' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("daysToEnd", "(Z)I", "")]
		public unsafe int DaysToEnd (bool leap)
		{
			const string __id = "daysToEnd.(Z)I";
			
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The same leap flag marshalling as Days(bool).
				__args [0] = new JniArgumentValue (leap);
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='Month']/method[@name='daysToEnd' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("daysToEnd", "(I)I", "")]
		public unsafe int DaysToEnd (int year)
		{
			// The int-year overload of Java daysToEnd; how its result compares with
			// DaysToEnd(bool) is decided in Java.
			const string __id = "daysToEnd.(I)I";
			
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (year);
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='Month']/method[@name='daysToEnd-lg8qmDM' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("daysToEnd-lg8qmDM", "(I)I", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Korlibs.Time.Month.JniMarshal_PJ.Invoke(String, IJavaPeerable, ReadOnlySpan<JniArgumentValue>)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Field lacks suitable marshaler metadata e.g. due to assembly trimming.", Justification = "Trimming is disabled for Mono.Android.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "Trimming is disabled for Mono.Android.")]
		public unsafe int ManagedDaysToEnd (int year)
		{
			const string __id = "daysToEnd-lg8qmDM.(I)I";
			
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (year);
				// Nonvirtual, so Month's own Java method runs even if the Java object's class
				// overrides it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='Month']/method[@name='daysToStart' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("daysToStart", "(Z)I", "")]
		public unsafe int DaysToStart (bool leap)
		{
			// Boolean overload of Java daysToStart; it is the counterpart of DaysToEnd(bool) and
			// calls the same way.
			const string __id = "daysToStart.(Z)I";
			
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (leap);
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='Month']/method[@name='daysToStart' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("daysToStart", "(I)I", "")]
		public unsafe int DaysToStart (int year)
		{
			const string __id = "daysToStart.(I)I";
			
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Year is passed as a jint, with no managed-side check.
				__args [0] = new JniArgumentValue (year);
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='Month']/method[@name='daysToStart-lg8qmDM' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("daysToStart-lg8qmDM", "(I)I", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Korlibs.Time.Month.JniMarshal_PJ.Invoke(String, IJavaPeerable, ReadOnlySpan<JniArgumentValue>)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Field lacks suitable marshaler metadata e.g. due to assembly trimming.", Justification = "Trimming is disabled for Mono.Android.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "Trimming is disabled for Mono.Android.")]
		public unsafe int ManagedDaysToStart (int year)
		{
			const string __id = "daysToStart-lg8qmDM.(I)I";
			
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (year);
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='Month']/method[@name='localName' and count(parameter)=1 and parameter[1][@type='korlibs.time.KlockLocale']]"
		[global::Android.Runtime.Register ("localName", "(Lkorlibs/time/KlockLocale;)Ljava/lang/String;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Korlibs.Time.Month.JniMarshal_PJ.Invoke(String, IJavaPeerable, ReadOnlySpan<JniArgumentValue>)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Field lacks suitable marshaler metadata e.g. due to assembly trimming.", Justification = "Trimming is disabled for Mono.Android.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "Trimming is disabled for Mono.Android.")]
		public unsafe string InvokeLocalName (global::Korlibs.Time.KlockLocale locale)
		{
			// The descriptor takes a KlockLocale and returns a String, matching Java localName
			// with one argument rather than the getLocalName getter behind LocalName.
			const string __id = "localName.(Lkorlibs/time/KlockLocale;)Ljava/lang/String;";
			
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null locale is sent as IntPtr.Zero, which Java receives as null; what Java
				// does with a null locale is decided there.
				__args [0] = new JniArgumentValue ((locale == null) ? IntPtr.Zero : ((global::Java.Lang.Object) locale).Handle);
				// Only the receiver and the locale handle are passed; the locale wrapper must stay
				// alive until this call returns.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The ! only silences the nullable warning; nothing here checks at runtime that
				// Java returned a non-null string.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// KeepAlive keeps the locale wrapper reachable until after the Java call, so the
				// garbage collector cannot finalise it and release its Java handle while Java may
				// still use it.
				global::System.GC.KeepAlive (locale);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='Month']/method[@name='localShortName' and count(parameter)=1 and parameter[1][@type='korlibs.time.KlockLocale']]"
		[global::Android.Runtime.Register ("localShortName", "(Lkorlibs/time/KlockLocale;)Ljava/lang/String;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Korlibs.Time.Month.JniMarshal_PJ.Invoke(String, IJavaPeerable, ReadOnlySpan<JniArgumentValue>)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Field lacks suitable marshaler metadata e.g. due to assembly trimming.", Justification = "Trimming is disabled for Mono.Android.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "Trimming is disabled for Mono.Android.")]
		public unsafe string InvokeLocalShortName (global::Korlibs.Time.KlockLocale locale)
		{
			// Short-name counterpart of InvokeLocalName, selected by the Java name localShortName.
			const string __id = "localShortName.(Lkorlibs/time/KlockLocale;)Ljava/lang/String;";
			
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Null locale becomes a Java null argument, as in InvokeLocalName.
				__args [0] = new JniArgumentValue ((locale == null) ? IntPtr.Zero : ((global::Java.Lang.Object) locale).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Same reason as in InvokeLocalName: locale must not be collected before the Java
				// call finishes.
				global::System.GC.KeepAlive (locale);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='Month']/method[@name='minus' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("minus", "(I)Lkorlibs/time/Month;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Korlibs.Time.Month.JniMarshal_PL.Invoke(String, IJavaPeerable, ReadOnlySpan<JniArgumentValue>)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Field lacks suitable marshaler metadata e.g. due to assembly trimming.", Justification = "Trimming is disabled for Mono.Android.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "Trimming is disabled for Mono.Android.")]
		public unsafe global::Korlibs.Time.Month Minus (int delta)
		{
			// (I)Lkorlibs/time/Month; selects the minus overload that takes an int step and
			// returns a Month, not the Month-taking overload below, which returns an int.
			const string __id = "minus.(I)Lkorlibs/time/Month;";
			
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The delta is passed as a raw jint; negative values and values beyond one year
				// are passed on without managed checks, and their handling is decided in Java.
				__args [0] = new JniArgumentValue (delta);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The resulting Java Month reference is wrapped, and the wrapper owns the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Korlibs.Time.Month> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='Month']/method[@name='minus' and count(parameter)=1 and parameter[1][@type='korlibs.time.Month']]"
		[global::Android.Runtime.Register ("minus", "(Lkorlibs/time/Month;)I", "")]
		public unsafe int Minus (global::Korlibs.Time.Month other)
		{
			const string __id = "minus.(Lkorlibs/time/Month;)I";
			
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null other is passed to Java as a null reference rather than rejected here.
				__args [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps other reachable until the Java call has used its handle.
				global::System.GC.KeepAlive (other);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='Month']/method[@name='plus' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("plus", "(I)Lkorlibs/time/Month;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Korlibs.Time.Month.JniMarshal_PL.Invoke(String, IJavaPeerable, ReadOnlySpan<JniArgumentValue>)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Field lacks suitable marshaler metadata e.g. due to assembly trimming.", Justification = "Trimming is disabled for Mono.Android.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "Trimming is disabled for Mono.Android.")]
		public unsafe global::Korlibs.Time.Month Plus (int delta)
		{
			// Forward counterpart of Minus(int), selected by the Java name plus; wrap-around, if
			// any, is decided in Java.
			const string __id = "plus.(I)Lkorlibs/time/Month;";
			
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (delta);
				// Passes this object and the delta buffer to Month's own plus through a nonvirtual
				// call.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Korlibs.Time.Month> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='Month']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lkorlibs/time/Month;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Korlibs.Time.Month.JniMarshal_LL.Invoke(String, ReadOnlySpan<JniArgumentValue>)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Field lacks suitable marshaler metadata e.g. due to assembly trimming.", Justification = "Trimming is disabled for Mono.Android.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "Trimming is disabled for Mono.Android.")]
		public static unsafe new global::Korlibs.Time.Month? ValueOf (string value)
		{
			// Static Java method, so the id is resolved through StaticMethods and no receiver
			// object is passed.
			const string __id = "valueOf.(Ljava/lang/String;)Lkorlibs/time/Month;";
			
			// NewString creates a Java string local reference before the try block, so the finally
			// block can always delete it, whether the Java call succeeds or throws.
			var native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// Static invocation on the korlibs/time/Month class held by _members; the name
				// lookup itself happens entirely in Java.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Declared Month? because the Java method returns an object reference; the result
				// wraps whatever Java returned.
				return global::Java.Lang.Object.GetObject<global::Korlibs.Time.Month> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the argument's local reference stops repeated ValueOf calls from
				// filling the JNI local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='Month']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lkorlibs/time/Month;", "")]
		public static unsafe new global::Korlibs.Time.Month?[] Values ()
		{
			// The descriptor returns an array of Month; this static new method hides the inherited
			// member of the same name.
			const string __id = "values.()[Lkorlibs/time/Month;";
			
			try {
				// A null argument pointer is passed because values takes no parameters.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray builds a managed array with element type Month from the Java array and
				// takes over its local reference; the cast is needed because GetArray returns a
				// plain System.Array.
				return (global::Korlibs.Time.Month?[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Korlibs.Time.Month));
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='korlibs.time']/class[@name='Month']/class[@name='Companion']"
		[global::Android.Runtime.Register ("korlibs/time/Month$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Companion has its own class handle, taken from its own _members and separate from
			/// Month's.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					// The handle comes from the nested class korlibs/time/Month$Companion, not
					// from Month.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2109", Justification = "Recording the type name is sufficient.  See https://github.com/dotnet/runtime/issues/104433")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Points the base machinery at Companion's members, so Companion's method ids are
				// resolved against the Companion Java class.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// The Java class this wrapper stands for, as reported to the base class.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// The managed type that pairs with ThresholdClass.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The $ in the JNI name is the JVM's naming for a nested class; this table is separate
			/// from Month's _members and is shared by every Companion wrapper.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("korlibs/time/Month$Companion", typeof (Companion));

			/// <summary>
			/// Wraps an existing Java Companion reference, taking ownership according to transfer.
			/// </summary>
			internal Companion (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='korlibs.time']/class[@name='Month']/class[@name='Companion']/constructor[@name='Month.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips construction when a Java object is already bound to this wrapper, so the
				// managed instance never creates a second Java Companion.
				if (Handle != IntPtr.Zero)
					return;

				try {
					var __args = stackalloc JniArgumentValue [1];
					// A null marker is passed to the Java constructor as a Java null.
					__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// StartCreateInstance produces the new Java object's reference for the runtime
					// type GetType(), using the constructor descriptor given here.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					// The handle must be bound before FinishCreateInstance runs, because that step
					// works on this wrapper's Java object.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Completes the Java constructor call with the same descriptor and arguments;
					// the descriptor string must match the one passed to StartCreateInstance.
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker wrapper alive until both construction steps have used its
					// handle.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='Month']/class[@name='Companion']/method[@name='adjusted' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("adjusted", "(I)Lkorlibs/time/Month;", "")]
			public unsafe global::Korlibs.Time.Month Adjusted (int index1)
			{
				// Every Companion method is an instance call, unlike the static ValueOf and Values
				// on Month, so a Companion wrapper bound to a live Java object is required.
				const string __id = "adjusted.(I)Lkorlibs/time/Month;";
				
				try {
					var __args = stackalloc JniArgumentValue [1];
					// Whatever index1 holds is passed to Java as is; how out-of-range values are
					// treated is decided there.
					__args [0] = new JniArgumentValue (index1);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// The result is wrapped as a managed Month that owns the returned local
					// reference.
					return global::Java.Lang.Object.GetObject<global::Korlibs.Time.Month> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='Month']/class[@name='Companion']/method[@name='checked' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("checked", "(I)Lkorlibs/time/Month;", "")]
			public unsafe global::Korlibs.Time.Month Checked (int index1)
			{
				// Java checked takes the same int and returns a Month, just like adjusted, get and
				// invoke; only the method name in the id tells them apart.
				const string __id = "checked.(I)Lkorlibs/time/Month;";
				
				try {
					var __args = stackalloc JniArgumentValue [1];
					// The argument is passed unvalidated; any range check happens in Java.
					__args [0] = new JniArgumentValue (index1);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Korlibs.Time.Month> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='Month']/class[@name='Companion']/method[@name='fromDayOfYear' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
			[global::Android.Runtime.Register ("fromDayOfYear", "(IZ)Lkorlibs/time/Month;", "")]
			public unsafe global::Korlibs.Time.Month FromDayOfYear (int dayOfYear, bool leap)
			{
				// The descriptor (IZ) means an int followed by a boolean; the slots in the buffer
				// below must follow that order.
				const string __id = "fromDayOfYear.(IZ)Lkorlibs/time/Month;";
				
				try {
					// Two slots, one for each parameter in the descriptor.
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (dayOfYear);
					// Slot 1 holds the leap flag, matching the Z; swapping the slots would not
					// match the descriptor.
					__args [1] = new JniArgumentValue (leap);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Korlibs.Time.Month> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='Month']/class[@name='Companion']/method[@name='fromDayOfYear-AwwLuf8' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[global::Android.Runtime.Register ("fromDayOfYear-AwwLuf8", "(II)Lkorlibs/time/Month;", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Korlibs.Time.Month.Companion.JniMarshal_PII_L.Invoke(IJavaPeerable, ReadOnlySpan<JniArgumentValue>)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Field lacks suitable marshaler metadata e.g. due to assembly trimming.", Justification = "Trimming is disabled for Mono.Android.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "Trimming is disabled for Mono.Android.")]
			public unsafe global::Korlibs.Time.Month FromDayOfYear_AwwLuf8 (int dayOfYear, int year)
			{
				// Shares the name fromDayOfYear with the method above but takes two ints, so the
				// year replaces the leap flag.
				const string __id = "fromDayOfYear-AwwLuf8.(II)Lkorlibs/time/Month;";
				
				try {
					var __args = stackalloc JniArgumentValue [2];
					// Slot order follows (II): dayOfYear first, then year.
					__args [0] = new JniArgumentValue (dayOfYear);
					__args [1] = new JniArgumentValue (year);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Korlibs.Time.Month> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='Month']/class[@name='Companion']/method[@name='get' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("get", "(I)Lkorlibs/time/Month;", "")]
			public unsafe global::Korlibs.Time.Month Get (int index1)
			{
				// Java get with one int argument; this and Invoke differ only in the Java method
				// name.
				const string __id = "get.(I)Lkorlibs/time/Month;";
				
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (index1);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// Wraps the returned Java Month; the wrapper takes over the local reference.
					return global::Java.Lang.Object.GetObject<global::Korlibs.Time.Month> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='Month']/class[@name='Companion']/method[@name='invoke' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("invoke", "(I)Lkorlibs/time/Month;", "")]
			public unsafe global::Korlibs.Time.Month Invoke (int index1)
			{
				// Calls Java invoke, the last of the four single-int Companion lookups that return
				// a Month.
				const string __id = "invoke.(I)Lkorlibs/time/Month;";
				
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (index1);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// Same wrapping and ownership transfer as the other Companion lookups.
					return global::Java.Lang.Object.GetObject<global::Korlibs.Time.Month> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
