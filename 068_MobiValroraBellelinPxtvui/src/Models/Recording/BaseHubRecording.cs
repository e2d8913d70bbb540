/*
 * Wraps a Java recording class as an abstract managed type so its channel name, title, photo URL,
 * advised minimum age, meta visibility, start date, tracking values and recording description can
 * be read and written from managed code. Each managed property accessor forwards to the matching
 * Java getter or setter through the shared `_members` table, converting strings and wrapped
 * objects at the JNI boundary. For the other direction, every Java method named in a `Register`
 * attribute has a handler method and an `n_` callback. When Java calls such a method, the callback
 * resolves the managed peer for the Java `this` and runs the virtual property or method, so a
 * managed override's code is what runs. Both constructors create a Java object only when no handle
 * is attached yet. The handler delegates are created once on first request and cached in static
 * fields.
 */
using Android.Content;
using Android.OS;
using Android.Runtime;
using Java.Interop;
using Java.Util;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Models;
using System;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Recording
{
    // Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.recording']/class[@name='BaseHubRecording']"
    [Register("mobi/valrora/bellelin/pxtvui/models/recording/BaseHubRecording", DoNotGenerateAcw = true)]
    public abstract class BaseHubRecording : BaseRecording
    {
        /// <summary>
        /// One table per type that caches the Java class and the method IDs, keyed by the
        /// "name.signature" strings used below. Every constructor and property in this class looks
        /// up its Java member through this table.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/models/recording/BaseHubRecording", typeof(BaseHubRecording));

        /// <summary>
        /// The raw JNI handle of this Java class. The `new` modifier hides the base class member of
        /// the same name, so code that uses this type gets this class's reference and not the base
        /// class's.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returns this type's table, so instance calls made through this object resolve method IDs
        /// against the BaseHubRecording Java class instead of the base class.
        /// </summary>
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// This and `ThresholdType` report the Java class and managed type at which this wrapper
        /// sits in the hierarchy. `Java.Lang.Object` reads them when it routes calls on instances
        /// whose runtime type is a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Adopts a Java object that already exists and does not create a new one. `transfer` says
        /// whether this peer takes ownership of the reference behind `javaReference`.
        /// </summary>
        protected BaseHubRecording(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Passes a zero handle to the base constructor so that no Java object is made there. It
        /// then creates one below through the Java no-argument constructor.
        /// </summary>
        [Register(".ctor", "()V", "")]
        protected unsafe BaseHubRecording() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            // If a handle is already attached, creating a second Java object would leave the first
            // one unused, so the constructor returns early.
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            // Creates the Java instance for the runtime type of `this`, which may be a managed
            // subclass and not BaseHubRecording itself. The result is a local reference.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), null);
            // `TransferLocalRef` lets the peer take over the local reference that
            // `StartCreateInstance` returned. This attaches the managed object to its Java
            // counterpart before `FinishCreateInstance` runs.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        /// <summary>
        /// Follows the same create-if-no-handle pattern as the no-argument constructor, but calls
        /// the Java constructor that takes a `Parcel`.
        /// </summary>
        [Register(".ctor", "(Landroid/os/Parcel;)V", "")]
        protected unsafe BaseHubRecording(Parcel @in) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Landroid/os/Parcel;)V";

            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null parcel is sent to Java as a null reference (`IntPtr.Zero`). Otherwise the
                // raw handle of the `Parcel` wrapper is passed.
                __args[0] = new JniArgumentValue((@in == null) ? IntPtr.Zero : ((global::Java.Lang.Object)@in).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Keeps the managed `Parcel` wrapper reachable until the JNI calls return. Without
                // this, the wrapper could be collected and its handle released while `__args`
                // still refers to it.
                GC.KeepAlive(@in);
            }
        }

        /// <summary>
        /// Holds the delegate for `n_GetChannelName`. It starts as null and is filled on the first
        /// request.
        /// </summary>
        static Delegate cb_getChannelName;
#pragma warning disable 0169
        /// <summary>
        /// The `Register` attribute on the `ChannelName` getter names this method. The runtime
        /// calls it to get the native entry point that routes Java `getChannelName` calls into
        /// managed code.
        /// </summary>
        static Delegate GetGetChannelNameHandler()
        {
            if (cb_getChannelName == null)
                cb_getChannelName = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetChannelName);
            return cb_getChannelName;
        }

        /// <summary>
        /// Runs when Java calls `getChannelName`. It finds the managed peer without taking
        /// ownership of the incoming reference, reads the virtual `ChannelName` so any managed
        /// override applies, and returns a new Java string. A null name becomes a Java null.
        /// </summary>
        static IntPtr n_GetChannelName(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<BaseHubRecording>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.ChannelName);
        }
