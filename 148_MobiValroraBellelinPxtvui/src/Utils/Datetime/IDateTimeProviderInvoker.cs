/*
 * Bridges the DateTimeProvider Java interface in both directions. Calls from C# go through the
 * instance getters, which look up each Java method ID lazily against the wrapped object's own
 * class and call it over JNI. The returned local reference is then wrapped in a managed object.
 * Calls from Java into a C# implementation arrive at the static n_ methods, which find the managed
 * implementer for the Java this pointer, read the matching property and return a new local
 * reference. The constructor must run before any getter, because it validates the handle and
 * creates the global class reference the getters need.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime
{
    partial interface IDateTimeProvider { }

    [Register("mobi/valrora/bellelin/pxtvui/utils/datetime/DateTimeProvider", DoNotGenerateAcw = true)]
    internal class IDateTimeProviderInvoker : Java.Lang.Object, IDateTimeProvider
    {
        /// <summary>
        /// Keyed on the Java interface name. It supplies the interface class used by Validate and
        /// the managed type reported by ThresholdType.
        /// </summary>
        private static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/utils/datetime/DateTimeProvider", typeof(IDateTimeProviderInvoker));

        /// <summary>
        /// Global reference to the concrete runtime class of the wrapped object, not the interface.
        /// It is created in the constructor and deleted and zeroed in Dispose.
        /// </summary>
        private nint class_ref;

        /// <summary>
        /// The static cb_ fields hold each callback delegate once it is created, so the delegate
        /// stays reachable while Java holds its function pointer. The per-instance id_ fields stay
        /// zero until a getter first looks up its method ID.
        /// </summary>
        private static Delegate cb_getCalendarInstance;
        private nint id_getCalendarInstance;
        private static Delegate cb_getCurrentLocalDate;
        private nint id_getCurrentLocalDate;
        private static Delegate cb_getCurrentLocalDateTime;
        private nint id_getCurrentLocalDateTime;
        private static Delegate cb_getCurrentLocalTime;
        private nint id_getCurrentLocalTime;
        private static Delegate cb_getCurrentZonedLocalDate;
        private nint id_getCurrentZonedLocalDate;

        /// <summary>
        /// Handle of the interface class itself. Only Validate uses it, for the instance-of check.
        /// </summary>
        private static nint java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Returns the concrete class from class_ref rather than the interface class, so inherited
        /// calls resolve against the real implementation.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass
        {
            get { return class_ref; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps or reuses a managed peer for the handle. The transfer value decides who owns the
        /// reference.
        /// </summary>
        public static IDateTimeProvider GetObject(nint handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IDateTimeProvider>(handle, transfer);
        }

        /// <summary>
        /// Runs as the base-constructor argument, so a handle whose object does not implement the
        /// interface is rejected before the base class takes it over. The exception message names
        /// the object's actual Java class.
        /// </summary>
        private static nint Validate(nint handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
            {
                string className = JNIEnv.GetClassNameFromInstance(handle);
                throw new InvalidCastException("Unable to convert instance of type '" + className + "' to type 'mobi.valrora.bellelin.pxtvui.utils.datetime.DateTimeProvider'.");
            }
            return handle;
        }

        /// <summary>
        /// Deletes the global class reference only while it is non-zero and then zeroes it, so
        /// calling Dispose again does not delete it twice. The invoker must not be used afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// GetObjectClass returns a local reference that is only valid in the current JNI frame. It
        /// is promoted to a global reference so it outlives the frame, and the local one is deleted
        /// so local references do not pile up.
        /// </summary>
        public IDateTimeProviderInvoker(nint handle, JniHandleOwnership transfer)
            : base(Validate(handle), transfer)
        {
            nint localClass = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(localClass);
            JNIEnv.DeleteLocalRef(localClass);
        }

        /// <summary>
        /// Named by the connector string on the CalendarInstance getter. The delegate is built on
        /// the first request and the same one is returned afterwards.
        /// </summary>
        private static Delegate GetGetCalendarInstanceHandler()
        {
            if (cb_getCalendarInstance == null)
                cb_getCalendarInstance = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetCalendarInstance));
            return cb_getCalendarInstance;
        }

        /// <summary>
        /// Entry point for Java calling getCalendarInstance on a C# implementation. DoNotTransfer
        /// leaves the caller's reference untouched, and ToLocalJniHandle creates a new local
        /// reference that Java receives as the return value.
        /// </summary>
        private static nint n_GetCalendarInstance(nint jnienv, nint nativeThis)
        {
            IDateTimeProvider provider = Java.Lang.Object.GetObject<IDateTimeProvider>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(provider.CalendarInstance);
        }

        /// <summary>
        /// The method ID is resolved against class_ref on first use and reused afterwards.
        /// TransferLocalRef hands the returned local reference to the managed wrapper, so it is not
        /// deleted here.
        /// </summary>
        public Java.Util.Calendar CalendarInstance
        {
            get
            {
                if (id_getCalendarInstance == IntPtr.Zero)
                    id_getCalendarInstance = JNIEnv.GetMethodID(class_ref, "getCalendarInstance", "()Ljava/util/Calendar;");
                nint result = JNIEnv.CallObjectMethod(Handle, id_getCalendarInstance);
                return Java.Lang.Object.GetObject<Java.Util.Calendar>(result, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same lazy creation as GetGetCalendarInstanceHandler, for getCurrentLocalDate.
        /// </summary>
        private static Delegate GetGetCurrentLocalDateHandler()
        {
            if (cb_getCurrentLocalDate == null)
                cb_getCurrentLocalDate = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetCurrentLocalDate));
            return cb_getCurrentLocalDate;
        }

        /// <summary>
        /// Same pattern as n_GetCalendarInstance: look up the C# implementer, read CurrentLocalDate
        /// and return a new local reference.
        /// </summary>
        private static nint n_GetCurrentLocalDate(nint jnienv, nint nativeThis)
        {
            IDateTimeProvider provider = Java.Lang.Object.GetObject<IDateTimeProvider>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(provider.CurrentLocalDate);
        }

        /// <summary>
        /// Same lookup-then-call steps as CalendarInstance, with the "()Ljava/time/LocalDate;"
        /// signature.
        /// </summary>
        public Java.Time.LocalDate CurrentLocalDate
        {
            get
            {
                if (id_getCurrentLocalDate == IntPtr.Zero)
                    id_getCurrentLocalDate = JNIEnv.GetMethodID(class_ref, "getCurrentLocalDate", "()Ljava/time/LocalDate;");
                nint result = JNIEnv.CallObjectMethod(Handle, id_getCurrentLocalDate);
                return Java.Lang.Object.GetObject<Java.Time.LocalDate>(result, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Lazy handler for getCurrentLocalDateTime, created once and then reused.
        /// </summary>
        private static Delegate GetGetCurrentLocalDateTimeHandler()
        {
            if (cb_getCurrentLocalDateTime == null)
                cb_getCurrentLocalDateTime = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetCurrentLocalDateTime));
            return cb_getCurrentLocalDateTime;
        }

        /// <summary>
        /// Java-to-C# callback for CurrentLocalDateTime, following the pattern of the other n_
        /// methods.
        /// </summary>
        private static nint n_GetCurrentLocalDateTime(nint jnienv, nint nativeThis)
        {
            IDateTimeProvider provider = Java.Lang.Object.GetObject<IDateTimeProvider>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(provider.CurrentLocalDateTime);
        }

        /// <summary>
        /// The method ID is cached per invoker instance in id_getCurrentLocalDateTime.
        /// </summary>
        public Java.Time.LocalDateTime CurrentLocalDateTime
        {
            get
            {
                if (id_getCurrentLocalDateTime == IntPtr.Zero)
                    id_getCurrentLocalDateTime = JNIEnv.GetMethodID(class_ref, "getCurrentLocalDateTime", "()Ljava/time/LocalDateTime;");
                nint result = JNIEnv.CallObjectMethod(Handle, id_getCurrentLocalDateTime);
                return Java.Lang.Object.GetObject<Java.Time.LocalDateTime>(result, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Lazy handler for getCurrentLocalTime.
        /// </summary>
        private static Delegate GetGetCurrentLocalTimeHandler()
        {
            if (cb_getCurrentLocalTime == null)
                cb_getCurrentLocalTime = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetCurrentLocalTime));
            return cb_getCurrentLocalTime;
        }

        /// <summary>
        /// Java-to-C# callback that returns CurrentLocalTime as a new local reference.
        /// </summary>
        private static nint n_GetCurrentLocalTime(nint jnienv, nint nativeThis)
        {
            IDateTimeProvider provider = Java.Lang.Object.GetObject<IDateTimeProvider>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(provider.CurrentLocalTime);
        }

        /// <summary>
        /// Calls getCurrentLocalTime on the wrapped object and takes ownership of the result.
        /// </summary>
        public Java.Time.LocalTime CurrentLocalTime
        {
            get
            {
                if (id_getCurrentLocalTime == IntPtr.Zero)
                    id_getCurrentLocalTime = JNIEnv.GetMethodID(class_ref, "getCurrentLocalTime", "()Ljava/time/LocalTime;");
                nint result = JNIEnv.CallObjectMethod(Handle, id_getCurrentLocalTime);
                return Java.Lang.Object.GetObject<Java.Time.LocalTime>(result, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Lazy handler for getCurrentZonedLocalDate.
        /// </summary>
        private static Delegate GetGetCurrentZonedLocalDateHandler()
        {
            if (cb_getCurrentZonedLocalDate == null)
                cb_getCurrentZonedLocalDate = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetCurrentZonedLocalDate));
            return cb_getCurrentZonedLocalDate;
        }

        /// <summary>
        /// Java-to-C# callback for CurrentZonedLocalDate. The property returns a ZonedDateTime
        /// despite its name.
        /// </summary>
        private static nint n_GetCurrentZonedLocalDate(nint jnienv, nint nativeThis)
        {
            IDateTimeProvider provider = Java.Lang.Object.GetObject<IDateTimeProvider>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(provider.CurrentZonedLocalDate);
        }

        /// <summary>
        /// The signature "()Ljava/time/ZonedDateTime;" must match the Java method, or the ID lookup
        /// fails.
        /// </summary>
        public Java.Time.ZonedDateTime CurrentZonedLocalDate
        {
            get
            {
                if (id_getCurrentZonedLocalDate == IntPtr.Zero)
                    id_getCurrentZonedLocalDate = JNIEnv.GetMethodID(class_ref, "getCurrentZonedLocalDate", "()Ljava/time/ZonedDateTime;");
                nint result = JNIEnv.CallObjectMethod(Handle, id_getCurrentZonedLocalDate);
                return Java.Lang.Object.GetObject<Java.Time.ZonedDateTime>(result, JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
