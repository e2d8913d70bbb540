/*
 * Wraps a Java configuration object and its nested builder so that managed code can create,
 * configure and read them through JNI. A caller creates an OTConfigurationBuilder, either with its
 * constructor or with NewInstance, and chains setters that each invoke a Java method and wrap the
 * builder Java returns. The caller then calls Build to get an OTConfiguration, whose getters read
 * values back from the Java object. Each class reaches Java through its own static _members table,
 * keyed by name-and-signature strings that must match the Java class exactly. Both classes also
 * expose Java instance fields a to g as properties, and every virtual member has a handler so Java
 * can call into managed overrides.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvitro.Otpublishers.Headless.Public.DataModel
{
    /// <summary>
    /// Peer for the Java class named in the attribute. DoNotGenerateAcw means no Java callable
    /// wrapper is produced for this type, because the Java class already exists; managed subclasses
    /// still get their own wrapper. An instance holds only a JNI handle, so all of its state lives
    /// on the Java object.
    /// </summary>
    [Register("com/solvitro/otpublishers/headless/Public/DataModel/OTConfiguration", DoNotGenerateAcw = true)]
    public class OTConfiguration : Java.Lang.Object
    {
        /// <summary>
        /// Delegate caches, one for each overridable Java method. Each is filled by its
        /// Get...Handler method the first time it is requested and reused afterwards, so the
        /// runtime registers a single delegate instance per method.
        /// </summary>
        private static Delegate cb_getBannerLogo;
        private static Delegate cb_getDarkModeThemeValue;
        private static Delegate cb_isBannerBackButtonCloseBanner;
        private static Delegate cb_isBannerBackButtonDisMissUI;
        private static Delegate cb_isBannerBackButtonDisabled;
        private static Delegate cb_isShowConfirmMyChoice;
        private static Delegate cb_getOtTypeFaceMap;
        private static Delegate cb_getPcLogo;
        private static Delegate cb_getView;
        /// <summary>
        /// Serves the one-argument getOtTypeFaceMap. It is kept apart from cb_getOtTypeFaceMap
        /// because the two Java methods share a name but differ in signature.
        /// </summary>
        private static Delegate cb_getOtTypeFaceMap_Ljava_lang_String_;

        /// <summary>
        /// Reads and writes Java instance field a directly, without going through any Java getter.
        /// The descriptor "a.Ljava/util/HashMap;" must match the field's name and type, or the
        /// lookup fails at run time.
        /// </summary>
        [Register("a")]
        public IDictionary TypeFaceMapField
        {
            get
            {
                // GetObjectValue returns a local reference, and TransferLocalRef hands it to the
                // dictionary wrapper so the caller does not release it here. The result is a
                // JavaDictionary backed by the Java map, not a managed snapshot.
                return JavaDictionary.FromJniHandle(_members.InstanceFields.GetObjectValue("a.Ljava/util/HashMap;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Converts the managed dictionary to a local reference, stores it in the field,
                // then deletes the local ref in finally. The Java field keeps the object reachable
                // on its own. Without the delete, each assignment would add an entry to the
                // thread's local reference table.
                IntPtr native_value = JavaDictionary.ToLocalJniHandle(value);
                try {
                    _members.InstanceFields.SetValue("a.Ljava/util/HashMap;", this, new JniObjectReference(native_value));
                } finally {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Direct access to Java String field b. The getter turns the returned local reference into
        /// a managed string and, because of TransferLocalRef, releases that reference.
        /// </summary>
        [Register("b")]
        public string FirstStringField
        {
            get
            {
                return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("b.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // NewString creates a Java string as a local ref. The ref is deleted in finally
                // whether SetValue succeeds or throws.
                IntPtr native_value = JNIEnv.NewString(value);
                try {
                    _members.InstanceFields.SetValue("b.Ljava/lang/String;", this, new JniObjectReference(native_value));
                } finally {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Same pattern as FirstStringField, bound to field c; only the descriptor string differs.
        /// </summary>
        [Register("c")]
        public string SecondStringField
        {
            get
            {
                return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("c.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr native_value = JNIEnv.NewString(value);
                try {
                    _members.InstanceFields.SetValue("c.Ljava/lang/String;", this, new JniObjectReference(native_value));
                } finally {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Bound to Java field d. Changing the name or type in the descriptor would make the field
        /// lookup fail when the property is first used.
        /// </summary>
        [Register("d")]
        public string ThirdStringField
        {
            get
            {
                return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("d.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr native_value = JNIEnv.NewString(value);
                try {
                    _members.InstanceFields.SetValue("d.Ljava/lang/String;", this, new JniObjectReference(native_value));
                } finally {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Field e holds an android.view.View. GetObject returns the existing managed peer for that
        /// Java object when there is one; otherwise it creates a new wrapper.
        /// </summary>
        [Register("e")]
        public Android.Views.View ViewField
        {
            get
            {
                return Java.Lang.Object.GetObject<Android.Views.View>(_members.InstanceFields.GetObjectValue("e.Landroid/view/View;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // ToLocalJniHandle produces a fresh local ref for the view, which is released
                // right after the store. A null view yields a zero handle, so Java null is stored.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try {
                    _members.InstanceFields.SetValue("e.Landroid/view/View;", this, new JniObjectReference(native_value));
                } finally {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Fields f and g both hold Drawables and differ only in their descriptors. A Java null in
        /// the field reads back as null.
        /// </summary>
        [Register("f")]
        public Drawable FirstDrawableField
        {
            get
            {
                return Java.Lang.Object.GetObject<Drawable>(_members.InstanceFields.GetObjectValue("f.Landroid/graphics/drawable/Drawable;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try {
                    _members.InstanceFields.SetValue("f.Landroid/graphics/drawable/Drawable;", this, new JniObjectReference(native_value));
                } finally {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Mirrors FirstDrawableField for field g, with the same store-then-delete handling of the
        /// temporary local reference.
        /// </summary>
        [Register("g")]
        public Drawable SecondDrawableField
        {
            get
            {
                return Java.Lang.Object.GetObject<Drawable>(_members.InstanceFields.GetObjectValue("g.Landroid/graphics/drawable/Drawable;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try {
                    _members.InstanceFields.SetValue("g.Landroid/graphics/drawable/Drawable;", this, new JniObjectReference(native_value));
                } finally {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Exposes the jclass handle held by _members to the rest of the assembly. The reference
        /// belongs to the member table, so callers must not delete it.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Gives the base Java.Lang.Object the member table it uses to resolve this class's methods
        /// and fields by their JNI strings.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType mark where this binding ends and managed subclasses
        /// begin. The runtime uses them to choose between virtual and non-virtual JNI dispatch.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Activation constructor, used by the runtime to wrap an existing Java object that has no
        /// managed peer yet. The transfer argument says whether the wrapper takes over the passed
        /// reference.
        /// </summary>
        protected OTConfiguration(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Invokes the Java constructor that takes a builder. This is one of two shown routes to an
        /// OTConfiguration; the other is OTConfigurationBuilder.Build.
        /// </summary>
        [Register(".ctor", "(Lcom/solvitro/otpublishers/headless/Public/DataModel/OTConfiguration$OTConfigurationBuilder;)V", "")]
        public unsafe OTConfiguration(OTConfigurationBuilder otuxParamsBuilder) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Lcom/solvitro/otpublishers/headless/Public/DataModel/OTConfiguration$OTConfigurationBuilder;)V";
            // A non-zero Handle means a Java object is already attached, as happens when Java
            // constructs a managed subclass and activates its peer. Returning here avoids creating
            // a second Java instance.
            if (Handle != IntPtr.Zero)
                return;
            try {
                // One stack-allocated slot matches the single parameter declared in __id. A null
                // builder is passed as a zero handle, which Java receives as null.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue(otuxParamsBuilder == null ? IntPtr.Zero : otuxParamsBuilder.Handle);
                // StartCreateInstance and FinishCreateInstance together create and construct the
                // Java object, with SetHandle binding this peer to the new local ref in between.
                // GetType() lets a managed subclass be created as its own Java wrapper class. The
                // three calls must keep this order.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            } finally {
                // Keeps the builder wrapper reachable until the JNI call returns, so its handle
                // cannot be finalized while Java is still reading it.
                GC.KeepAlive(otuxParamsBuilder);
            }
        }

        /// <summary>
        /// Connector named in BannerLogo's Register attribute. The runtime calls it when
        /// registering native methods for a managed subclass that overrides BannerLogo.
        /// </summary>
        private static Delegate GetGetBannerLogoHandler()
        {
            if (cb_getBannerLogo == null)
                cb_getBannerLogo = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetBannerLogo));
            return cb_getBannerLogo;
        }

        /// <summary>
        /// Runs when Java calls getBannerLogo on a managed subclass instance. It finds the managed
        /// peer with DoNotTransfer, because JNI owns the incoming reference, reads the overridden
        /// property, and returns a new local ref as Java's result.
        /// </summary>
        private static IntPtr n_GetBannerLogo(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<OTConfiguration>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.BannerLogo);
        }

        /// <summary>
        /// Invokes Java getBannerLogo and wraps the Drawable it returns; a Java null comes back as
        /// null.
        /// </summary>
        public virtual unsafe Drawable BannerLogo
        {
            [Register("getBannerLogo", "()Landroid/graphics/drawable/Drawable;", "GetGetBannerLogoHandler")]
            get
            {
                // When this is a managed subclass, the invoke helper dispatches non-virtually. A
                // base call from an override therefore reaches the Java implementation instead of
                // looping back through the handler.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getBannerLogo.()Landroid/graphics/drawable/Drawable;", this, null);
                return Java.Lang.Object.GetObject<Drawable>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Connector for getDarkModeThemeValue; the delegate is built once and then served from
        /// cb_getDarkModeThemeValue.
        /// </summary>
        private static Delegate GetGetDarkModeThemeValueHandler()
        {
            if (cb_getDarkModeThemeValue == null)
                cb_getDarkModeThemeValue = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetDarkModeThemeValue));
            return cb_getDarkModeThemeValue;
        }

        /// <summary>
        /// Converts the override's managed string into a new Java string local ref, which becomes
        /// the return value seen by the Java caller.
        /// </summary>
        private static IntPtr n_GetDarkModeThemeValue(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<OTConfiguration>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.DarkModeThemeValue);
        }

        /// <summary>
        /// Returns the string from Java getDarkModeThemeValue. The builder's ShouldEnableDarkMode
        /// also takes a string, but how the two relate is decided on the Java side.
        /// </summary>
        public virtual unsafe string DarkModeThemeValue
        {
            [Register("getDarkModeThemeValue", "()Ljava/lang/String;", "GetGetDarkModeThemeValueHandler")]
            get
            {
                // TransferLocalRef lets GetString release the result reference after copying the
                // characters.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getDarkModeThemeValue.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Boolean methods get a different delegate type from the reference-returning ones, because
        /// the JNI result is a boolean rather than an object reference.
        /// </summary>
        private static Delegate GetIsBannerBackButtonCloseBannerHandler()
        {
            if (cb_isBannerBackButtonCloseBanner == null)
                cb_isBannerBackButtonCloseBanner = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_IsBannerBackButtonCloseBanner));
            return cb_isBannerBackButtonCloseBanner;
        }

        /// <summary>
        /// Returns the managed override's value directly; a boolean result needs no reference
        /// handling.
        /// </summary>
        private static bool n_IsBannerBackButtonCloseBanner(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<OTConfiguration>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsBannerBackButtonCloseBanner;
        }

        /// <summary>
        /// Reads Java isBannerBackButtonCloseBanner. The method takes no arguments, so null is
        /// passed as the argument pointer.
        /// </summary>
        public virtual unsafe bool IsBannerBackButtonCloseBanner
        {
            [Register("isBannerBackButtonCloseBanner", "()Z", "GetIsBannerBackButtonCloseBannerHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("isBannerBackButtonCloseBanner.()Z", this, null);
            }
        }

        /// <summary>
        /// Connector for isBannerBackButtonDisMissUI; its name must match the third argument of the
        /// Register attribute on the getter.
        /// </summary>
        private static Delegate GetIsBannerBackButtonDisMissUIHandler()
        {
            if (cb_isBannerBackButtonDisMissUI == null)
                cb_isBannerBackButtonDisMissUI = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_IsBannerBackButtonDisMissUI));
            return cb_isBannerBackButtonDisMissUI;
        }

        /// <summary>
        /// Java-to-managed entry for isBannerBackButtonDisMissUI on subclass instances.
        /// </summary>
        private static bool n_IsBannerBackButtonDisMissUI(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<OTConfiguration>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsBannerBackButtonDisMissUI;
        }

        /// <summary>
        /// Reads Java isBannerBackButtonDisMissUI through the same virtual-invoke path as the other
        /// boolean getters.
        /// </summary>
        public virtual unsafe bool IsBannerBackButtonDisMissUI
        {
            [Register("isBannerBackButtonDisMissUI", "()Z", "GetIsBannerBackButtonDisMissUIHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("isBannerBackButtonDisMissUI.()Z", this, null);
            }
        }

        /// <summary>
        /// Connector for isBannerBackButtonDisabled, created on first request and cached.
        /// </summary>
        private static Delegate GetIsBannerBackButtonDisabledHandler()
        {
            if (cb_isBannerBackButtonDisabled == null)
                cb_isBannerBackButtonDisabled = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_IsBannerBackButtonDisabled));
            return cb_isBannerBackButtonDisabled;
        }

        /// <summary>
        /// Java-to-managed entry for isBannerBackButtonDisabled; the peer lookup does not take
        /// ownership of native__this.
        /// </summary>
        private static bool n_IsBannerBackButtonDisabled(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<OTConfiguration>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsBannerBackButtonDisabled;
        }

        /// <summary>
        /// Reads Java isBannerBackButtonDisabled. The builder's SetBackButton takes a string mode,
        /// and Java alone decides how that maps onto these back-button flags.
        /// </summary>
        public virtual unsafe bool IsBannerBackButtonDisabled
        {
            [Register("isBannerBackButtonDisabled", "()Z", "GetIsBannerBackButtonDisabledHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("isBannerBackButtonDisabled.()Z", this, null);
            }
        }

        /// <summary>
        /// Connector for isShowConfirmMyChoice.
        /// </summary>
        private static Delegate GetIsShowConfirmMyChoiceHandler()
        {
            if (cb_isShowConfirmMyChoice == null)
                cb_isShowConfirmMyChoice = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_IsShowConfirmMyChoice));
            return cb_isShowConfirmMyChoice;
        }

        /// <summary>
        /// Java-to-managed entry returning the override's isShowConfirmMyChoice value.
        /// </summary>
        private static bool n_IsShowConfirmMyChoice(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<OTConfiguration>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsShowConfirmMyChoice;
        }

        /// <summary>
        /// Reads Java isShowConfirmMyChoice; no builder setter for it appears among the builder's
        /// methods.
        /// </summary>
        public virtual unsafe bool IsShowConfirmMyChoice
        {
            [Register("isShowConfirmMyChoice", "()Z", "GetIsShowConfirmMyChoiceHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("isShowConfirmMyChoice.()Z", this, null);
            }
        }

        /// <summary>
        /// Connector for the no-argument getOtTypeFaceMap, distinct from the string-key overload's
        /// connector.
        /// </summary>
        private static Delegate GetGetOtTypeFaceMapHandler()
        {
            if (cb_getOtTypeFaceMap == null)
                cb_getOtTypeFaceMap = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetOtTypeFaceMap));
            return cb_getOtTypeFaceMap;
        }

        /// <summary>
        /// Converts the override's dictionary into a Java map local ref for the Java caller.
        /// </summary>
        private static IntPtr n_GetOtTypeFaceMap(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<OTConfiguration>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaDictionary<string, Typeface>.ToLocalJniHandle(__this.OtTypeFaceMap);
        }

        /// <summary>
        /// Returns the Java map as an IDictionary&lt;string, Typeface&gt; backed by that Java
        /// object. Reads and writes on it go through JNI to the returned map.
        /// </summary>
        public virtual unsafe IDictionary<string, Typeface> OtTypeFaceMap
        {
            [Register("getOtTypeFaceMap", "()Ljava/util/HashMap;", "GetGetOtTypeFaceMapHandler")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getOtTypeFaceMap.()Ljava/util/HashMap;", this, null);
                // A Java null result gives a null dictionary rather than an empty one.
                return JavaDictionary<string, Typeface>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Connector for getPcLogo.
        /// </summary>
        private static Delegate GetGetPcLogoHandler()
        {
            if (cb_getPcLogo == null)
                cb_getPcLogo = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetPcLogo));
            return cb_getPcLogo;
        }

        /// <summary>
        /// Java-to-managed entry for getPcLogo; a null Drawable from the override becomes a zero
        /// handle, which is Java null.
        /// </summary>
        private static IntPtr n_GetPcLogo(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<OTConfiguration>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.PcLogo);
        }

        /// <summary>
        /// Reads Java getPcLogo. The matching builder setter is spelled setPCLogo, and each name
        /// must match its own Java method exactly.
        /// </summary>
        public virtual unsafe Drawable PcLogo
        {
            [Register("getPcLogo", "()Landroid/graphics/drawable/Drawable;", "GetGetPcLogoHandler")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getPcLogo.()Landroid/graphics/drawable/Drawable;", this, null);
                return Java.Lang.Object.GetObject<Drawable>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Connector for getView.
        /// </summary>
        private static Delegate GetGetViewHandler()
        {
            if (cb_getView == null)
                cb_getView = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetView));
            return cb_getView;
        }

        /// <summary>
        /// Java-to-managed entry returning the override's View as a new local reference.
        /// </summary>
        private static IntPtr n_GetView(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<OTConfiguration>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.View);
        }

        /// <summary>
        /// Reads Java getView. The builder's setSyncNotificationView is the shown setter that takes
        /// a View.
        /// </summary>
        public virtual unsafe Android.Views.View View
        {
            [Register("getView", "()Landroid/view/View;", "GetGetViewHandler")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getView.()Landroid/view/View;", this, null);
                return Java.Lang.Object.GetObject<Android.Views.View>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Connector for the string-keyed getOtTypeFaceMap overload, cached in its own field.
        /// </summary>
        private static Delegate GetGetOtTypeFaceMap_Ljava_lang_String_Handler()
        {
            if (cb_getOtTypeFaceMap_Ljava_lang_String_ == null)
                cb_getOtTypeFaceMap_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetOtTypeFaceMap_Ljava_lang_String_));
            return cb_getOtTypeFaceMap_Ljava_lang_String_;
        }

        /// <summary>
        /// The incoming key is read with DoNotTransfer because JNI owns that reference for the
        /// duration of the call.
        /// </summary>
        private static IntPtr n_GetOtTypeFaceMap_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_typeFaceKey)
        {
            var __this = Java.Lang.Object.GetObject<OTConfiguration>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string typeFaceKey = JNIEnv.GetString(native_typeFaceKey, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetOtTypeFaceMap(typeFaceKey));
        }

        /// <summary>
        /// Looks up one Typeface by key through Java's one-argument getOtTypeFaceMap. It shares a
        /// Java name with the map getter and is told apart only by its signature. If Java returns
        /// null, for example for a key it does not hold, the result is null.
        /// </summary>
        [Register("getOtTypeFaceMap", "(Ljava/lang/String;)Landroid/graphics/Typeface;", "GetGetOtTypeFaceMap_Ljava_lang_String_Handler")]
        public virtual unsafe Typeface GetOtTypeFaceMap(string typeFaceKey)
        {
            // The key becomes a Java string local ref that lives until the finally block, after
            // the call has completed.
            IntPtr native_typeFaceKey = JNIEnv.NewString(typeFaceKey);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue(native_typeFaceKey);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getOtTypeFaceMap.(Ljava/lang/String;)Landroid/graphics/Typeface;", this, __args);
                return Java.Lang.Object.GetObject<Typeface>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef(native_typeFaceKey);
            }
        }

        /// <summary>
        /// Member table for this class, built from the JNI class name and the managed type. It
        /// caches method and field IDs looked up by the name-and-signature strings used above.
        /// Although declared last, it is a static field initialized before any member reads it.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/solvitro/otpublishers/headless/Public/DataModel/OTConfiguration", typeof(OTConfiguration));

        /// <summary>
        /// Peer for the nested Java builder. Its setters each call a Java method and return the
        /// builder Java gives back, so calls can be chained before Build.
        /// </summary>
        [Register("com/solvitro/otpublishers/headless/Public/DataModel/OTConfiguration$OTConfigurationBuilder", DoNotGenerateAcw = true)]
        public class OTConfigurationBuilder : Java.Lang.Object
        {
            /// <summary>
            /// Delegate caches for the builder's overridable methods, filled lazily by their
            /// connectors.
            /// </summary>
            private static Delegate cb_addOTTypeFace_Ljava_lang_String_Landroid_graphics_Typeface_;
            private static Delegate cb_build;
            private static Delegate cb_setBackButton_Ljava_lang_String_;
            private static Delegate cb_setBannerLogo_Landroid_graphics_drawable_Drawable_;
            private static Delegate cb_setPCLogo_Landroid_graphics_drawable_Drawable_;
            private static Delegate cb_setSyncNotificationView_Landroid_view_View_;
            private static Delegate cb_setVendorListJourney_Ljava_lang_String_;
            private static Delegate cb_shouldEnableDarkMode_Ljava_lang_String_;

            /// <summary>
            /// The builder exposes fields a to g like the outer class. They resolve through the
            /// builder's own _members, so they address the builder's Java fields, not the
            /// configuration's.
            /// </summary>
            [Register("a")]
            public IDictionary TypeFaceMapField
            {
                get
                {
                    // As in the outer class, the wrapper takes the local reference and the map
                    // stays backed by the Java object.
                    return JavaDictionary.FromJniHandle(_members.InstanceFields.GetObjectValue("a.Ljava/util/HashMap;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    // The temporary reference to the converted map is deleted after the store,
                    // leaving the Java field as its only holder.
                    IntPtr native_value = JavaDictionary.ToLocalJniHandle(value);
                    try {
                        _members.InstanceFields.SetValue("a.Ljava/util/HashMap;", this, new JniObjectReference(native_value));
                    } finally {
                        JNIEnv.DeleteLocalRef(native_value);
                    }
                }
            }

            /// <summary>
            /// Builder field b, read and written with the same NewString, store and delete sequence
            /// as the outer class.
            /// </summary>
            [Register("b")]
            public string FirstStringField
            {
                get
                {
                    return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("b.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    IntPtr native_value = JNIEnv.NewString(value);
                    try {
                        _members.InstanceFields.SetValue("b.Ljava/lang/String;", this, new JniObjectReference(native_value));
                    } finally {
                        JNIEnv.DeleteLocalRef(native_value);
                    }
                }
            }

            /// <summary>
            /// Builder field c; only the descriptor differs from field b.
            /// </summary>
            [Register("c")]
            public string SecondStringField
            {
                get
                {
                    return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("c.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    IntPtr native_value = JNIEnv.NewString(value);
                    try {
                        _members.InstanceFields.SetValue("c.Ljava/lang/String;", this, new JniObjectReference(native_value));
                    } finally {
                        JNIEnv.DeleteLocalRef(native_value);
                    }
                }
            }

            /// <summary>
            /// Builder field d.
            /// </summary>
            [Register("d")]
            public string ThirdStringField
            {
                get
                {
                    return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("d.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    IntPtr native_value = JNIEnv.NewString(value);
                    try {
                        _members.InstanceFields.SetValue("d.Ljava/lang/String;", this, new JniObjectReference(native_value));
                    } finally {
                        JNIEnv.DeleteLocalRef(native_value);
                    }
                }
            }

            /// <summary>
            /// Builder field e of type View. A null value is stored as Java null.
            /// </summary>
            [Register("e")]
            public Android.Views.View ViewField
            {
                get
                {
                    return Java.Lang.Object.GetObject<Android.Views.View>(_members.InstanceFields.GetObjectValue("e.Landroid/view/View;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    try {
                        _members.InstanceFields.SetValue("e.Landroid/view/View;", this, new JniObjectReference(native_value));
                    } finally {
                        JNIEnv.DeleteLocalRef(native_value);
                    }
                }
            }

            /// <summary>
            /// Builder fields f and g hold Drawables, matching the types that SetBannerLogo and
            /// SetPCLogo accept.
            /// </summary>
            [Register("f")]
            public Drawable FirstDrawableField
            {
                get
                {
                    return Java.Lang.Object.GetObject<Drawable>(_members.InstanceFields.GetObjectValue("f.Landroid/graphics/drawable/Drawable;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    try {
                        _members.InstanceFields.SetValue("f.Landroid/graphics/drawable/Drawable;", this, new JniObjectReference(native_value));
                    } finally {
                        JNIEnv.DeleteLocalRef(native_value);
                    }
                }
            }

            /// <summary>
            /// Builder field g, with the same local-ref handling as field f.
            /// </summary>
            [Register("g")]
            public Drawable SecondDrawableField
            {
                get
                {
                    return Java.Lang.Object.GetObject<Drawable>(_members.InstanceFields.GetObjectValue("g.Landroid/graphics/drawable/Drawable;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    try {
                        _members.InstanceFields.SetValue("g.Landroid/graphics/drawable/Drawable;", this, new JniObjectReference(native_value));
                    } finally {
                        JNIEnv.DeleteLocalRef(native_value);
                    }
                }
            }

            /// <summary>
            /// The builder's jclass handle, owned by the builder's member table.
            /// </summary>
            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Returns the builder's own member table, so base-class member resolution targets the
            /// builder's Java class.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            /// <summary>
            /// Dispatch boundary between the builder binding and any managed subclass of it.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Activation constructor. It is used, for instance, when a setter's returned handle
            /// has no managed peer yet and GetObject must wrap it.
            /// </summary>
            protected OTConfigurationBuilder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Calls the Java no-argument constructor; NewInstance is a static alternative for
            /// getting a builder.
            /// </summary>
            [Register(".ctor", "()V", "")]
            public unsafe OTConfigurationBuilder() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string __id = "()V";
                // Skips creation when a Java object is already attached, as during activation of a
                // managed subclass.
                if (Handle != IntPtr.Zero)
                    return;
                // The "()V" signature has no parameters, so null is passed instead of an argument
                // array.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, null);
            }

            /// <summary>
            /// Connector for addOTTypeFace, whose key includes both parameter types in its name.
            /// </summary>
            private static Delegate GetAddOTTypeFace_Ljava_lang_String_Landroid_graphics_Typeface_Handler()
            {
                if (cb_addOTTypeFace_Ljava_lang_String_Landroid_graphics_Typeface_ == null)
                    cb_addOTTypeFace_Ljava_lang_String_Landroid_graphics_Typeface_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_L(n_AddOTTypeFace_Ljava_lang_String_Landroid_graphics_Typeface_));
                return cb_addOTTypeFace_Ljava_lang_String_Landroid_graphics_Typeface_;
            }

            /// <summary>
            /// Java-to-managed entry: it converts the key and Typeface without taking ownership,
            /// calls the managed override, and returns its builder as a new local ref.
            /// </summary>
            private static IntPtr n_AddOTTypeFace_Ljava_lang_String_Landroid_graphics_Typeface_(IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_typefaceName)
            {
                var __this = Java.Lang.Object.GetObject<OTConfigurationBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string key = JNIEnv.GetString(native_key, JniHandleOwnership.DoNotTransfer);
                var typefaceName = Java.Lang.Object.GetObject<Typeface>(native_typefaceName, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.AddOTTypeFace(key, typefaceName));
            }

            /// <summary>
            /// Adds a key and Typeface through Java addOTTypeFace. It returns the builder that Java
            /// returns, wrapped by GetObject, so it can be chained, e.g. AddOTTypeFace(k,
            /// tf).Build().
            /// </summary>
            [Register("addOTTypeFace", "(Ljava/lang/String;Landroid/graphics/Typeface;)Lcom/solvitro/otpublishers/headless/Public/DataModel/OTConfiguration$OTConfigurationBuilder;", "GetAddOTTypeFace_Ljava_lang_String_Landroid_graphics_Typeface_Handler")]
            public virtual unsafe OTConfigurationBuilder AddOTTypeFace(string key, Typeface typefaceName)
            {
                IntPtr native_key = JNIEnv.NewString(key);
                try {
                    // Two stack slots match the two parameters (String, Typeface) in the JNI
                    // signature.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    __args [0] = new JniArgumentValue(native_key);
                    // A null Typeface is sent as a zero handle, i.e. Java null; a non-null one
                    // passes its existing handle without a new reference.
                    __args [1] = new JniArgumentValue(typefaceName == null ? IntPtr.Zero : ((Java.Lang.Object) typefaceName).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addOTTypeFace.(Ljava/lang/String;Landroid/graphics/Typeface;)Lcom/solvitro/otpublishers/headless/Public/DataModel/OTConfiguration$OTConfigurationBuilder;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTConfiguration.OTConfigurationBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Only the key reference was created here, so only it is deleted. The
                    // Typeface's handle belongs to its wrapper, which KeepAlive holds until after
                    // the call.
                    JNIEnv.DeleteLocalRef(native_key);
                    GC.KeepAlive(typefaceName);
                }
            }

            /// <summary>
            /// Connector for build.
            /// </summary>
            private static Delegate GetBuildHandler()
            {
                if (cb_build == null)
                    cb_build = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_Build));
                return cb_build;
            }

            /// <summary>
            /// Java-to-managed entry for build; the override's OTConfiguration is returned as a new
            /// local reference.
            /// </summary>
            private static IntPtr n_Build(IntPtr jnienv, IntPtr native__this)
            {
                var __this = Java.Lang.Object.GetObject<OTConfigurationBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.Build());
            }

            /// <summary>
            /// Calls Java build and wraps the returned OTConfiguration. A null Java result gives
            /// null.
            /// </summary>
            [Register("build", "()Lcom/solvitro/otpublishers/headless/Public/DataModel/OTConfiguration;", "GetBuildHandler")]
            public virtual unsafe OTConfiguration Build()
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("build.()Lcom/solvitro/otpublishers/headless/Public/DataModel/OTConfiguration;", this, null);
                return Java.Lang.Object.GetObject<OTConfiguration>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Static factory calling Java newInstance through StaticMethods. With no instance and
            /// no override involved, it has no connector.
            /// </summary>
            [Register("newInstance", "()Lcom/solvitro/otpublishers/headless/Public/DataModel/OTConfiguration$OTConfigurationBuilder;", "")]
            public static unsafe OTConfigurationBuilder NewInstance()
            {
                var __rm = _members.StaticMethods.InvokeObjectMethod("newInstance.()Lcom/solvitro/otpublishers/headless/Public/DataModel/OTConfiguration$OTConfigurationBuilder;", null);
                return Java.Lang.Object.GetObject<OTConfigurationBuilder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Connector for setBackButton.
            /// </summary>
            private static Delegate GetSetBackButton_Ljava_lang_String_Handler()
            {
                if (cb_setBackButton_Ljava_lang_String_ == null)
                    cb_setBackButton_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_SetBackButton_Ljava_lang_String_));
                return cb_setBackButton_Ljava_lang_String_;
            }

            /// <summary>
            /// Java-to-managed entry that converts the mode string and forwards it to the managed
            /// override.
            /// </summary>
            private static IntPtr n_SetBackButton_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_backButtonMode)
            {
                var __this = Java.Lang.Object.GetObject<OTConfigurationBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string backButtonMode = JNIEnv.GetString(native_backButtonMode, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.SetBackButton(backButtonMode));
            }

            /// <summary>
            /// Passes the back-button mode string to Java setBackButton unchanged; which values are
            /// accepted is decided on the Java side.
            /// </summary>
            [Register("setBackButton", "(Ljava/lang/String;)Lcom/solvitro/otpublishers/headless/Public/DataModel/OTConfiguration$OTConfigurationBuilder;", "GetSetBackButton_Ljava_lang_String_Handler")]
            public virtual unsafe OTConfigurationBuilder SetBackButton(string backButtonMode)
            {
                // The mode string's local ref is held only for the call and deleted in finally.
                IntPtr native_backButtonMode = JNIEnv.NewString(backButtonMode);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue(native_backButtonMode);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("setBackButton.(Ljava/lang/String;)Lcom/solvitro/otpublishers/headless/Public/DataModel/OTConfiguration$OTConfigurationBuilder;", this, __args);
                    return Java.Lang.Object.GetObject<OTConfigurationBuilder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef(native_backButtonMode);
                }
            }

            /// <summary>
            /// Connector for setBannerLogo.
            /// </summary>
            private static Delegate GetSetBannerLogo_Landroid_graphics_drawable_Drawable_Handler()
            {
                if (cb_setBannerLogo_Landroid_graphics_drawable_Drawable_ == null)
                    cb_setBannerLogo_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_SetBannerLogo_Landroid_graphics_drawable_Drawable_));
                return cb_setBannerLogo_Landroid_graphics_drawable_Drawable_;
            }

            /// <summary>
            /// Java-to-managed entry; the Drawable is wrapped without taking ownership of the
            /// incoming reference.
            /// </summary>
            private static IntPtr n_SetBannerLogo_Landroid_graphics_drawable_Drawable_(IntPtr jnienv, IntPtr native__this, IntPtr native_bannerLogo)
            {
                var __this = Java.Lang.Object.GetObject<OTConfigurationBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var bannerLogo = Java.Lang.Object.GetObject<Drawable>(native_bannerLogo, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.SetBannerLogo(bannerLogo));
            }

            /// <summary>
            /// Sets the banner logo through Java setBannerLogo. Because no new reference is
            /// created, finally only keeps the Drawable wrapper alive.
            /// </summary>
            [Register("setBannerLogo", "(Landroid/graphics/drawable/Drawable;)Lcom/solvitro/otpublishers/headless/Public/DataModel/OTConfiguration$OTConfigurationBuilder;", "GetSetBannerLogo_Landroid_graphics_drawable_Drawable_Handler")]
            public virtual unsafe OTConfigurationBuilder SetBannerLogo(Drawable bannerLogo)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Non-null Drawables pass their own handle, and null becomes Java null.
                    __args [0] = new JniArgumentValue(bannerLogo == null ? IntPtr.Zero : ((Java.Lang.Object) bannerLogo).Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("setBannerLogo.(Landroid/graphics/drawable/Drawable;)Lcom/solvitro/otpublishers/headless/Public/DataModel/OTConfiguration$OTConfigurationBuilder;", this, __args);
                    return Java.Lang.Object.GetObject<OTConfigurationBuilder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    GC.KeepAlive(bannerLogo);
                }
            }

            /// <summary>
            /// Connector for setPCLogo.
            /// </summary>
            private static Delegate GetSetPCLogo_Landroid_graphics_drawable_Drawable_Handler()
            {
                if (cb_setPCLogo_Landroid_graphics_drawable_Drawable_ == null)
                    cb_setPCLogo_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_SetPCLogo_Landroid_graphics_drawable_Drawable_));
                return cb_setPCLogo_Landroid_graphics_drawable_Drawable_;
            }

            /// <summary>
            /// Java-to-managed entry for setPCLogo, mirroring the banner-logo handler.
            /// </summary>
            private static IntPtr n_SetPCLogo_Landroid_graphics_drawable_Drawable_(IntPtr jnienv, IntPtr native__this, IntPtr native_pcLogo)
            {
                var __this = Java.Lang.Object.GetObject<OTConfigurationBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var pcLogo = Java.Lang.Object.GetObject<Drawable>(native_pcLogo, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.SetPCLogo(pcLogo));
            }

            /// <summary>
            /// Sets the logo that OTConfiguration later returns through its PcLogo getter, if Java
            /// keeps it; like SetBannerLogo, it creates no reference of its own.
            /// </summary>
            [Register("setPCLogo", "(Landroid/graphics/drawable/Drawable;)Lcom/solvitro/otpublishers/headless/Public/DataModel/OTConfiguration$OTConfigurationBuilder;", "GetSetPCLogo_Landroid_graphics_drawable_Drawable_Handler")]
            public virtual unsafe OTConfigurationBuilder SetPCLogo(Drawable pcLogo)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue(pcLogo == null ? IntPtr.Zero : ((Java.Lang.Object) pcLogo).Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("setPCLogo.(Landroid/graphics/drawable/Drawable;)Lcom/solvitro/otpublishers/headless/Public/DataModel/OTConfiguration$OTConfigurationBuilder;", this, __args);
                    return Java.Lang.Object.GetObject<OTConfigurationBuilder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    GC.KeepAlive(pcLogo);
                }
            }

            /// <summary>
            /// Connector for setSyncNotificationView.
            /// </summary>
            private static Delegate GetSetSyncNotificationView_Landroid_view_View_Handler()
            {
                if (cb_setSyncNotificationView_Landroid_view_View_ == null)
                    cb_setSyncNotificationView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_SetSyncNotificationView_Landroid_view_View_));
                return cb_setSyncNotificationView_Landroid_view_View_;
            }

            /// <summary>
            /// Java-to-managed entry; the View argument is wrapped with DoNotTransfer.
            /// </summary>
            private static IntPtr n_SetSyncNotificationView_Landroid_view_View_(IntPtr jnienv, IntPtr native__this, IntPtr native_view)
            {
                var __this = Java.Lang.Object.GetObject<OTConfigurationBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var view = Java.Lang.Object.GetObject<Android.Views.View>(native_view, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.SetSyncNotificationView(view));
            }

            /// <summary>
            /// Passes a View to Java setSyncNotificationView. KeepAlive keeps the view's wrapper
            /// alive until the call returns.
            /// </summary>
            [Register("setSyncNotificationView", "(Landroid/view/View;)Lcom/solvitro/otpublishers/headless/Public/DataModel/OTConfiguration$OTConfigurationBuilder;", "GetSetSyncNotificationView_Landroid_view_View_Handler")]
            public virtual unsafe OTConfigurationBuilder SetSyncNotificationView(Android.Views.View view)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue(view == null ? IntPtr.Zero : ((Java.Lang.Object) view).Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("setSyncNotificationView.(Landroid/view/View;)Lcom/solvitro/otpublishers/headless/Public/DataModel/OTConfiguration$OTConfigurationBuilder;", this, __args);
                    return Java.Lang.Object.GetObject<OTConfigurationBuilder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    GC.KeepAlive(view);
                }
            }

            /// <summary>
            /// Connector for setVendorListJourney.
            /// </summary>
            private static Delegate GetSetVendorListJourney_Ljava_lang_String_Handler()
            {
                if (cb_setVendorListJourney_Ljava_lang_String_ == null)
                    cb_setVendorListJourney_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_SetVendorListJourney_Ljava_lang_String_));
                return cb_setVendorListJourney_Ljava_lang_String_;
            }

            /// <summary>
            /// Java-to-managed entry that converts the dismiss-mode string before calling the
            /// override.
            /// </summary>
            private static IntPtr n_SetVendorListJourney_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_vlDismissMode)
            {
                var __this = Java.Lang.Object.GetObject<OTConfigurationBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string vlDismissMode = JNIEnv.GetString(native_vlDismissMode, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.SetVendorListJourney(vlDismissMode));
            }

            /// <summary>
            /// Sends the vendor-list dismiss-mode string to Java unchanged and returns the builder
            /// Java gives back.
            /// </summary>
            [Register("setVendorListJourney", "(Ljava/lang/String;)Lcom/solvitro/otpublishers/headless/Public/DataModel/OTConfiguration$OTConfigurationBuilder;", "GetSetVendorListJourney_Ljava_lang_String_Handler")]
            public virtual unsafe OTConfigurationBuilder SetVendorListJourney(string vlDismissMode)
            {
                IntPtr native_vlDismissMode = JNIEnv.NewString(vlDismissMode);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue(native_vlDismissMode);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("setVendorListJourney.(Ljava/lang/String;)Lcom/solvitro/otpublishers/headless/Public/DataModel/OTConfiguration$OTConfigurationBuilder;", this, __args);
                    return Java.Lang.Object.GetObject<OTConfigurationBuilder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef(native_vlDismissMode);
                }
            }

            /// <summary>
            /// Connector for shouldEnableDarkMode.
            /// </summary>
            private static Delegate GetShouldEnableDarkMode_Ljava_lang_String_Handler()
            {
                if (cb_shouldEnableDarkMode_Ljava_lang_String_ == null)
                    cb_shouldEnableDarkMode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_ShouldEnableDarkMode_Ljava_lang_String_));
                return cb_shouldEnableDarkMode_Ljava_lang_String_;
            }

            /// <summary>
            /// Java-to-managed entry; the argument is a string even though its name reads like a
            /// flag.
            /// </summary>
            private static IntPtr n_ShouldEnableDarkMode_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_isDarkModeEnabled)
            {
                var __this = Java.Lang.Object.GetObject<OTConfigurationBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string isDarkModeEnabled = JNIEnv.GetString(native_isDarkModeEnabled, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.ShouldEnableDarkMode(isDarkModeEnabled));
            }

            /// <summary>
            /// Passes a string, not a bool, to Java shouldEnableDarkMode. The accepted values and
            /// their effect are decided on the Java side.
            /// </summary>
            [Register("shouldEnableDarkMode", "(Ljava/lang/String;)Lcom/solvitro/otpublishers/headless/Public/DataModel/OTConfiguration$OTConfigurationBuilder;", "GetShouldEnableDarkMode_Ljava_lang_String_Handler")]
            public virtual unsafe OTConfigurationBuilder ShouldEnableDarkMode(string isDarkModeEnabled)
            {
                // Local ref for the string argument, deleted in finally once the call returns.
                IntPtr native_isDarkModeEnabled = JNIEnv.NewString(isDarkModeEnabled);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue(native_isDarkModeEnabled);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("shouldEnableDarkMode.(Ljava/lang/String;)Lcom/solvitro/otpublishers/headless/Public/DataModel/OTConfiguration$OTConfigurationBuilder;", this, __args);
                    return Java.Lang.Object.GetObject<OTConfigurationBuilder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef(native_isDarkModeEnabled);
                }
            }

            /// <summary>
            /// The builder's own member table. Inside the nested class it hides the outer _members,
            /// so each class resolves members against its own Java class.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/solvitro/otpublishers/headless/Public/DataModel/OTConfiguration$OTConfigurationBuilder", typeof(OTConfigurationBuilder));
        }
    }
}