#pragma warning restore 0169

        static Delegate cb_setChannelName_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetChannelName_Ljava_lang_String_Handler()
        {
            if (cb_setChannelName_Ljava_lang_String_ == null)
                cb_setChannelName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetChannelName_Ljava_lang_String_);
            return cb_setChannelName_Ljava_lang_String_;
        }

        /// <summary>
        /// Runs when Java calls `setChannelName`. It copies the Java string into a .NET string,
        /// again without taking ownership, and assigns it through the virtual property.
        /// </summary>
        static void n_SetChannelName_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_channelName)
        {
            var __this = global::Java.Lang.Object.GetObject<BaseHubRecording>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var channelName = JNIEnv.GetString(native_channelName, JniHandleOwnership.DoNotTransfer);
            __this.ChannelName = channelName;
        }
#pragma warning restore 0169

        /// <summary>
        /// The getter calls Java `getChannelName`. `GetString` with `TransferLocalRef` copies the
        /// characters and then releases the returned local reference.
        /// </summary>
        public virtual unsafe string ChannelName
        {
            [Register("getChannelName", "()Ljava/lang/String;", "GetGetChannelNameHandler")]
            get
            {
                const string __id = "getChannelName.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setChannelName", "(Ljava/lang/String;)V", "GetSetChannelName_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setChannelName.(Ljava/lang/String;)V";
                // `NewString` makes a local reference that this method owns. The `finally` block
                // deletes it even if the Java setter throws. Otherwise repeated calls on one
                // thread would pile up local references.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        static Delegate cb_getProgramAdvisedMinimumAge;
#pragma warning disable 0169
        static Delegate GetGetProgramAdvisedMinimumAgeHandler()
        {
            if (cb_getProgramAdvisedMinimumAge == null)
                cb_getProgramAdvisedMinimumAge = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetProgramAdvisedMinimumAge);
            return cb_getProgramAdvisedMinimumAge;
        }

        /// <summary>
        /// Returns a new local reference to the Java object behind the managed
        /// `ProgramAdvisedMinimumAge` value, for Java to use as the result. A null value gives a
        /// null reference.
        /// </summary>
        static IntPtr n_GetProgramAdvisedMinimumAge(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<BaseHubRecording>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.ProgramAdvisedMinimumAge);
        }
#pragma warning restore 0169

        static Delegate cb_setProgramAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_;
#pragma warning disable 0169
        static Delegate GetSetProgramAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_Handler()
        {
            if (cb_setProgramAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_ == null)
                cb_setProgramAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetProgramAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_);
            return cb_setProgramAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_;
        }

        static void n_SetProgramAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_(IntPtr jnienv, IntPtr native__this, IntPtr native_programAdvisedMinimumAge)
        {
            var __this = global::Java.Lang.Object.GetObject<BaseHubRecording>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Maps the incoming Java object to its managed `AdvisedMinimumAge` wrapper, without
            // taking ownership, before it is assigned through the virtual property.
            var programAdvisedMinimumAge = global::Java.Lang.Object.GetObject<AdvisedMinimumAge>(native_programAdvisedMinimumAge, JniHandleOwnership.DoNotTransfer);
            __this.ProgramAdvisedMinimumAge = programAdvisedMinimumAge;
        }
#pragma warning restore 0169

        /// <summary>
        /// An object-valued property. The getter turns the returned reference into an
        /// `AdvisedMinimumAge` wrapper. The setter passes the wrapper's handle, or a null reference
        /// when the value is null.
        /// </summary>
        public virtual unsafe AdvisedMinimumAge ProgramAdvisedMinimumAge
        {
            [Register("getProgramAdvisedMinimumAge", "()Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;", "GetGetProgramAdvisedMinimumAgeHandler")]
            get
            {
                const string __id = "getProgramAdvisedMinimumAge.()Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<AdvisedMinimumAge>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setProgramAdvisedMinimumAge", "(Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;)V", "GetSetProgramAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_Handler")]
            set
            {
                const string __id = "setProgramAdvisedMinimumAge.(Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Keeps `value` alive until the Java setter returns, because `__args` holds
                    // only its raw handle.
                    GC.KeepAlive(value);
                }
            }
        }

        static Delegate cb_getProgramMetaVisibility;
