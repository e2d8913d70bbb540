/*
 * Wraps a Java movie-details object so managed code can create it and read or change its fields.
 * Each constructor, property and method forwards to the Java instance through JNI, naming the Java
 * method by name and signature. No field values are kept on the managed side. All members share
 * the single java_members table, which resolves the Java class and its methods. Strings are
 * converted to Java strings before each call and their local references are released afterwards,
 * while object arguments are passed by handle and kept alive until the call returns.
 */
using System;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Vod
{
    /// <summary>
    /// Java type: 'mobi.valrora.bellelin.pxtvui.models.vod.VodMovieDetails'
    /// </summary>
    [global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/models/vod/VodMovieDetails", DoNotGenerateAcw=true)]
    public sealed partial class VodMovieDetails : global::Java.Lang.Object {
        /// <summary>
        /// Per-type lookup table that ties the Java class name to this managed type. Every member
        /// below resolves its Java method through it, so the class string has to match the Java
        /// class exactly or method lookups fail.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers java_members =
            new global::Android.Runtime.XAPeerMembers ("mobi/valrora/bellelin/pxtvui/models/vod/VodMovieDetails", typeof (VodMovieDetails));

        /// <summary>
        /// JNI handle of the Java class, taken from the shared table. The "new" modifier hides the
        /// base class member of the same name.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return java_members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the shared table to the base class, so that its own members resolve against this
        /// Java class rather than a base one.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return java_members;
            }
        }

        /// <summary>
        /// Together with ThresholdType, tells the base class which Java class and managed type this
        /// wrapper corresponds to.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get {
                return java_members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Managed type recorded in the shared table, which is VodMovieDetails itself.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get {
                return java_members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java reference instead of creating a new Java object. This is the
        /// constructor shape used when a returned reference has to be turned into a managed
        /// wrapper, and transfer decides whether the wrapper takes over the given reference.
        /// </summary>
        internal VodMovieDetails (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
        /// <summary>
        /// Creates a new Java object through its no-argument constructor. The base call starts with
        /// no handle. If a handle is already set when the body runs, the Java object already
        /// exists, so the body returns rather than create a second one.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe VodMovieDetails () : base (
            IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Allocates the Java instance for this object's runtime type. The local reference it
            // returns is handed to SetHandle next.
            global::Java.Interop.JniObjectReference __r = java_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // TransferLocalRef lets the wrapper take over the local reference, so it must not be
            // deleted here. The handle is set before FinishCreateInstance, so the Java constructor
            // runs on an object already bound to this wrapper.
            SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            // Runs the Java no-argument constructor on the instance allocated above, completing
            // creation.
            java_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }
        /// <summary>
        /// Creates the Java object from twelve values in the order of the JNI signature: id, title,
        /// year, HD flag, trailer flag, availability date, advised minimum age, duration in
        /// milliseconds, genre, description, thumbnail URL and OTT playability. The four lock flags
        /// are not among them and can be changed only through their properties.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;IZZLjava/util/Date;Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)V", "")]
        public unsafe VodMovieDetails (string? id, string? title, int year, bool isHd, bool hasTrailer, global::Java.Util.Date? availableUntil, global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge? advisedMinimumAge, long durationMs, string? genre, string? description, string? thumbnailUrl, bool isPlayableOtt) : base (
            IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // Same early return as in the default constructor, for when the Java object already
            // exists.
            if (Handle != IntPtr.Zero)
                return;

            // Each string becomes a Java string held by a JNI local reference. All five are
            // released in the finally block, whether construction succeeds or throws.
            IntPtr native_id = global::Android.Runtime.JNIEnv.NewString (id);
            IntPtr native_title = global::Android.Runtime.JNIEnv.NewString (title);
            IntPtr native_genre = global::Android.Runtime.JNIEnv.NewString (genre);
            IntPtr native_description = global::Android.Runtime.JNIEnv.NewString (description);
            IntPtr native_thumbnailUrl = global::Android.Runtime.JNIEnv.NewString (thumbnailUrl);
            try {
                // One slot per parameter in the signature string, and the slot order has to follow
                // it exactly. For example, slot 2 is the int year (I), slot 7 is the long duration
                // (J) and slot 11 is the final boolean (Z).
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [12];
                __args [0] = new global::Java.Interop.JniArgumentValue (native_id);
                __args [1] = new global::Java.Interop.JniArgumentValue (native_title);
                __args [2] = new global::Java.Interop.JniArgumentValue (year);
                __args [3] = new global::Java.Interop.JniArgumentValue (isHd);
                __args [4] = new global::Java.Interop.JniArgumentValue (hasTrailer);
                // A null date or age is passed as a zero handle, which Java receives as null.
                __args [5] = new global::Java.Interop.JniArgumentValue ((availableUntil == null) ? IntPtr.Zero : ((global::Java.Lang.Object) availableUntil).Handle);
                __args [6] = new global::Java.Interop.JniArgumentValue ((advisedMinimumAge == null) ? IntPtr.Zero : ((global::Java.Lang.Object) advisedMinimumAge).Handle);
                __args [7] = new global::Java.Interop.JniArgumentValue (durationMs);
                __args [8] = new global::Java.Interop.JniArgumentValue (native_genre);
                __args [9] = new global::Java.Interop.JniArgumentValue (native_description);
                __args [10] = new global::Java.Interop.JniArgumentValue (native_thumbnailUrl);
                __args [11] = new global::Java.Interop.JniArgumentValue (isPlayableOtt);
                // Allocates the Java object with the twelve-argument signature. This string and
                // the one given to FinishCreateInstance have to stay identical.
                global::Java.Interop.JniObjectReference __r = java_members.InstanceMethods.StartCreateInstance (
                    "(Ljava/lang/String;Ljava/lang/String;IZZLjava/util/Date;Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)V", GetType (),
                    __args);
                SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                // Runs the twelve-argument Java constructor with the same argument array, after
                // the handle has been bound to this wrapper.
                java_members.InstanceMethods.FinishCreateInstance (
                    "(Ljava/lang/String;Ljava/lang/String;IZZLjava/util/Date;Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)V",
                    this, __args);
            } finally {
                // Once the Java constructor has returned, these local references are no longer
                // needed. Java holds its own references to any strings it keeps.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_title);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_genre);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_description);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_thumbnailUrl);
                // Keeps the date and age wrappers reachable until after the JNI call, so the
                // handles copied into the argument array stay valid during it.
                global::System.GC.KeepAlive (availableUntil);
                global::System.GC.KeepAlive (advisedMinimumAge);
            }
        }


        /// <summary>
        /// Reads or replaces the advised minimum age on the Java object. A null value on either
        /// side maps to a null Java reference.
        /// </summary>
        public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge? AdvisedMinimumAge {
            [global::Android.Runtime.Register ("getAdvisedMinimumAge", "()Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;", "")]
            get {
                const string __id = "getAdvisedMinimumAge.()Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;";
                // GetObject returns the managed wrapper for the returned reference and, because of
                // TransferLocalRef, releases the local reference. A null Java result gives null.
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge>(java_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setAdvisedMinimumAge", "(Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;)V", "")]
            set {
                const string __id = "setAdvisedMinimumAge.(Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;)V";
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    // Null is sent as a zero handle, so the Java setter receives null.
                    __args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    java_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps the value's wrapper alive until the setter has run, so its handle is
                    // not released during the call.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Reads or sets the Java Date object. The getter and setter follow the same null and
        /// lifetime handling as AdvisedMinimumAge.
        /// </summary>
        public unsafe global::Java.Util.Date? AvailableUntil {
            [global::Android.Runtime.Register ("getAvailableUntil", "()Ljava/util/Date;", "")]
            get {
                const string __id = "getAvailableUntil.()Ljava/util/Date;";
                return global::Java.Lang.Object.GetObject<global::Java.Util.Date>(java_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setAvailableUntil", "(Ljava/util/Date;)V", "")]
            set {
                const string __id = "setAvailableUntil.(Ljava/util/Date;)V";
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    java_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Description text. GetString converts the returned Java string into a managed one and
        /// releases its local reference, so a null Java string comes back as null.
        /// </summary>
        public unsafe string? Description {
            [global::Android.Runtime.Register ("getDescription", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getDescription.()Ljava/lang/String;";
                return global::Android.Runtime.JNIEnv.GetString (java_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setDescription", "(Ljava/lang/String;)V", "")]
            set {
                const string __id = "setDescription.(Ljava/lang/String;)V";
                // Converts value to a Java string for the call. The finally block deletes that
                // local reference even if the setter throws.
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_value);
                    java_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Flag read through isDescriptionLocked and written through setDescriptionLocked. It is
        /// not a constructor or copy parameter, so among the members here only this setter writes
        /// it.
        /// </summary>
        public unsafe bool DescriptionLocked {
            [global::Android.Runtime.Register ("isDescriptionLocked", "()Z", "")]
            get {
                const string __id = "isDescriptionLocked.()Z";
                bool __rm = java_members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
                return __rm;
            }
            [global::Android.Runtime.Register ("setDescriptionLocked", "(Z)V", "")]
            set {
                const string __id = "setDescriptionLocked.(Z)V";
                // Primitive arguments need no local reference, so unlike the string setters there
                // is nothing to release and no try/finally.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue (value);
                java_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// Duration in milliseconds as a Java long (J). For example, a 90-minute film is 90 × 60 ×
        /// 1000 = 5,400,000.
        /// </summary>
        public unsafe long DurationMs {
            [global::Android.Runtime.Register ("getDurationMs", "()J", "")]
            get {
                const string __id = "getDurationMs.()J";
                long __rm = java_members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
                return __rm;
            }
            [global::Android.Runtime.Register ("setDurationMs", "(J)V", "")]
            set {
                const string __id = "setDurationMs.(J)V";
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue (value);
                java_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// Genre string, converted in both directions like Description. It is the ninth constructor
        /// and copy argument.
        /// </summary>
        public unsafe string? Genre {
            [global::Android.Runtime.Register ("getGenre", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getGenre.()Ljava/lang/String;";
                return global::Android.Runtime.JNIEnv.GetString (java_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setGenre", "(Ljava/lang/String;)V", "")]
            set {
                const string __id = "setGenre.(Ljava/lang/String;)V";
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_value);
                    java_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Trailer flag, mapped to the Java getHasTrailer and setHasTrailer. It is the fifth
        /// constructor and copy argument.
        /// </summary>
        public unsafe bool HasTrailer {
            [global::Android.Runtime.Register ("getHasTrailer", "()Z", "")]
            get {
                const string __id = "getHasTrailer.()Z";
                bool __rm = java_members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
                return __rm;
            }
            [global::Android.Runtime.Register ("setHasTrailer", "(Z)V", "")]
            set {
                const string __id = "setHasTrailer.(Z)V";
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue (value);
                java_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// HD flag. The Java getter is isHd, so the managed name drops the prefix, while the
        /// constructor and copy take the value as isHd.
        /// </summary>
        public unsafe bool Hd {
            [global::Android.Runtime.Register ("isHd", "()Z", "")]
            get {
                const string __id = "isHd.()Z";
                bool __rm = java_members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
                return __rm;
            }
            [global::Android.Runtime.Register ("setHd", "(Z)V", "")]
            set {
                const string __id = "setHd.(Z)V";
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue (value);
                java_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// Identifier string. It is the first constructor and copy argument and matches the return
        /// type of Component1.
        /// </summary>
        public unsafe string? Id {
            [global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getId.()Ljava/lang/String;";
                return global::Android.Runtime.JNIEnv.GetString (java_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setId", "(Ljava/lang/String;)V", "")]
            set {
                const string __id = "setId.(Ljava/lang/String;)V";
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_value);
                    java_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Image lock flag. Like DescriptionLocked, it cannot be set through the constructor or
        /// copy.
        /// </summary>
        public unsafe bool ImageLocked {
            [global::Android.Runtime.Register ("isImageLocked", "()Z", "")]
            get {
                const string __id = "isImageLocked.()Z";
                bool __rm = java_members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
                return __rm;
            }
            [global::Android.Runtime.Register ("setImageLocked", "(Z)V", "")]
            set {
                const string __id = "setImageLocked.(Z)V";
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue (value);
                java_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// Mapped to the Java isPlayableOtt and setPlayableOtt. It is the twelfth and last
        /// constructor and copy argument.
        /// </summary>
        public unsafe bool PlayableOtt {
            [global::Android.Runtime.Register ("isPlayableOtt", "()Z", "")]
            get {
                const string __id = "isPlayableOtt.()Z";
                bool __rm = java_members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
                return __rm;
            }
            [global::Android.Runtime.Register ("setPlayableOtt", "(Z)V", "")]
            set {
                const string __id = "setPlayableOtt.(Z)V";
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue (value);
                java_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// Stream lock flag, handled like the other lock flags, with no try/finally because the
        /// value is primitive.
        /// </summary>
        public unsafe bool StreamLocked {
            [global::Android.Runtime.Register ("isStreamLocked", "()Z", "")]
            get {
                const string __id = "isStreamLocked.()Z";
                bool __rm = java_members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
                return __rm;
            }
            [global::Android.Runtime.Register ("setStreamLocked", "(Z)V", "")]
            set {
                const string __id = "setStreamLocked.(Z)V";
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue (value);
                java_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// Thumbnail URL, passed as plain text. Nothing on the managed side checks its format.
        /// </summary>
        public unsafe string? ThumbnailUrl {
            [global::Android.Runtime.Register ("getThumbnailUrl", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getThumbnailUrl.()Ljava/lang/String;";
                return global::Android.Runtime.JNIEnv.GetString (java_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setThumbnailUrl", "(Ljava/lang/String;)V", "")]
            set {
                const string __id = "setThumbnailUrl.(Ljava/lang/String;)V";
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_value);
                    java_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Title string, the second constructor and copy argument.
        /// </summary>
        public unsafe string? Title {
            [global::Android.Runtime.Register ("getTitle", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getTitle.()Ljava/lang/String;";
                return global::Android.Runtime.JNIEnv.GetString (java_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setTitle", "(Ljava/lang/String;)V", "")]
            set {
                const string __id = "setTitle.(Ljava/lang/String;)V";
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_value);
                    java_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Title lock flag, the fourth lock flag alongside DescriptionLocked, ImageLocked and
        /// StreamLocked.
        /// </summary>
        public unsafe bool TitleLocked {
            [global::Android.Runtime.Register ("isTitleLocked", "()Z", "")]
            get {
                const string __id = "isTitleLocked.()Z";
                bool __rm = java_members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
                return __rm;
            }
            [global::Android.Runtime.Register ("setTitleLocked", "(Z)V", "")]
            set {
                const string __id = "setTitleLocked.(Z)V";
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue (value);
                java_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// Release year as a Java int (I). No range check is made on the managed side.
        /// </summary>
        public unsafe int Year {
            [global::Android.Runtime.Register ("getYear", "()I", "")]
            get {
                const string __id = "getYear.()I";
                int __rm = java_members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
                return __rm;
            }
            [global::Android.Runtime.Register ("setYear", "(I)V", "")]
            set {
                const string __id = "setYear.(I)V";
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue (value);
                java_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// Each ComponentN method calls the Java method of the same name. Its return type matches
        /// the constructor parameter at position N: Component1 returns a string like id, and
        /// Component8 returns a long like durationMs. The value comes from the Java call, and no
        /// managed field is read.
        /// </summary>
        [global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
        public unsafe string? Component1 ()
        {
            const string __id = "component1.()Ljava/lang/String;";
            return global::Android.Runtime.JNIEnv.GetString (java_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// In constructor order, position 10 is description, a string, matching this return type.
        /// </summary>
        [global::Android.Runtime.Register ("component10", "()Ljava/lang/String;", "")]
        public unsafe string? Component10 ()
        {
            const string __id = "component10.()Ljava/lang/String;";
            return global::Android.Runtime.JNIEnv.GetString (java_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Position 11 in constructor order is thumbnailUrl, also a string.
        /// </summary>
        [global::Android.Runtime.Register ("component11", "()Ljava/lang/String;", "")]
        public unsafe string? Component11 ()
        {
            const string __id = "component11.()Ljava/lang/String;";
            return global::Android.Runtime.JNIEnv.GetString (java_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Position 12 in constructor order is isPlayableOtt, a boolean like this return type.
        /// </summary>
        [global::Android.Runtime.Register ("component12", "()Z", "")]
        public unsafe bool Component12 ()
        {
            const string __id = "component12.()Z";
            bool __rm = java_members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
            return __rm;
        }

        /// <summary>
        /// Position 2 in constructor order is title, a string.
        /// </summary>
        [global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
        public unsafe string? Component2 ()
        {
            const string __id = "component2.()Ljava/lang/String;";
            return global::Android.Runtime.JNIEnv.GetString (java_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Position 3 in constructor order is the int year (I).
        /// </summary>
        [global::Android.Runtime.Register ("component3", "()I", "")]
        public unsafe int Component3 ()
        {
            const string __id = "component3.()I";
            int __rm = java_members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
            return __rm;
        }

        /// <summary>
        /// Position 4 in constructor order is isHd, a boolean.
        /// </summary>
        [global::Android.Runtime.Register ("component4", "()Z", "")]
        public unsafe bool Component4 ()
        {
            const string __id = "component4.()Z";
            bool __rm = java_members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
            return __rm;
        }

        /// <summary>
        /// Position 5 in constructor order is hasTrailer, a boolean.
        /// </summary>
        [global::Android.Runtime.Register ("component5", "()Z", "")]
        public unsafe bool Component5 ()
        {
            const string __id = "component5.()Z";
            bool __rm = java_members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
            return __rm;
        }

        /// <summary>
        /// Position 6 in constructor order is the availability Date, wrapped through GetObject. The
        /// result is null when Java returns null.
        /// </summary>
        [global::Android.Runtime.Register ("component6", "()Ljava/util/Date;", "")]
        public unsafe global::Java.Util.Date? Component6 ()
        {
            const string __id = "component6.()Ljava/util/Date;";
            return global::Java.Lang.Object.GetObject<global::Java.Util.Date>(java_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Position 7 in constructor order is the advised minimum age, wrapped the same way as in
        /// the AdvisedMinimumAge getter.
        /// </summary>
        [global::Android.Runtime.Register ("component7", "()Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;", "")]
        public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge? Component7 ()
        {
            const string __id = "component7.()Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;";
            return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge>(java_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Position 8 in constructor order is durationMs, a long (J).
        /// </summary>
        [global::Android.Runtime.Register ("component8", "()J", "")]
        public unsafe long Component8 ()
        {
            const string __id = "component8.()J";
            long __rm = java_members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
            return __rm;
        }

        /// <summary>
        /// Position 9 in constructor order is genre, a string.
        /// </summary>
        [global::Android.Runtime.Register ("component9", "()Ljava/lang/String;", "")]
        public unsafe string? Component9 ()
        {
            const string __id = "component9.()Ljava/lang/String;";
            return global::Android.Runtime.JNIEnv.GetString (java_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Calls the Java copy method with all twelve values and wraps the VodMovieDetails it
        /// returns. The managed side supplies no defaults, so a caller who wants to change one
        /// field has to pass the other eleven, for example by reading them through the properties
        /// or ComponentN methods. The four lock flags are not arguments.
        /// </summary>
        [global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Ljava/lang/String;IZZLjava/util/Date;Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)Lmobi/valrora/bellelin/pxtvui/models/vod/VodMovieDetails;", "")]
        public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovieDetails? Copy (string? id, string? title, int year, bool isHd, bool hasTrailer, global::Java.Util.Date? availableUntil, global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge? advisedMinimumAge, long durationMs, string? genre, string? description, string? thumbnailUrl, bool isPlayableOtt)
        {
            const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;IZZLjava/util/Date;Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)Lmobi/valrora/bellelin/pxtvui/models/vod/VodMovieDetails;";
            // Same string conversion as in the constructor. The five local references are released
            // in the finally block even if copy throws.
            IntPtr native_id = global::Android.Runtime.JNIEnv.NewString (id);
            IntPtr native_title = global::Android.Runtime.JNIEnv.NewString (title);
            IntPtr native_genre = global::Android.Runtime.JNIEnv.NewString (genre);
            IntPtr native_description = global::Android.Runtime.JNIEnv.NewString (description);
            IntPtr native_thumbnailUrl = global::Android.Runtime.JNIEnv.NewString (thumbnailUrl);
            try {
                // The slot order and count mirror the constructor, so the same signature order
                // applies, with the year in slot 2 and the duration in slot 7.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [12];
                __args [0] = new global::Java.Interop.JniArgumentValue (native_id);
                __args [1] = new global::Java.Interop.JniArgumentValue (native_title);
                __args [2] = new global::Java.Interop.JniArgumentValue (year);
                __args [3] = new global::Java.Interop.JniArgumentValue (isHd);
                __args [4] = new global::Java.Interop.JniArgumentValue (hasTrailer);
                __args [5] = new global::Java.Interop.JniArgumentValue ((availableUntil == null) ? IntPtr.Zero : ((global::Java.Lang.Object) availableUntil).Handle);
                __args [6] = new global::Java.Interop.JniArgumentValue ((advisedMinimumAge == null) ? IntPtr.Zero : ((global::Java.Lang.Object) advisedMinimumAge).Handle);
                __args [7] = new global::Java.Interop.JniArgumentValue (durationMs);
                __args [8] = new global::Java.Interop.JniArgumentValue (native_genre);
                __args [9] = new global::Java.Interop.JniArgumentValue (native_description);
                __args [10] = new global::Java.Interop.JniArgumentValue (native_thumbnailUrl);
                __args [11] = new global::Java.Interop.JniArgumentValue (isPlayableOtt);
                // Unlike the constructor, this is an ordinary instance call on the current Java
                // object, and its result arrives as a separate reference.
                global::Java.Interop.JniObjectReference __r = java_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                // GetObject maps the returned reference to a managed wrapper and takes over the
                // local reference. A null result from Java gives null.
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovieDetails>(__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_title);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_genre);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_description);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_thumbnailUrl);
                // Keeps the date and age wrappers reachable until the copy call has returned, as
                // in the constructor.
                global::System.GC.KeepAlive (availableUntil);
                global::System.GC.KeepAlive (advisedMinimumAge);
            }
        }

        /// <summary>
        /// Asks the Java object whether a parental block popup should be shown. The decision is
        /// made entirely by the Java method, and nothing is computed here.
        /// </summary>
        [global::Android.Runtime.Register ("shouldShowParentalBlockPopup", "()Z", "")]
        public unsafe bool ShouldShowParentalBlockPopup ()
        {
            const string __id = "shouldShowParentalBlockPopup.()Z";
            bool __rm = java_members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
            return __rm;
        }
    }
}
