/*
 * Exposes a Java date-time class and its nested companion to C# by forwarding each member through
 * the Java Native Interface to the Java method named in its Register attribute. Every call follows
 * one path: it builds a JniArgumentValue array on the stack, turns managed objects into their Java
 * handles (zero for null), and calls the method by its name-plus-signature id through a
 * JniPeerMembers table. Object results come back as local references, and a managed DateTimeTz
 * wrapper takes ownership of them. Companion members run as instance calls on a Companion object.
 * Nearly all outer-class operations are static and take the date value as a double first argument.
 * String arguments get a temporary Java string that is freed after the call, and managed object
 * arguments are kept alive until the call returns.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Korlibs.Time {
    /// <summary>
    /// Type for <c>korlibs/time/DateTime</c>.
    /// </summary>
    [global::Android.Runtime.Register("korlibs/time/DateTime", DoNotGenerateAcw=true)]
    public sealed class DateTime : global::Java.Lang.Object, global::Java.IO.ISerializable, global::Java.Lang.IComparable {
        /// <summary>
        /// Type for <c>korlibs/time/DateTime$Companion</c>.
        /// </summary>
        [global::Android.Runtime.Register("korlibs/time/DateTime$Companion", DoNotGenerateAcw=true)]
        public sealed class Companion : global::Java.Lang.Object {
            /// <summary>
            /// Caches class and method lookups for the Java companion class. This table is separate
            /// from the outer class's table, so every id used inside Companion is resolved only
            /// against korlibs/time/DateTime$Companion. The static field is initialized once, when
            /// the type is first used.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("korlibs/time/DateTime$Companion", typeof (Companion));

            /// <summary>
            /// Hides the inherited class_ref with the JNI class handle for the companion class. The
            /// handle is taken from the cached _members table, so no separate class lookup happens
            /// here.
            /// </summary>
            internal static new nint class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Hands this type's own member table to the base Java.Lang.Object, so base-class
            /// operations resolve against the companion class rather than against a more general
            /// class.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get {
                    return _members;
                }
            }

            /// <summary>
            /// Returns the same class handle as class_ref. Together with ThresholdType, it tells
            /// the base class which Java class and managed type this binding stands for.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override nint ThresholdClass {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Returns the managed type recorded in _members, which is Companion because the table
            /// was built with typeof(Companion).
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Wraps an existing Java reference without creating a new object. transfer says
            /// whether this wrapper takes over that reference (for example TransferLocalRef) or
            /// only borrows it (DoNotTransfer).
            /// </summary>
            internal Companion (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Creates a new Java companion object. The base call starts the wrapper with no
            /// handle; the real handle is attached further down, once the Java object exists.
            /// </summary>
            [global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
            public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // A non-zero handle here means a Java object is already bound to this wrapper.
                // Creating another would leave two Java objects behind one peer, so the
                // constructor stops.
                if (((global::Java.Lang.Object) (this)).Handle != IntPtr.Zero)
                    return;

                // This id holds only the constructor's JNI signature, because constructors are
                // looked up by signature under the fixed JNI name for constructors. It must match
                // the Register attribute above.
                const string __id = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";
                try
                {
                    // A null marker is sent as a zero handle, which the Java side receives as
                    // null.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
                    // StartCreateInstance gets the runtime type of this, which for this sealed
                    // class is always Companion. The returned reference goes to SetHandle before
                    // FinishCreateInstance, so the wrapper is bound to the Java object by the time
                    // creation completes.
                    var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                    // TransferLocalRef makes the wrapper the owner of the local reference, so no
                    // DeleteLocalRef is needed for __r.
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
                }
                finally
                {
                    // Keeps the marker wrapper reachable until both creation calls return.
                    // Otherwise its Java reference could be released while its raw handle still
                    // sits in __args.
                    global::System.GC.KeepAlive (_constructor_marker);
                }
            }


            /// <summary>
            /// Reads a double from the companion's getter. The hyphenated suffix belongs to the
            /// Java method name and must be copied exactly into __id, or the method lookup fails at
            /// call time.
            /// </summary>
            public unsafe double EPOCH_Wg0KzQs {
                [global::Android.Runtime.Register ("getEPOCH-Wg0KzQs", "()D", "")]
                get {
                    const string __id = "getEPOCH-Wg0KzQs.()D";
                    // Passes a null argument pointer because the ()D signature takes no
                    // parameters.
                    return _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
                }
            }

            /// <summary>
            /// This method and the next two take the same seven ints in the same order. They differ
            /// only in the Java method named in __id, so anything that sets their results apart
            /// happens on the Java side.
            /// </summary>
            [global::Android.Runtime.Register ("createAdjusted-Y9v_0tQ", "(IIIIIII)D", "")]
            public unsafe double CreateAdjusted_Y9v_0tQ (int year, int month, int day, int hour, int minute, int second, int milliseconds)
            {
                const string __id = "createAdjusted-Y9v_0tQ.(IIIIIII)D";
                // Slot order must follow the (IIIIIII) signature: year in slot 0 through
                // milliseconds in slot 6. Swapping two int slots would still compile, but the Java
                // method would receive fields in the wrong positions.
                JniArgumentValue* __args = stackalloc JniArgumentValue [7];
                __args [0] = new JniArgumentValue (year);
                __args [1] = new JniArgumentValue (month);
                __args [2] = new JniArgumentValue (day);
                __args [3] = new JniArgumentValue (hour);
                __args [4] = new JniArgumentValue (minute);
                __args [5] = new JniArgumentValue (second);
                __args [6] = new JniArgumentValue (milliseconds);
                return _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, __args);
            }

            /// <summary>
            /// Same seven-slot layout as CreateAdjusted_Y9v_0tQ; only the Java method name differs.
            /// </summary>
            [global::Android.Runtime.Register ("createClamped-Y9v_0tQ", "(IIIIIII)D", "")]
            public unsafe double CreateClamped_Y9v_0tQ (int year, int month, int day, int hour, int minute, int second, int milliseconds)
            {
                const string __id = "createClamped-Y9v_0tQ.(IIIIIII)D";
                JniArgumentValue* __args = stackalloc JniArgumentValue [7];
                __args [0] = new JniArgumentValue (year);
                __args [1] = new JniArgumentValue (month);
                __args [2] = new JniArgumentValue (day);
                __args [3] = new JniArgumentValue (hour);
                __args [4] = new JniArgumentValue (minute);
                __args [5] = new JniArgumentValue (second);
                __args [6] = new JniArgumentValue (milliseconds);
                return _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, __args);
            }

            /// <summary>
            /// Same layout again, reaching a third Java method through its own id.
            /// </summary>
            [global::Android.Runtime.Register ("createUnchecked-Y9v_0tQ", "(IIIIIII)D", "")]
            public unsafe double CreateUnchecked_Y9v_0tQ (int year, int month, int day, int hour, int minute, int second, int milliseconds)
            {
                const string __id = "createUnchecked-Y9v_0tQ.(IIIIIII)D";
                JniArgumentValue* __args = stackalloc JniArgumentValue [7];
                __args [0] = new JniArgumentValue (year);
                __args [1] = new JniArgumentValue (month);
                __args [2] = new JniArgumentValue (day);
                __args [3] = new JniArgumentValue (hour);
                __args [4] = new JniArgumentValue (minute);
                __args [5] = new JniArgumentValue (second);
                __args [6] = new JniArgumentValue (milliseconds);
                return _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, __args);
            }

            /// <summary>
            /// Turns the C# string into a Java string, calls the companion, and wraps the returned
            /// object as a DateTimeTz.
            /// </summary>
            [global::Android.Runtime.Register ("fromString", "(Ljava/lang/String;)Lkorlibs/time/DateTimeTz;", "")]
            public unsafe global::Korlibs.Time.DateTimeTz? FromString (string? str)
            {
                const string __id = "fromString.(Ljava/lang/String;)Lkorlibs/time/DateTimeTz;";
                // NewString creates a JNI local reference that the Java method only borrows. Local
                // references are a limited resource and are not owned by any managed wrapper, so
                // this one is deleted explicitly in the finally block.
                IntPtr native_str = global::Android.Runtime.JNIEnv.NewString (str);
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_str);
                try
                {
                	var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    // Ownership of the returned local reference passes to GetObject through
                    // TransferLocalRef, which is why __rm is never deleted here.
                    return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeTz> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Runs even when the Java call throws, so the temporary string reference never
                    // outlives this method.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_str);
                }
            }

            /// <summary>
            /// Two overloads share this Java name and differ by JNI parameter type, (D) versus (J).
            /// C# picks one from the argument type. For example, 1000.0 binds here, while 1000L
            /// binds to the long version, and so does a plain int 1000, because an int converts
            /// better to long than to double.
            /// </summary>
            [global::Android.Runtime.Register ("fromUnixMillis-6tunBg4", "(D)D", "")]
            public unsafe double FromUnixMillis_6tunBg4 (double unix)
            {
                const string __id = "fromUnixMillis-6tunBg4.(D)D";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (unix);
                return _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, __args);
            }

            /// <summary>
            /// Passes a 64-bit integer as a JNI J value. The result is still a double, as with the
            /// double overload.
            /// </summary>
            [global::Android.Runtime.Register ("fromUnixMillis-6tunBg4", "(J)D", "")]
            public unsafe double FromUnixMillis_6tunBg4 (long unix)
            {
                const string __id = "fromUnixMillis-6tunBg4.(J)D";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (unix);
                return _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, __args);
            }

            /// <summary>
            /// Pairs with the next method in the same way as the FromUnixMillis_6tunBg4 overloads:
            /// a double argument selects (D)D, and a long or int argument selects (J)D.
            /// </summary>
            [global::Android.Runtime.Register ("invoke-6tunBg4", "(D)D", "")]
            public unsafe double Invoke_6tunBg4 (double unix)
            {
                const string __id = "invoke-6tunBg4.(D)D";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (unix);
                return _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, __args);
            }

            [global::Android.Runtime.Register ("invoke-6tunBg4", "(J)D", "")]
            public unsafe double Invoke_6tunBg4 (long unix)
            {
                const string __id = "invoke-6tunBg4.(J)D";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (unix);
                return _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, __args);
            }

            /// <summary>
            /// Takes the month as a Month object rather than an int. This method and the Month
            /// overload of Invoke_Y9v_0tQ have identical C# parameter lists. Only their names tell
            /// them apart, and each name leads to a different Java method.
            /// </summary>
            [global::Android.Runtime.Register ("invoke-HI2baK4", "(ILkorlibs/time/Month;IIIII)D", "")]
            public unsafe double Invoke_HI2baK4 (int year, global::Korlibs.Time.Month? month, int day, int hour, int minute, int second, int milliseconds)
            {
                const string __id = "invoke-HI2baK4.(ILkorlibs/time/Month;IIIII)D";
                // The try covers the whole call, so the finally can keep month reachable until the
                // Java method has returned.
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [7];
                    __args [0] = new JniArgumentValue (year);
                    // A null month becomes a zero handle, which Java receives as null; what
                    // happens then is decided by the Java method.
                    __args [1] = new JniArgumentValue ((month == null) ? IntPtr.Zero : ((global::Java.Lang.Object) month).Handle);
                    __args [2] = new JniArgumentValue (day);
                    __args [3] = new JniArgumentValue (hour);
                    __args [4] = new JniArgumentValue (minute);
                    __args [5] = new JniArgumentValue (second);
                    __args [6] = new JniArgumentValue (milliseconds);
                    return _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, __args);
                } finally {
                    global::System.GC.KeepAlive (month);
                }
            }

            /// <summary>
            /// An int month selects this overload and the (IIIIIII) signature. Passing a Month
            /// object instead selects the next method, which has the same Java name but a signature
            /// that takes an object in the second slot.
            /// </summary>
            [global::Android.Runtime.Register ("invoke-Y9v_0tQ", "(IIIIIII)D", "")]
            public unsafe double Invoke_Y9v_0tQ (int year, int month, int day, int hour, int minute, int second, int milliseconds)
            {
                const string __id = "invoke-Y9v_0tQ.(IIIIIII)D";
                JniArgumentValue* __args = stackalloc JniArgumentValue [7];
                __args [0] = new JniArgumentValue (year);
                __args [1] = new JniArgumentValue (month);
                __args [2] = new JniArgumentValue (day);
                __args [3] = new JniArgumentValue (hour);
                __args [4] = new JniArgumentValue (minute);
                __args [5] = new JniArgumentValue (second);
                __args [6] = new JniArgumentValue (milliseconds);
                return _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, __args);
            }

            /// <summary>
            /// Same slot order as the int version, except that slot 1 carries the Month object's
            /// handle.
            /// </summary>
            [global::Android.Runtime.Register ("invoke-Y9v_0tQ", "(ILkorlibs/time/Month;IIIII)D", "")]
            public unsafe double Invoke_Y9v_0tQ (int year, global::Korlibs.Time.Month? month, int day, int hour, int minute, int second, int milliseconds)
            {
                const string __id = "invoke-Y9v_0tQ.(ILkorlibs/time/Month;IIIII)D";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [7];
                    __args [0] = new JniArgumentValue (year);
                    __args [1] = new JniArgumentValue ((month == null) ? IntPtr.Zero : ((global::Java.Lang.Object) month).Handle);
                    __args [2] = new JniArgumentValue (day);
                    __args [3] = new JniArgumentValue (hour);
                    __args [4] = new JniArgumentValue (minute);
                    __args [5] = new JniArgumentValue (second);
                    __args [6] = new JniArgumentValue (milliseconds);
                    return _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, __args);
                } finally {
                    global::System.GC.KeepAlive (month);
                }
            }

            /// <summary>
            /// Passes an int and a double unchanged, in the (ID) order of the signature, and
            /// returns the resulting double.
            /// </summary>
            [global::Android.Runtime.Register ("invoke-kpT_Vlg", "(ID)D", "")]
            public unsafe double Invoke_kpT_Vlg (int date, double time)
            {
                const string __id = "invoke-kpT_Vlg.(ID)D";
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (date);
                __args [1] = new JniArgumentValue (time);
                return _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, __args);
            }

            /// <summary>
            /// Asks the Java side for the current value. Each call crosses JNI and may return a
            /// different value, so code that needs one consistent instant should read it once.
            /// </summary>
            [global::Android.Runtime.Register ("now-Wg0KzQs", "()D", "")]
            public unsafe double Now_Wg0KzQs ()
            {
                const string __id = "now-Wg0KzQs.()D";
                return _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
            }

            /// <summary>
            /// The object result is a local reference that GetObject takes over, giving back a
            /// DateTimeTz wrapper.
            /// </summary>
            [global::Android.Runtime.Register ("nowLocal", "()Lkorlibs/time/DateTimeTz;", "")]
            public unsafe global::Korlibs.Time.DateTimeTz? NowLocal ()
            {
                const string __id = "nowLocal.()Lkorlibs/time/DateTimeTz;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeTz> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Returns the value as a JNI double. The companion method just below reads the same
            /// kind of value as a J result through InvokeNonvirtualInt64Method.
            /// </summary>
            [global::Android.Runtime.Register ("nowUnixMillis", "()D", "")]
            public unsafe double NowUnixMillis ()
            {
                const string __id = "nowUnixMillis.()D";
                return _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
            }

            /// <summary>
            /// The Int64 call must match the J return type in the signature. Calling a
            /// double-returning invoke on a ()J method would read the wrong type of return value.
            /// </summary>
            [global::Android.Runtime.Register ("nowUnixMillisLong", "()J", "")]
            public unsafe long NowUnixMillisLong ()
            {
                const string __id = "nowUnixMillisLong.()J";
                return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
            }

            /// <summary>
            /// Same steps as FromString: create a temporary Java string, call the method, wrap the
            /// result, and free the string in finally. Only the Java method name differs.
            /// </summary>
            [global::Android.Runtime.Register ("parse", "(Ljava/lang/String;)Lkorlibs/time/DateTimeTz;", "")]
            public unsafe global::Korlibs.Time.DateTimeTz? Parse (string? str)
            {
                const string __id = "parse.(Ljava/lang/String;)Lkorlibs/time/DateTimeTz;";
                IntPtr native_str = global::Android.Runtime.JNIEnv.NewString (str);
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_str);
                try
                {
                	// Any Java exception from the call still reaches the finally block before it
                	// propagates.
                	var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeTz> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_str);
                }
            }

        }

        /// <summary>
        /// Member table for the outer Java class. Static methods below go through its
        /// StaticMethods; the two instance members go through InstanceMethods.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("korlibs/time/DateTime", typeof (DateTime));

        /// <summary>
        /// JNI class handle for the outer class, taken from the cached table.
        /// </summary>
        internal static new nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the base class the outer class's member table instead of the companion's.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// Same class handle as class_ref, reported to the base class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns DateTime, the type the table was built with.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// The only constructor shown. It wraps an existing Java reference, so outer-class
        /// instances come from Java rather than from C# construction.
        /// </summary>
        internal DateTime (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Declared as a C# const, so the value is compiled into calling code and reading it makes
        /// no JNI call. If the Java value changed, callers would keep the old number until they are
        /// rebuilt.
        /// </summary>
        [global::Android.Runtime.Register ("EPOCH_INTERNAL_MILLIS")]
        public const double EpochInternalMillis = 6.21355968e+13;

        /// <summary>
        /// The only instance getter on the outer class. It calls getUnixMillis nonvirtually on this
        /// wrapper's own Java object.
        /// </summary>
        public unsafe double UnixMillis {
            [global::Android.Runtime.Register ("getUnixMillis", "()D", "")]
            get {
                const string __id = "getUnixMillis.()D";
                return _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
            }
        }

        /// <summary>
        /// Add and ManagedAdd share the JNI signature (DID)D and the C# parameter types (double,
        /// int, double). C# cannot overload on parameter names alone, so the second method has a
        /// different C# name while each targets its own Java method. For example, Add(v, 1, 0.0)
        /// calls add-G4i1K8o and ManagedAdd(v, 1, 0.0) calls add-zVszmYo.
        /// </summary>
        [global::Android.Runtime.Register ("add-G4i1K8o", "(DID)D", "")]
        public static unsafe double Add (double arg0, int dateSpan, double timeSpan)
        {
            const string __id = "add-G4i1K8o.(DID)D";
            // arg0 carries the date value as a double. The static call needs no receiver, so only
            // the three values are passed.
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (arg0);
            __args [1] = new JniArgumentValue (dateSpan);
            __args [2] = new JniArgumentValue (timeSpan);
            return _members.StaticMethods.InvokeDoubleMethod (__id, __args);
        }

        /// <summary>
        /// Same argument layout as Add, reaching the other Java add method.
        /// </summary>
        [global::Android.Runtime.Register ("add-zVszmYo", "(DID)D", "")]
        public static unsafe double ManagedAdd (double arg0, int deltaMonths, double deltaMilliseconds)
        {
            const string __id = "add-zVszmYo.(DID)D";
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (arg0);
            __args [1] = new JniArgumentValue (deltaMonths);
            __args [2] = new JniArgumentValue (deltaMilliseconds);
            return _members.StaticMethods.InvokeDoubleMethod (__id, __args);
        }

        /// <summary>
        /// The JNI signature declares an object parameter matching the argument built below as an
        /// object handle; both must stay in step with the Java method this id resolves to.
        /// </summary>
        [global::Android.Runtime.Register ("compareTo", "(Ljava/lang/Object;)I", "")]
        public unsafe int CompareTo (global::Java.Lang.Object? other)
        {
            const string __id = "compareTo.(Ljava/lang/Object;)I";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
                return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (other);
            }
        }

        /// <summary>
        /// A static overload that compares two date values passed as doubles and returns the Java
        /// int unchanged. It differs from the instance CompareTo by being static and taking two
        /// doubles.
        /// </summary>
        [global::Android.Runtime.Register ("compareTo-wTNfQOg", "(DD)I", "")]
        public static unsafe int CompareTo (double arg0, double other)
        {
            const string __id = "compareTo-wTNfQOg.(DD)I";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (arg0);
            __args [1] = new JniArgumentValue (other);
            return _members.StaticMethods.InvokeInt32Method (__id, __args);
        }

        /// <summary>
        /// Uses eight JNI slots: the date value, then the fields in signature order, with the month
        /// as an object handle in slot 2. The stackalloc size must equal the signature's parameter
        /// count, or the Java method would read past the array.
        /// </summary>
        [global::Android.Runtime.Register ("copyDayOfMonth-HI2baK4", "(DILkorlibs/time/Month;IIIII)D", "")]
        public static unsafe double CopyDayOfMonth (double arg0, int year, global::Korlibs.Time.Month? month, int dayOfMonth, int hours, int minutes, int seconds, int milliseconds)
        {
            const string __id = "copyDayOfMonth-HI2baK4.(DILkorlibs/time/Month;IIIII)D";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [8];
                __args [0] = new JniArgumentValue (arg0);
                __args [1] = new JniArgumentValue (year);
                __args [2] = new JniArgumentValue ((month == null) ? IntPtr.Zero : ((global::Java.Lang.Object) month).Handle);
                __args [3] = new JniArgumentValue (dayOfMonth);
                __args [4] = new JniArgumentValue (hours);
                __args [5] = new JniArgumentValue (minutes);
                __args [6] = new JniArgumentValue (seconds);
                __args [7] = new JniArgumentValue (milliseconds);
                return _members.StaticMethods.InvokeDoubleMethod (__id, __args);
            } finally {
                // Keeps the Month wrapper alive until the static call returns, so its handle in
                // slot 2 stays valid.
                global::System.GC.KeepAlive (month);
            }
        }

        /// <summary>
        /// The DayOfWeek object is passed by handle, and null is passed as Java null.
        /// </summary>
        [global::Android.Runtime.Register ("endOfDayOfWeek-6tunBg4", "(DLkorlibs/time/DayOfWeek;)D", "")]
        public static unsafe double EndOfDayOfWeek (double arg0, global::Korlibs.Time.DayOfWeek? day)
        {
            const string __id = "endOfDayOfWeek-6tunBg4.(DLkorlibs/time/DayOfWeek;)D";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (arg0);
                __args [1] = new JniArgumentValue ((day == null) ? IntPtr.Zero : ((global::Java.Lang.Object) day).Handle);
                return _members.StaticMethods.InvokeDoubleMethod (__id, __args);
            } finally {
                global::System.GC.KeepAlive (day);
            }
        }

        [global::Android.Runtime.Register ("getDate-1iQqF6g", "(D)I", "")]
        public static unsafe int GetDate (double arg0)
        {
            const string __id = "getDate-1iQqF6g.(D)I";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (arg0);
            return _members.StaticMethods.InvokeInt32Method (__id, __args);
        }

        /// <summary>
        /// This and the following single-argument getters share one shape: one double in, one
        /// static call, one result out. Each is bound to its Java method only through its own __id
        /// string.
        /// </summary>
        [global::Android.Runtime.Register ("getDateDayEnd-Wg0KzQs", "(D)D", "")]
        public static unsafe double GetDateDayEnd (double arg0)
        {
            const string __id = "getDateDayEnd-Wg0KzQs.(D)D";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (arg0);
            return _members.StaticMethods.InvokeDoubleMethod (__id, __args);
        }

        [global::Android.Runtime.Register ("getDateDayStart-Wg0KzQs", "(D)D", "")]
        public static unsafe double GetDateDayStart (double arg0)
        {
            const string __id = "getDateDayStart-Wg0KzQs.(D)D";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (arg0);
            return _members.StaticMethods.InvokeDoubleMethod (__id, __args);
        }

        /// <summary>
        /// From here through GetEndOfYear, each method maps a date value to another double returned
        /// by the matching Java getter.
        /// </summary>
        [global::Android.Runtime.Register ("getEndOfDay-Wg0KzQs", "(D)D", "")]
        public static unsafe double GetEndOfDay (double arg0)
        {
            const string __id = "getEndOfDay-Wg0KzQs.(D)D";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (arg0);
            return _members.StaticMethods.InvokeDoubleMethod (__id, __args);
        }

        [global::Android.Runtime.Register ("getEndOfHour-Wg0KzQs", "(D)D", "")]
        public static unsafe double GetEndOfHour (double arg0)
        {
            const string __id = "getEndOfHour-Wg0KzQs.(D)D";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (arg0);
            return _members.StaticMethods.InvokeDoubleMethod (__id, __args);
        }

        [global::Android.Runtime.Register ("getEndOfIsoWeek-Wg0KzQs", "(D)D", "")]
        public static unsafe double GetEndOfIsoWeek (double arg0)
        {
            const string __id = "getEndOfIsoWeek-Wg0KzQs.(D)D";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (arg0);
            return _members.StaticMethods.InvokeDoubleMethod (__id, __args);
        }

        [global::Android.Runtime.Register ("getEndOfMinute-Wg0KzQs", "(D)D", "")]
        public static unsafe double GetEndOfMinute (double arg0)
        {
            const string __id = "getEndOfMinute-Wg0KzQs.(D)D";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (arg0);
            return _members.StaticMethods.InvokeDoubleMethod (__id, __args);
        }

        [global::Android.Runtime.Register ("getEndOfMonth-Wg0KzQs", "(D)D", "")]
        public static unsafe double GetEndOfMonth (double arg0)
        {
            const string __id = "getEndOfMonth-Wg0KzQs.(D)D";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (arg0);
            return _members.StaticMethods.InvokeDoubleMethod (__id, __args);
        }

        [global::Android.Runtime.Register ("getEndOfQuarter-Wg0KzQs", "(D)D", "")]
        public static unsafe double GetEndOfQuarter (double arg0)
        {
            const string __id = "getEndOfQuarter-Wg0KzQs.(D)D";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (arg0);
            return _members.StaticMethods.InvokeDoubleMethod (__id, __args);
        }

        [global::Android.Runtime.Register ("getEndOfSecond-Wg0KzQs", "(D)D", "")]
        public static unsafe double GetEndOfSecond (double arg0)
        {
            const string __id = "getEndOfSecond-Wg0KzQs.(D)D";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (arg0);
            return _members.StaticMethods.InvokeDoubleMethod (__id, __args);
        }

        [global::Android.Runtime.Register ("getEndOfWeek-Wg0KzQs", "(D)D", "")]
        public static unsafe double GetEndOfWeek (double arg0)
        {
            const string __id = "getEndOfWeek-Wg0KzQs.(D)D";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (arg0);
            return _members.StaticMethods.InvokeDoubleMethod (__id, __args);
        }

        [global::Android.Runtime.Register ("getEndOfYear-Wg0KzQs", "(D)D", "")]
        public static unsafe double GetEndOfYear (double arg0)
        {
            const string __id = "getEndOfYear-Wg0KzQs.(D)D";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (arg0);
            return _members.StaticMethods.InvokeDoubleMethod (__id, __args);
        }

        /// <summary>
        /// Has no time zone argument, so the zone used is decided on the Java side. The result
        /// comes back as a double.
        /// </summary>
        [global::Android.Runtime.Register ("getLocalOffset-qDrnzRU", "(D)D", "")]
        public static unsafe double GetLocalOffset (double arg0)
        {
            const string __id = "getLocalOffset-qDrnzRU.(D)D";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (arg0);
            return _members.StaticMethods.InvokeDoubleMethod (__id, __args);
        }

        /// <summary>
        /// The GetStartOf family mirrors the GetEndOf family: same one-double shape, different Java
        /// names.
        /// </summary>
        [global::Android.Runtime.Register ("getStartOfDay-Wg0KzQs", "(D)D", "")]
        public static unsafe double GetStartOfDay (double arg0)
        {
            const string __id = "getStartOfDay-Wg0KzQs.(D)D";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (arg0);
            return _members.StaticMethods.InvokeDoubleMethod (__id, __args);
        }

        [global::Android.Runtime.Register ("getStartOfHour-Wg0KzQs", "(D)D", "")]
        public static unsafe double GetStartOfHour (double arg0)
        {
            const string __id = "getStartOfHour-Wg0KzQs.(D)D";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (arg0);
            return _members.StaticMethods.InvokeDoubleMethod (__id, __args);
        }

        [global::Android.Runtime.Register ("getStartOfIsoWeek-Wg0KzQs", "(D)D", "")]
        public static unsafe double GetStartOfIsoWeek (double arg0)
        {
            const string __id = "getStartOfIsoWeek-Wg0KzQs.(D)D";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (arg0);
            return _members.StaticMethods.InvokeDoubleMethod (__id, __args);
        }

        [global::Android.Runtime.Register ("getStartOfMinute-Wg0KzQs", "(D)D", "")]
        public static unsafe double GetStartOfMinute (double arg0)
        {
            const string __id = "getStartOfMinute-Wg0KzQs.(D)D";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (arg0);
            return _members.StaticMethods.InvokeDoubleMethod (__id, __args);
        }

        [global::Android.Runtime.Register ("getStartOfMonth-Wg0KzQs", "(D)D", "")]
        public static unsafe double GetStartOfMonth (double arg0)
        {
            const string __id = "getStartOfMonth-Wg0KzQs.(D)D";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (arg0);
            return _members.StaticMethods.InvokeDoubleMethod (__id, __args);
        }

        [global::Android.Runtime.Register ("getStartOfQuarter-Wg0KzQs", "(D)D", "")]
        public static unsafe double GetStartOfQuarter (double arg0)
        {
            const string __id = "getStartOfQuarter-Wg0KzQs.(D)D";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (arg0);
            return _members.StaticMethods.InvokeDoubleMethod (__id, __args);
        }

        [global::Android.Runtime.Register ("getStartOfSecond-Wg0KzQs", "(D)D", "")]
        public static unsafe double GetStartOfSecond (double arg0)
        {
            const string __id = "getStartOfSecond-Wg0KzQs.(D)D";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (arg0);
            return _members.StaticMethods.InvokeDoubleMethod (__id, __args);
        }

        [global::Android.Runtime.Register ("getStartOfWeek-Wg0KzQs", "(D)D", "")]
        public static unsafe double GetStartOfWeek (double arg0)
        {
            const string __id = "getStartOfWeek-Wg0KzQs.(D)D";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (arg0);
            return _members.StaticMethods.InvokeDoubleMethod (__id, __args);
        }

        [global::Android.Runtime.Register ("getStartOfYear-Wg0KzQs", "(D)D", "")]
        public static unsafe double GetStartOfYear (double arg0)
        {
            const string __id = "getStartOfYear-Wg0KzQs.(D)D";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (arg0);
            return _members.StaticMethods.InvokeDoubleMethod (__id, __args);
        }

        /// <summary>
        /// Returns a double from the Java getter.
        /// </summary>
        [global::Android.Runtime.Register ("getTime-2AKpJN0", "(D)D", "")]
        public static unsafe double GetTime (double arg0)
        {
            const string __id = "getTime-2AKpJN0.(D)D";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (arg0);
            return _members.StaticMethods.InvokeDoubleMethod (__id, __args);
        }

        [global::Android.Runtime.Register ("getYear-qZVLhkI", "(D)I", "")]
        public static unsafe int GetYear (double arg0)
        {
            const string __id = "getYear-qZVLhkI.(D)I";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (arg0);
            return _members.StaticMethods.InvokeInt32Method (__id, __args);
        }

        /// <summary>
        /// Also returns a JNI int, read with InvokeInt32Method.
        /// </summary>
        [global::Android.Runtime.Register ("getYearMonth-FEEWfHU", "(D)I", "")]
        public static unsafe int GetYearMonth (double arg0)
        {
            const string __id = "getYearMonth-FEEWfHU.(D)I";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (arg0);
            return _members.StaticMethods.InvokeInt32Method (__id, __args);
        }

        /// <summary>
        /// Subtracts a DateTimeSpan object passed by handle. The finally keeps delta alive until
        /// the Java call returns.
        /// </summary>
        [global::Android.Runtime.Register ("minus-6tunBg4", "(DLkorlibs/time/DateTimeSpan;)D", "")]
        public static unsafe double Minus (double arg0, global::Korlibs.Time.DateTimeSpan? delta)
        {
            const string __id = "minus-6tunBg4.(DLkorlibs/time/DateTimeSpan;)D";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (arg0);
                __args [1] = new JniArgumentValue ((delta == null) ? IntPtr.Zero : ((global::Java.Lang.Object) delta).Handle);
                return _members.StaticMethods.InvokeDoubleMethod (__id, __args);
            } finally {
                global::System.GC.KeepAlive (delta);
            }
        }

        /// <summary>
        /// Minus(double, double) and ManagedMinus(double, double) have the same C# signature, so
        /// they carry different names. For example, Minus(v, 5.0) calls minus-7u--nZM,
        /// ManagedMinus(v, 5.0) calls minus-IimNj8s, and Minus(v, 5) binds to the int overload
        /// minus-UVYphkI.
        /// </summary>
        [global::Android.Runtime.Register ("minus-7u--nZM", "(DD)D", "")]
        public static unsafe double Minus (double arg0, double other)
        {
            const string __id = "minus-7u--nZM.(DD)D";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (arg0);
            __args [1] = new JniArgumentValue (other);
            return _members.StaticMethods.InvokeDoubleMethod (__id, __args);
        }

        /// <summary>
        /// Reaches a different Java minus method than Minus(double, double), even though the JNI
        /// signatures are identical.
        /// </summary>
        [global::Android.Runtime.Register ("minus-IimNj8s", "(DD)D", "")]
        public static unsafe double ManagedMinus (double arg0, double delta)
        {
            const string __id = "minus-IimNj8s.(DD)D";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (arg0);
            __args [1] = new JniArgumentValue (delta);
            return _members.StaticMethods.InvokeDoubleMethod (__id, __args);
        }

        /// <summary>
        /// An int delta selects the (DI)D method.
        /// </summary>
        [global::Android.Runtime.Register ("minus-UVYphkI", "(DI)D", "")]
        public static unsafe double Minus (double arg0, int delta)
        {
            const string __id = "minus-UVYphkI.(DI)D";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (arg0);
            __args [1] = new JniArgumentValue (delta);
            return _members.StaticMethods.InvokeDoubleMethod (__id, __args);
        }

        /// <summary>
        /// Adds a DateTimeSpan object passed by handle, keeping it alive across the call.
        /// </summary>
        [global::Android.Runtime.Register ("plus-6tunBg4", "(DLkorlibs/time/DateTimeSpan;)D", "")]
        public static unsafe double Plus (double arg0, global::Korlibs.Time.DateTimeSpan? delta)
        {
            const string __id = "plus-6tunBg4.(DLkorlibs/time/DateTimeSpan;)D";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (arg0);
                __args [1] = new JniArgumentValue ((delta == null) ? IntPtr.Zero : ((global::Java.Lang.Object) delta).Handle);
                return _members.StaticMethods.InvokeDoubleMethod (__id, __args);
            } finally {
                global::System.GC.KeepAlive (delta);
            }
        }

        /// <summary>
        /// Overload choice depends on the delta type. Plus(v, 5) binds to the int version below,
        /// while Plus(v, 5L) binds here, because a long converts implicitly to double but not to
        /// int.
        /// </summary>
        [global::Android.Runtime.Register ("plus-IimNj8s", "(DD)D", "")]
        public static unsafe double Plus (double arg0, double delta)
        {
            const string __id = "plus-IimNj8s.(DD)D";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (arg0);
            __args [1] = new JniArgumentValue (delta);
            return _members.StaticMethods.InvokeDoubleMethod (__id, __args);
        }

        [global::Android.Runtime.Register ("plus-UVYphkI", "(DI)D", "")]
        public static unsafe double Plus (double arg0, int delta)
        {
            const string __id = "plus-UVYphkI.(DI)D";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (arg0);
            __args [1] = new JniArgumentValue (delta);
            return _members.StaticMethods.InvokeDoubleMethod (__id, __args);
        }

        /// <summary>
        /// Mirrors EndOfDayOfWeek: the day is passed as an object handle, and null becomes Java
        /// null.
        /// </summary>
        [global::Android.Runtime.Register ("startOfDayOfWeek-6tunBg4", "(DLkorlibs/time/DayOfWeek;)D", "")]
        public static unsafe double StartOfDayOfWeek (double arg0, global::Korlibs.Time.DayOfWeek? day)
        {
            const string __id = "startOfDayOfWeek-6tunBg4.(DLkorlibs/time/DayOfWeek;)D";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (arg0);
                __args [1] = new JniArgumentValue ((day == null) ? IntPtr.Zero : ((global::Java.Lang.Object) day).Handle);
                return _members.StaticMethods.InvokeDoubleMethod (__id, __args);
            } finally {
                global::System.GC.KeepAlive (day);
            }
        }

        /// <summary>
        /// ToOffset and ManagedToOffset both take (double, double) and share the JNI signature.
        /// Different C# names keep them apart: ToOffset calls toOffset-N3vl5Ow and ManagedToOffset
        /// calls toOffset-t27um6E.
        /// </summary>
        [global::Android.Runtime.Register ("toOffset-N3vl5Ow", "(DD)Lkorlibs/time/DateTimeTz;", "")]
        public static unsafe global::Korlibs.Time.DateTimeTz? ToOffset (double arg0, double offset)
        {
            const string __id = "toOffset-N3vl5Ow.(DD)Lkorlibs/time/DateTimeTz;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (arg0);
            __args [1] = new JniArgumentValue (offset);
            // InvokeObjectMethod returns a local reference, and GetObject takes ownership of it
            // through TransferLocalRef.
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
            return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeTz> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register ("toOffset-t27um6E", "(DD)Lkorlibs/time/DateTimeTz;", "")]
        public static unsafe global::Korlibs.Time.DateTimeTz? ManagedToOffset (double arg0, double offset)
        {
            const string __id = "toOffset-t27um6E.(DD)Lkorlibs/time/DateTimeTz;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (arg0);
            __args [1] = new JniArgumentValue (offset);
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
            return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeTz> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Same pairing as ToOffset: this method calls toOffsetUnadjusted-N3vl5Ow, and
        /// ManagedToOffsetUnadjusted calls the other suffix.
        /// </summary>
        [global::Android.Runtime.Register ("toOffsetUnadjusted-N3vl5Ow", "(DD)Lkorlibs/time/DateTimeTz;", "")]
        public static unsafe global::Korlibs.Time.DateTimeTz? ToOffsetUnadjusted (double arg0, double offset)
        {
            const string __id = "toOffsetUnadjusted-N3vl5Ow.(DD)Lkorlibs/time/DateTimeTz;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (arg0);
            __args [1] = new JniArgumentValue (offset);
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
            return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeTz> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Identical C# shape to ToOffsetUnadjusted; only the Java method in __id differs.
        /// </summary>
        [global::Android.Runtime.Register ("toOffsetUnadjusted-t27um6E", "(DD)Lkorlibs/time/DateTimeTz;", "")]
        public static unsafe global::Korlibs.Time.DateTimeTz? ManagedToOffsetUnadjusted (double arg0, double offset)
        {
            const string __id = "toOffsetUnadjusted-t27um6E.(DD)Lkorlibs/time/DateTimeTz;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (arg0);
            __args [1] = new JniArgumentValue (offset);
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
            return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeTz> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

    }
}