#pragma warning disable 0169
        static Delegate GetGetProgramMetaVisibilityHandler()
        {
            if (cb_getProgramMetaVisibility == null)
                cb_getProgramMetaVisibility = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetProgramMetaVisibility);
            return cb_getProgramMetaVisibility;
        }

        /// <summary>
        /// Works like the `AdvisedMinimumAge` callback: it hands Java a new local reference to the
        /// current `ProgramMetaVisibility`, or a null reference.
        /// </summary>
        static IntPtr n_GetProgramMetaVisibility(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<BaseHubRecording>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.ProgramMetaVisibility);
        }
#pragma warning restore 0169

        static Delegate cb_setProgramMetaVisibility_Lmobi_valrora_bellelin_pxtvui_models_ProgramMetaVisibility_;
#pragma warning disable 0169
        static Delegate GetSetProgramMetaVisibility_Lmobi_valrora_bellelin_pxtvui_models_ProgramMetaVisibility_Handler()
        {
            if (cb_setProgramMetaVisibility_Lmobi_valrora_bellelin_pxtvui_models_ProgramMetaVisibility_ == null)
                cb_setProgramMetaVisibility_Lmobi_valrora_bellelin_pxtvui_models_ProgramMetaVisibility_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetProgramMetaVisibility_Lmobi_valrora_bellelin_pxtvui_models_ProgramMetaVisibility_);
            return cb_setProgramMetaVisibility_Lmobi_valrora_bellelin_pxtvui_models_ProgramMetaVisibility_;
        }

        /// <summary>
        /// Wraps the incoming Java object as `ProgramMetaVisibility` without taking ownership, then
        /// assigns it through the virtual property.
        /// </summary>
        static void n_SetProgramMetaVisibility_Lmobi_valrora_bellelin_pxtvui_models_ProgramMetaVisibility_(IntPtr jnienv, IntPtr native__this, IntPtr native_programMetaVisibility)
        {
            var __this = global::Java.Lang.Object.GetObject<BaseHubRecording>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var programMetaVisibility = global::Java.Lang.Object.GetObject<ProgramMetaVisibility>(native_programMetaVisibility, JniHandleOwnership.DoNotTransfer);
            __this.ProgramMetaVisibility = programMetaVisibility;
        }
#pragma warning restore 0169

        /// <summary>
        /// Forwards to Java `getProgramMetaVisibility` and `setProgramMetaVisibility`. A null
        /// `value` is sent as a null reference.
        /// </summary>
        public virtual unsafe ProgramMetaVisibility ProgramMetaVisibility
        {
            [Register("getProgramMetaVisibility", "()Lmobi/valrora/bellelin/pxtvui/models/ProgramMetaVisibility;", "GetGetProgramMetaVisibilityHandler")]
            get
            {
                const string __id = "getProgramMetaVisibility.()Lmobi/valrora/bellelin/pxtvui/models/ProgramMetaVisibility;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<ProgramMetaVisibility>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setProgramMetaVisibility", "(Lmobi/valrora/bellelin/pxtvui/models/ProgramMetaVisibility;)V", "GetSetProgramMetaVisibility_Lmobi_valrora_bellelin_pxtvui_models_ProgramMetaVisibility_Handler")]
            set
            {
                const string __id = "setProgramMetaVisibility.(Lmobi/valrora/bellelin/pxtvui/models/ProgramMetaVisibility;)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue((value == null) ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Keeps the wrapper alive for the length of the Java call whose only argument
                    // is its handle.
                    GC.KeepAlive(value);
                }
            }
        }

        static Delegate cb_getProgramPhotoUrl;
#pragma warning disable 0169
        static Delegate GetGetProgramPhotoUrlHandler()
        {
            if (cb_getProgramPhotoUrl == null)
                cb_getProgramPhotoUrl = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetProgramPhotoUrl);
            return cb_getProgramPhotoUrl;
        }

        /// <summary>
        /// Same pattern as `n_GetChannelName`, applied to `ProgramPhotoUrl`.
        /// </summary>
        static IntPtr n_GetProgramPhotoUrl(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<BaseHubRecording>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.ProgramPhotoUrl);
        }
