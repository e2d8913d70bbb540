/*
 * Exposes the Java enum class mobi/valrora/bellelin/pxtvui/navigation/NavigationTarget to managed
 * code. Each of the nine static properties reads the matching static field of that class through
 * the shared _members table and wraps the returned reference. ValueOf, Values and Entries call
 * Java static methods, and AbsoluteUri calls an instance getter. No result is cached here, so
 * every property read or method call makes a fresh JNI call.
 */
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Kotlin.Enums;
using System;

namespace Mobi.Valrora.Bellelin.Pxtvui.Navigation
{
    /// <summary>
    /// Binds the managed type to the Java enum class; no Java callable wrapper is emitted for it.
    /// </summary>
    [global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/navigation/NavigationTarget", DoNotGenerateAcw=true)]
    public sealed class NavigationTarget : global::Java.Lang.Enum
    {
        /// <summary>
        /// Each constant property reads a static Java field; its id joins the field name and the
        /// JNI type descriptor, and both must match the Java field exactly or the lookup fails when
        /// the property is read.
        /// </summary>
        [Register ("CUSTOM_TAB_DIGITAL_CONTENT")]
        public static global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationTarget? CustomTabDigitalContent {
            get {
                const string __id = "CUSTOM_TAB_DIGITAL_CONTENT.Lmobi/valrora/bellelin/pxtvui/navigation/NavigationTarget;";

                // GetObjectValue returns a local reference, which GetObject then takes over; a
                // null field value becomes null, which is why each of these properties is
                // nullable.
                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationTarget>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same field-read pattern as CustomTabDigitalContent; only the field name in the id
        /// differs.
        /// </summary>
        [Register ("DYNAMIC_CONTENT_PAGE")]
        public static global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationTarget? DynamicContentPage {
            get {
                const string __id = "DYNAMIC_CONTENT_PAGE.Lmobi/valrora/bellelin/pxtvui/navigation/NavigationTarget;";

                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationTarget>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("MY_VIDEOS_DOWNLOADS_TAB")]
        public static global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationTarget? MyVideosDownloadsTab {
            get {
                const string __id = "MY_VIDEOS_DOWNLOADS_TAB.Lmobi/valrora/bellelin/pxtvui/navigation/NavigationTarget;";

                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationTarget>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The PLAYER_ constants are read one by one in the same way, each with its own JNI field
        /// lookup and no shared cache beyond _members.
        /// </summary>
        [Register ("PLAYER_AIRING")]
        public static global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationTarget? PlayerAiring {
            get {
                const string __id = "PLAYER_AIRING.Lmobi/valrora/bellelin/pxtvui/navigation/NavigationTarget;";

                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationTarget>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("PLAYER_CHANNEL")]
        public static global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationTarget? PlayerChannel {
            get {
                const string __id = "PLAYER_CHANNEL.Lmobi/valrora/bellelin/pxtvui/navigation/NavigationTarget;";

                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationTarget>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("PLAYER_DOWNLOAD")]
        public static global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationTarget? PlayerDownload {
            get {
                const string __id = "PLAYER_DOWNLOAD.Lmobi/valrora/bellelin/pxtvui/navigation/NavigationTarget;";

                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationTarget>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("PLAYER_RECORDING")]
        public static global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationTarget? PlayerRecording {
            get {
                const string __id = "PLAYER_RECORDING.Lmobi/valrora/bellelin/pxtvui/navigation/NavigationTarget;";

                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationTarget>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("PLAYER_VOD_EPISODE")]
        public static global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationTarget? PlayerVodEpisode {
            get {
                const string __id = "PLAYER_VOD_EPISODE.Lmobi/valrora/bellelin/pxtvui/navigation/NavigationTarget;";

                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationTarget>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Last of the nine constants; adding a Java constant needs another property in this same
        /// shape before managed code can name it directly.
        /// </summary>
        [Register ("PLAYER_VOD_MOVIE")]
        public static global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationTarget? PlayerVodMovie {
            get {
                const string __id = "PLAYER_VOD_MOVIE.Lmobi/valrora/bellelin/pxtvui/navigation/NavigationTarget;";

                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationTarget>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Shared member cache for this Java class; the static properties above read from it, and
        /// C# initializes it with the class's other static fields before any static member is used.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/navigation/NavigationTarget", typeof (NavigationTarget));

        /// <summary>
        /// Hides the base class_ref so it yields the JNI class handle of NavigationTarget.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Points base-class JNI calls at this Java class instead of java.lang.Enum.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType supply this class's JNI handle and managed type for the
        /// base class's dispatch checks.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used when the runtime wraps a Java enum constant that already exists; the constructor
        /// performs no lookup of its own.
        /// </summary>
        internal NavigationTarget (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Calls the Java instance getter nonvirtually and copies the result into a managed string;
        /// the ! does not guard against a null from Java.
        /// </summary>
        public unsafe string AbsoluteUri {
            [Register ("getAbsoluteUri", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getAbsoluteUri.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// A static call, so no instance is needed; it returns the class's getEntries result as a
        /// Kotlin EnumEntries wrapper.
        /// </summary>
        public static unsafe IEnumEntries Entries {
            [Register ("getEntries", "()Lkotlin/enums/EnumEntries;", "")]
            get {
                const string __id = "getEntries.()Lkotlin/enums/EnumEntries;";
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                return global::Java.Lang.Object.GetObject<global::Kotlin.Enums.IEnumEntries> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Calls the Java static valueOf with the given name; a Java enum's valueOf throws
        /// IllegalArgumentException when no constant has that name.
        /// </summary>
        [Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/navigation/NavigationTarget;", "")]
        public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationTarget? ValueOf (string? value)
        {
            // The name is copied into a temporary Java string owned by this method and freed in
            // the finally block, even when valueOf throws.
            IntPtr native_value = JNIEnv.NewString (value);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_value);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/navigation/NavigationTarget;", __args);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationTarget> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally {
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Calls the Java static values, which for a Java enum returns a new array on each call.
        /// </summary>
        [Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/navigation/NavigationTarget;", "")]
        public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationTarget? [] Values ()
        {
            const string __id = "values.()[Lmobi/valrora/bellelin/pxtvui/navigation/NavigationTarget;";
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
            // GetArray copies the Java array into a managed array whose element type comes from
            // the typeof argument, wrapping each constant; the Java array reference is given up in
            // the process.
            return (global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationTarget?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationTarget))!;
        }

    }
}