#pragma warning restore 0169

        static Delegate cb_setProgramPhotoUrl_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetProgramPhotoUrl_Ljava_lang_String_Handler()
        {
            if (cb_setProgramPhotoUrl_Ljava_lang_String_ == null)
                cb_setProgramPhotoUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetProgramPhotoUrl_Ljava_lang_String_);
            return cb_setProgramPhotoUrl_Ljava_lang_String_;
        }

        static void n_SetProgramPhotoUrl_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_programPhotoUrl)
        {
            var __this = global::Java.Lang.Object.GetObject<BaseHubRecording>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var programPhotoUrl = JNIEnv.GetString(native_programPhotoUrl, JniHandleOwnership.DoNotTransfer);
            __this.ProgramPhotoUrl = programPhotoUrl;
        }
#pragma warning restore 0169

        /// <summary>
        /// The string conversion and local-reference cleanup work as in `ChannelName`. The URL is
        /// passed through unchanged, with no parsing or validation here.
        /// </summary>
        public virtual unsafe string ProgramPhotoUrl
        {
            [Register("getProgramPhotoUrl", "()Ljava/lang/String;", "GetGetProgramPhotoUrlHandler")]
            get
            {
                const string __id = "getProgramPhotoUrl.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setProgramPhotoUrl", "(Ljava/lang/String;)V", "GetSetProgramPhotoUrl_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setProgramPhotoUrl.(Ljava/lang/String;)V";
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        static Delegate cb_getProgramTitle;
#pragma warning disable 0169
        static Delegate GetGetProgramTitleHandler()
        {
            if (cb_getProgramTitle == null)
                cb_getProgramTitle = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetProgramTitle);
            return cb_getProgramTitle;
        }

        static IntPtr n_GetProgramTitle(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<BaseHubRecording>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.ProgramTitle);
        }
#pragma warning restore 0169

        static Delegate cb_setProgramTitle_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetProgramTitle_Ljava_lang_String_Handler()
        {
            if (cb_setProgramTitle_Ljava_lang_String_ == null)
                cb_setProgramTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetProgramTitle_Ljava_lang_String_);
            return cb_setProgramTitle_Ljava_lang_String_;
        }

        /// <summary>
        /// Same pattern as the `ChannelName` setter callback, applied to `ProgramTitle`.
        /// </summary>
        static void n_SetProgramTitle_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_programTitle)
        {
            var __this = global::Java.Lang.Object.GetObject<BaseHubRecording>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var programTitle = JNIEnv.GetString(native_programTitle, JniHandleOwnership.DoNotTransfer);
            __this.ProgramTitle = programTitle;
        }
#pragma warning restore 0169

        /// <summary>
        /// Forwards to Java `getProgramTitle` and `setProgramTitle`. The setter deletes its
        /// temporary Java string in `finally`.
        /// </summary>
        public virtual unsafe string ProgramTitle
        {
            [Register("getProgramTitle", "()Ljava/lang/String;", "GetGetProgramTitleHandler")]
            get
            {
                const string __id = "getProgramTitle.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setProgramTitle", "(Ljava/lang/String;)V", "GetSetProgramTitle_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setProgramTitle.(Ljava/lang/String;)V";
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        static Delegate cb_getStart;
#pragma warning disable 0169
        static Delegate GetGetStartHandler()
        {
            if (cb_getStart == null)
                cb_getStart = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetStart);
            return cb_getStart;
        }

        /// <summary>
        /// Hands Java a new local reference to the managed `Start` value's underlying
        /// `java.util.Date`, or a null reference.
        /// </summary>
        static IntPtr n_GetStart(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<BaseHubRecording>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.Start);
        }
#pragma warning restore 0169

        static Delegate cb_setStart_Ljava_util_Date_;
#pragma warning disable 0169
        static Delegate GetSetStart_Ljava_util_Date_Handler()
        {
            if (cb_setStart_Ljava_util_Date_ == null)
                cb_setStart_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetStart_Ljava_util_Date_);
            return cb_setStart_Ljava_util_Date_;
        }

        static void n_SetStart_Ljava_util_Date_(IntPtr jnienv, IntPtr native__this, IntPtr native_start)
        {
            var __this = global::Java.Lang.Object.GetObject<BaseHubRecording>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The argument stays a `Java.Util.Date` wrapper. It is not converted to
            // `System.DateTime`.
            var start = global::Java.Lang.Object.GetObject<Date>(native_start, JniHandleOwnership.DoNotTransfer);
            __this.Start = start;
        }
#pragma warning restore 0169

        /// <summary>
        /// Typed as `Java.Util.Date`, not `System.DateTime`, so this property does no time zone or
        /// epoch conversion. Callers that need a .NET date must convert it themselves.
        /// </summary>
        public virtual unsafe Date Start
        {
            [Register("getStart", "()Ljava/util/Date;", "GetGetStartHandler")]
            get
            {
                const string __id = "getStart.()Ljava/util/Date;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<Date>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setStart", "(Ljava/util/Date;)V", "GetSetStart_Ljava_util_Date_Handler")]
            set
            {
                const string __id = "setStart.(Ljava/util/Date;)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        static Delegate cb_getTrackingChannelName;
#pragma warning disable 0169
        static Delegate GetGetTrackingChannelNameHandler()
        {
            if (cb_getTrackingChannelName == null)
                cb_getTrackingChannelName = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetTrackingChannelName);
            return cb_getTrackingChannelName;
        }

        /// <summary>
        /// Returns the managed `TrackingChannelName` to Java as a new string, so an override in a
        /// managed subclass is what Java sees.
        /// </summary>
        static IntPtr n_GetTrackingChannelName(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<BaseHubRecording>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.TrackingChannelName);
        }
#pragma warning restore 0169

        /// <summary>
        /// Overrides a get-only base member. Java has no setter registered for it, so there is no
        /// set callback.
        /// </summary>
        public override unsafe string TrackingChannelName
        {
            [Register("getTrackingChannelName", "()Ljava/lang/String;", "GetGetTrackingChannelNameHandler")]
            get
            {
                const string __id = "getTrackingChannelName.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getTrackingProgramTitle;
#pragma warning disable 0169
        static Delegate GetGetTrackingProgramTitleHandler()
        {
            if (cb_getTrackingProgramTitle == null)
                cb_getTrackingProgramTitle = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetTrackingProgramTitle);
            return cb_getTrackingProgramTitle;
        }

        /// <summary>
        /// Works like `n_GetTrackingChannelName`, for the tracking program title.
        /// </summary>
        static IntPtr n_GetTrackingProgramTitle(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<BaseHubRecording>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.TrackingProgramTitle);
        }
#pragma warning restore 0169

        /// <summary>
        /// A get-only override that forwards to Java `getTrackingProgramTitle`. It has no setter.
        /// </summary>
        public override unsafe string TrackingProgramTitle
        {
            [Register("getTrackingProgramTitle", "()Ljava/lang/String;", "GetGetTrackingProgramTitleHandler")]
            get
            {
                const string __id = "getTrackingProgramTitle.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getRecordingDescription_Landroid_content_Context_;
#pragma warning disable 0169
        /// <summary>
        /// Supplies the native entry point for Java `getRecordingDescription`. Its delegate takes
        /// three pointers because the Java method has one `Context` argument.
        /// </summary>
        static Delegate GetGetRecordingDescription_Landroid_content_Context_Handler()
        {
            if (cb_getRecordingDescription_Landroid_content_Context_ == null)
                cb_getRecordingDescription_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetRecordingDescription_Landroid_content_Context_);
            return cb_getRecordingDescription_Landroid_content_Context_;
        }

        /// <summary>
        /// Wraps the Java `Context` without taking ownership, runs the abstract
        /// `GetRecordingDescription` as implemented by the managed subclass or by
        /// `BaseHubRecordingInvoker`, and returns the result to Java as a new local string.
        /// </summary>
        static IntPtr n_GetRecordingDescription_Landroid_content_Context_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<BaseHubRecording>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<Context>(native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.NewString(__this.GetRecordingDescription(p0));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.recording']/class[@name='BaseHubRecording']/method[@name='getRecordingDescription' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register("getRecordingDescription", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetRecordingDescription_Landroid_content_Context_Handler")]
        public abstract string GetRecordingDescription(Android.Content.Context p0);
    }
}
