/*
 * Makes a Java playlist class usable from C# through JNI. Each public member packs its arguments
 * into JNI values and calls the Java method that matches its signature string through one shared
 * peer-member cache. Any Java reference that comes back is wrapped as a managed peer. Each
 * overridable member also has a static n_ callback and a delegate, created on first use and named
 * in its Register attribute, so Java can call back into a managed override. The nested types add
 * three more pieces: an abstract listener base with a concrete wrapper for Java-created instances,
 * a fluent Builder whose Get returns the configured playlist, and a wrapper for Java objects of
 * the flag annotation type. A constructor has to run before any other instance member, because
 * every call goes through the Java handle it stores.
 */
using Com.Solralor.Android.Player.Exceptions;

using Android.Runtime;
using Com.Solralor.Android.Player;
using Java.Interop;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Solralor.Android.Player.Playlist
{
    [Register("com/solralor/android/player/playlist/MultiControllerPlaylist", DoNotGenerateAcw = true)]
    public partial class MultiControllerPlaylist : AbstractPlayerListener, PlayerViewLifecycleDelegate.ILifecycleListener, IPlaylist
    {
        /// <summary>
        /// Equals KeepBandwidthEstimate (1), so the default keeps only bit 0. Flag = true in the
        /// IntDef means the listed constants are meant to be ORed together rather than used one at
        /// a time.
        /// </summary>
        [Register("DEFAULT_ITEM_CHANGE_FLAGS")]
        [IntDef(Flag = true, Type = "Com.Solralor.Android.Player.Playlist.MultiControllerPlaylist", Fields = new string[] { "KeepBandwidthEstimate", "KeepVideoQuality", "KeepAudioTrack", "KeepSubtitleTrack", "KeepTrickplayConfig", "KeepAll" })]
        public const int DefaultItemChangeFlags = 1;

        /// <summary>
        /// A plain int of the same type SetNextItemThreshold and NextItemThresholdMs accept.
        /// Nothing on the managed side checks or interprets it, so its meaning is settled entirely
        /// by the Java code that receives it.
        /// </summary>
        [Register("ITEM_THRESHOLD_FULLY_BUFFERED")]
        public const int ItemThresholdFullyBuffered = -1;

        /// <summary>
        /// int.MaxValue, which is 2147483647. Like the other threshold constant, it is forwarded
        /// unchanged to whichever method it is passed to.
        /// </summary>
        [Register("ITEM_THRESHOLD_UPON_START")]
        public const int ItemThresholdUponStart = int.MaxValue;

        /// <summary>
        /// In two's complement -1 has all 32 bits set. So KeepAll | KeepVideoQuality is still -1,
        /// and KeepAll &amp; KeepAudioTrack is 4, meaning every single flag tests as present.
        /// </summary>
        [Register("KEEP_ALL")]
        public const int KeepAll = -1;

        /// <summary>
        /// Bit 2. Combined with another flag by OR, for example KeepAudioTrack | KeepSubtitleTrack,
        /// it gives 4 | 8 = 12.
        /// </summary>
        [Register("KEEP_AUDIO_TRACK")]
        public const int KeepAudioTrack = 4;

        /// <summary>
        /// Bit 0, the lowest flag and the only one set in DefaultItemChangeFlags.
        /// </summary>
        [Register("KEEP_BANDWIDTH_ESTIMATE")]
        public const int KeepBandwidthEstimate = 1;

        /// <summary>
        /// Bit 3. Each single flag is a distinct power of two, so any OR of them can be split back
        /// into its parts with AND.
        /// </summary>
        [Register("KEEP_SUBTITLE_TRACK")]
        public const int KeepSubtitleTrack = 8;

        /// <summary>
        /// Bit 4, the highest single flag. ORing all five single flags gives 1+2+4+8+16 = 31, which
        /// differs from KeepAll (-1) in every bit above bit 4.
        /// </summary>
        [Register("KEEP_TRICKPLAY_CONFIG")]
        public const int KeepTrickplayConfig = 16;

        /// <summary>
        /// Bit 1. For example, SetItemChangeFlags(KeepVideoQuality | KeepAudioTrack) sends 2 | 4 =
        /// 6 to Java.
        /// </summary>
        [Register("KEEP_VIDEO_QUALITY")]
        public const int KeepVideoQuality = 2;

        /// <summary>
        /// One cache per class, shared by every instance and by the static members. It holds the
        /// Java class reference and the method IDs, looked up by the "name.signature" strings used
        /// throughout this class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/solralor/android/player/playlist/MultiControllerPlaylist", typeof(MultiControllerPlaylist));

        /// <summary>
        /// Raw handle of the Java class held in _members, for code that needs the class itself
        /// rather than an instance.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Tells the runtime to resolve this type's members through the class-wide cache above
        /// instead of the base class's cache.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Together with ThresholdType, names the Java class and managed type this layer
        /// represents. The runtime compares them with an instance's real type to choose virtual
        /// dispatch or a direct call to this class's Java implementation. The direct call keeps a
        /// managed override that calls base from looping back into itself through Java.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// The managed side of the pair: the type registered with _members, against which an
        /// instance's actual runtime type is compared.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps a Java object that already exists, used when a Java reference has to surface as
        /// this managed type. The transfer argument says whether this peer takes over the reference
        /// it is given.
        /// </summary>
        protected MultiControllerPlaylist(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The empty third argument of Register means no managed override can be connected to this
        /// constructor from Java.
        /// </summary>
        [Register(".ctor", "(Landroid/content/Context;Lcom/solralor/android/player/playlist/MultiControllerPlaylist$PlaylistListener;)V", "")]
        [Obsolete("deprecated")]
        public unsafe MultiControllerPlaylist(global::Android.Content.Context context, IPlaylistListener listener)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Must match the Java constructor's parameter types exactly. A mismatch makes the
            // constructor lookup fail at call time, not at build time.
            const string __id = "(Landroid/content/Context;Lcom/solralor/android/player/playlist/MultiControllerPlaylist$PlaylistListener;)V";

            // A non-zero handle means the Java object already exists, as when Java created it and
            // the runtime is only activating this managed peer. Going on would create a second
            // Java object.
            if (((Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            // The try exists only so that the finally block keeps both arguments alive even if the
            // Java constructor throws.
            try
            {
                // Space for two arguments, valid only while this call is running. Their order has
                // to follow the signature: context first, then listener.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null context becomes a null Java reference. The cast reaches the Handle of the
                // context's Java peer.
                __args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((Java.Lang.Object)context).Handle);
                // The listener is an interface, so it is cast to Java.Lang.Object to get its
                // handle. A null listener is passed to Java as null.
                __args[1] = new JniArgumentValue(listener == null ? IntPtr.Zero : ((Java.Lang.Object)listener).Handle);
                // Allocates the Java object for GetType(), not just this class. A managed subclass
                // therefore gets the Java class registered for that subclass.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                // Takes ownership of the returned local reference and keeps a lasting one. This
                // ties the peer to its Java object before the Java constructor body runs, so
                // callbacks made during construction can find it.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor on the object allocated above, with the same argument
                // block.
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Keeps the managed peers reachable until the Java call returns, so their handles
                // cannot be released by a finalizer while Java is still reading them.
                GC.KeepAlive(context);
                GC.KeepAlive(listener);
            }
        }

        /// <summary>
        /// Same construction sequence as the Context overload, but passes a PlayerView as the first
        /// Java argument.
        /// </summary>
        [Register(".ctor", "(Lcom/solralor/android/player/PlayerView;Lcom/solralor/android/player/playlist/MultiControllerPlaylist$PlaylistListener;)V", "")]
        [Obsolete("deprecated")]
        public unsafe MultiControllerPlaylist(PlayerView playerView, IPlaylistListener listener)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Picks the PlayerView overload of the Java constructor. The first parameter type here
            // is the only difference from the other constructor's signature.
            const string __id = "(Lcom/solralor/android/player/PlayerView;Lcom/solralor/android/player/playlist/MultiControllerPlaylist$PlaylistListener;)V";

            // Skip construction when the peer already has a handle, for the same reason as in the
            // Context constructor.
            if (((Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            try
            {
                // Two slots, PlayerView then listener, in signature order.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(playerView == null ? IntPtr.Zero : ((Java.Lang.Object)playerView).Handle);
                __args[1] = new JniArgumentValue(listener == null ? IntPtr.Zero : ((Java.Lang.Object)listener).Handle);
                // Allocation uses the runtime type, so subclasses construct their own registered
                // Java class.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                // The peer owns the new object from here on. If FinishCreateInstance then throws,
                // the handle is already set on this instance.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Both peers stay alive until construction has fully finished or failed.
                GC.KeepAlive(playerView);
                GC.KeepAlive(listener);
            }
        }

        /// <summary>
        /// Delegate for the getCurrentController callback, created once and then reused. The
        /// runtime asks for it through the handler name in the getter's Register attribute when it
        /// connects a managed subclass that overrides CurrentController.
        /// </summary>
        static Delegate cb_getCurrentController;
        /// <summary>
        /// Returns the cached delegate and builds it on the first call.
        /// </summary>
        static Delegate GetGetCurrentControllerHandler()
        {
            // There is no lock here. Two threads that both see null each build a delegate around
            // the same static method, and whichever is stored last is the one returned from then
            // on.
            if (cb_getCurrentController == null)
                cb_getCurrentController = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetCurrentController));
            return cb_getCurrentController;
        }

        /// <summary>
        /// Entry point Java calls when getCurrentController is overridden in managed code. The
        /// receiver reference is borrowed (DoNotTransfer), so it is not released here. The property
        /// result goes back as a new local reference for Java to own.
        /// </summary>
        static IntPtr n_GetCurrentController(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<MultiControllerPlaylist>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.CurrentController);
        }

        public virtual unsafe PlayerController CurrentController
        {
            // The third Register argument links this getter to its handler method, which is how
            // Java calls reach a managed override.
            [Register("getCurrentController", "()Lcom/solralor/android/player/PlayerController;", "GetGetCurrentControllerHandler")]
            get
            {
                // The key format is the method name, a dot, then the JNI signature. The cache uses
                // it to find or look up the method ID.
                const string __id = "getCurrentController.()Lcom/solralor/android/player/PlayerController;";
                // Calls through the threshold logic described above, so an override of
                // CurrentController in a managed subclass does not call itself again here.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // TransferLocalRef lets the peer lookup release the local reference it receives. A
                // null Java result comes back as null.
                return Java.Lang.Object.GetObject<PlayerController>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate for the getCurrentItem callback, cached after its first creation.
        /// </summary>
        static Delegate cb_getCurrentItem;
        static Delegate GetGetCurrentItemHandler()
        {
            if (cb_getCurrentItem == null)
                cb_getCurrentItem = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetCurrentItem));
            return cb_getCurrentItem;
        }

        /// <summary>
        /// Java's route into a managed CurrentItem override. The returned PlayerConfig peer is
        /// handed back as a fresh local reference.
        /// </summary>
        static IntPtr n_GetCurrentItem(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<MultiControllerPlaylist>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.CurrentItem);
        }

        public virtual unsafe PlayerConfig CurrentItem
        {
            // Binds the getter to the Java method getCurrentItem and its handler.
            [Register("getCurrentItem", "()Lcom/solralor/android/player/PlayerConfig;", "GetGetCurrentItemHandler")]
            get
            {
                const string __id = "getCurrentItem.()Lcom/solralor/android/player/PlayerConfig;";
                // No arguments are needed, so null is passed in place of an argument block.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Wraps the returned Java PlayerConfig and releases the temporary reference. If
                // the same Java object was wrapped before, the existing peer is returned.
                return Java.Lang.Object.GetObject<PlayerConfig>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for the int-returning getCurrentItemIndex callback.
        /// </summary>
        static Delegate cb_getCurrentItemIndex;
        static Delegate GetGetCurrentItemIndexHandler()
        {
            if (cb_getCurrentItemIndex == null)
                cb_getCurrentItemIndex = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetCurrentItemIndex));
            return cb_getCurrentItemIndex;
        }

        /// <summary>
        /// The result is a primitive int, so nothing needs converting and no reference is created
        /// on the way back.
        /// </summary>
        static int n_GetCurrentItemIndex(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<MultiControllerPlaylist>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CurrentItemIndex;
        }

        public virtual unsafe int CurrentItemIndex
        {
            [Register("getCurrentItemIndex", "()I", "GetGetCurrentItemIndexHandler")]
            get
            {
                const string __id = "getCurrentItemIndex.()I";
                // The int comes straight back from Java. No range is enforced here; any value Java
                // returns reaches the caller.
                return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
            }
        }

        /// <summary>
        /// Cached delegate for the getLoadedConfigs callback.
        /// </summary>
        static Delegate cb_getLoadedConfigs;
        static Delegate GetGetLoadedConfigsHandler()
        {
            if (cb_getLoadedConfigs == null)
                cb_getLoadedConfigs = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetLoadedConfigs));
            return cb_getLoadedConfigs;
        }

        /// <summary>
        /// Turns whatever collection a managed override returns into a java.util.Collection local
        /// reference for the Java caller.
        /// </summary>
        static IntPtr n_GetLoadedConfigs(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<MultiControllerPlaylist>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaCollection<PlayerConfig>.ToLocalJniHandle(__this.LoadedConfigs);
        }

        public virtual unsafe ICollection<PlayerConfig> LoadedConfigs
        {
            // The JNI return type is java.util.Collection, which is why the property is typed
            // ICollection<PlayerConfig> rather than a list.
            [Register("getLoadedConfigs", "()Ljava/util/Collection;", "GetGetLoadedConfigsHandler")]
            get
            {
                const string __id = "getLoadedConfigs.()Ljava/util/Collection;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Presents the returned java.util.Collection as ICollection<PlayerConfig>, taking
                // over the local reference. A null Java result yields null.
                return JavaCollection<PlayerConfig>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for the getPlaylist callback.
        /// </summary>
        static Delegate cb_getPlaylist;
        static Delegate GetGetPlaylistHandler()
        {
            if (cb_getPlaylist == null)
                cb_getPlaylist = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetPlaylist));
            return cb_getPlaylist;
        }

        /// <summary>
        /// Converts the managed IList returned by an override into a java.util.List reference for
        /// Java.
        /// </summary>
        static IntPtr n_GetPlaylist(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<MultiControllerPlaylist>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaList<PlayerConfig>.ToLocalJniHandle(__this.Playlist);
        }

        public virtual unsafe IList<PlayerConfig> Playlist
        {
            [Register("getPlaylist", "()Ljava/util/List;", "GetGetPlaylistHandler")]
            get
            {
                const string __id = "getPlaylist.()Ljava/util/List;";
                // Fetches the playlist as a java.util.List.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Exposes the Java list as IList<PlayerConfig> and takes ownership of the returned
                // local reference.
                return JavaList<PlayerConfig>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for the getSize callback.
        /// </summary>
        static Delegate cb_getSize;
        static Delegate GetGetSizeHandler()
        {
            if (cb_getSize == null)
                cb_getSize = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetSize));
            return cb_getSize;
        }

        /// <summary>
        /// Primitive pass-through: Java receives the managed Size value directly.
        /// </summary>
        static int n_GetSize(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<MultiControllerPlaylist>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Size;
        }

        public virtual unsafe int Size
        {
            [Register("getSize", "()I", "GetGetSizeHandler")]
            get
            {
                const string __id = "getSize.()I";
                // Reads the item count from Java on every access; nothing is stored on the managed
                // side between reads.
                return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
            }
        }

        /// <summary>
        /// Delegate cache for the one-argument addItem overload. Each overload has its own field
        /// because the two signatures need different marshalling delegates.
        /// </summary>
        static Delegate cb_addItem_Lcom_solralor_android_player_PlayerConfig_;
        static Delegate GetAddItem_Lcom_solralor_android_player_PlayerConfig_Handler()
        {
            if (cb_addItem_Lcom_solralor_android_player_PlayerConfig_ == null)
                cb_addItem_Lcom_solralor_android_player_PlayerConfig_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_AddItem_Lcom_solralor_android_player_PlayerConfig_));
            return cb_addItem_Lcom_solralor_android_player_PlayerConfig_;
        }

        /// <summary>
        /// Both the receiver and the config arrive as borrowed references, so both lookups use
        /// DoNotTransfer and release nothing.
        /// </summary>
        static void n_AddItem_Lcom_solralor_android_player_PlayerConfig_(IntPtr jnienv, IntPtr native__this, IntPtr native_config)
        {
            var __this = Java.Lang.Object.GetObject<MultiControllerPlaylist>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var config = Java.Lang.Object.GetObject<PlayerConfig>(native_config, JniHandleOwnership.DoNotTransfer);
            __this.AddItem(config);
        }

        /// <summary>
        /// The JNI signature in this attribute separates this overload from addItem(int,
        /// PlayerConfig). The two map to different Java methods even though they share a name.
        /// </summary>
        [Register("addItem", "(Lcom/solralor/android/player/PlayerConfig;)V", "GetAddItem_Lcom_solralor_android_player_PlayerConfig_Handler")]
        public virtual unsafe void AddItem(PlayerConfig config)
        {
            // The key includes the parameter list, so this overload's cached method ID never mixes
            // with the positional overload's.
            const string __id = "addItem.(Lcom/solralor/android/player/PlayerConfig;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null config is sent to Java as a null reference. How it is treated is up to
                // the Java method.
                __args[0] = new JniArgumentValue(config == null ? IntPtr.Zero : config.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // The config peer must outlive the call so its handle stays valid while Java reads
                // it.
                GC.KeepAlive(config);
            }
        }

        /// <summary>
        /// Delegate cache for the positional addItem overload, whose marshalling delegate takes an
        /// int and then a reference.
        /// </summary>
        static Delegate cb_addItem_ILcom_solralor_android_player_PlayerConfig_;
        static Delegate GetAddItem_ILcom_solralor_android_player_PlayerConfig_Handler()
        {
            if (cb_addItem_ILcom_solralor_android_player_PlayerConfig_ == null)
                cb_addItem_ILcom_solralor_android_player_PlayerConfig_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIL_V(n_AddItem_ILcom_solralor_android_player_PlayerConfig_));
            return cb_addItem_ILcom_solralor_android_player_PlayerConfig_;
        }

        /// <summary>
        /// position arrives as a raw JNI int, and only the config needs a peer lookup.
        /// </summary>
        static void n_AddItem_ILcom_solralor_android_player_PlayerConfig_(IntPtr jnienv, IntPtr native__this, int position, IntPtr native_config)
        {
            var __this = Java.Lang.Object.GetObject<MultiControllerPlaylist>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var config = Java.Lang.Object.GetObject<PlayerConfig>(native_config, JniHandleOwnership.DoNotTransfer);
            __this.AddItem(position, config);
        }

        /// <summary>
        /// The signature (ILcom/...;)V puts the int first, matching the C# parameter order.
        /// </summary>
        [Register("addItem", "(ILcom/solralor/android/player/PlayerConfig;)V", "GetAddItem_ILcom_solralor_android_player_PlayerConfig_Handler")]
        public virtual unsafe void AddItem(int position, PlayerConfig config)
        {
            const string __id = "addItem.(ILcom/solralor/android/player/PlayerConfig;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // position is passed unchanged. Nothing checks its range here, so an index outside
                // the list is left for the Java method to handle.
                __args[0] = new JniArgumentValue(position);
                // Slot 1 follows position, in the order the signature requires.
                __args[1] = new JniArgumentValue(config == null ? IntPtr.Zero : config.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Only config is kept alive; position is a value type with no Java handle behind
                // it.
                GC.KeepAlive(config);
            }
        }

        /// <summary>
        /// Cached delegate for the boolean enableLooping callback.
        /// </summary>
        static Delegate cb_enableLooping_Z;
        static Delegate GetEnableLooping_ZHandler()
        {
            if (cb_enableLooping_Z == null)
                cb_enableLooping_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_EnableLooping_Z));
            return cb_enableLooping_Z;
        }

        /// <summary>
        /// The bool arrives already converted from the JNI boolean, so it is forwarded as is.
        /// </summary>
        static void n_EnableLooping_Z(IntPtr jnienv, IntPtr native__this, bool enableLooping)
        {
            var __this = Java.Lang.Object.GetObject<MultiControllerPlaylist>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.EnableLooping(enableLooping);
        }

        [Register("enableLooping", "(Z)V", "GetEnableLooping_ZHandler")]
        public virtual unsafe void EnableLooping(bool enableLooping)
        {
            const string __id = "enableLooping.(Z)V";
            // There is no try/finally: a bool argument has no managed peer that would need to be
            // kept alive.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(enableLooping);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// Deprecated and static, with an empty connector, so it cannot be overridden and Java has
        /// no callback path into it.
        /// </summary>
        [Obsolete("deprecated")]
        [Register("migratePlayerListeners", "(Lcom/solralor/android/player/PlayerController;Lcom/solralor/android/player/PlayerController;)V", "")]
        public static unsafe void MigratePlayerListeners(PlayerController oldController, PlayerController newController)
        {
            const string __id = "migratePlayerListeners.(Lcom/solralor/android/player/PlayerController;Lcom/solralor/android/player/PlayerController;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(oldController == null ? IntPtr.Zero : oldController.Handle);
                __args[1] = new JniArgumentValue(newController == null ? IntPtr.Zero : newController.Handle);
                // A static call runs on the class itself through StaticMethods, with no instance
                // and no virtual-dispatch check.
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            }
            finally
            {
                // Both controller peers are held until the static call returns.
                GC.KeepAlive(oldController);
                GC.KeepAlive(newController);
            }
        }

        /// <summary>
        /// Cached delegate for the nextItem callback.
        /// </summary>
        static Delegate cb_nextItem;
        static Delegate GetNextItemHandler()
        {
            if (cb_nextItem == null)
                cb_nextItem = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_NextItem));
            return cb_nextItem;
        }

        /// <summary>
        /// Java's route into a managed NextItem override. Its PlayerConfig result, or null, becomes
        /// a local reference for Java.
        /// </summary>
        static IntPtr n_NextItem(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<MultiControllerPlaylist>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.NextItem());
        }

        [Register("nextItem", "()Lcom/solralor/android/player/PlayerConfig;", "GetNextItemHandler")]
        public virtual unsafe PlayerConfig NextItem()
        {
            const string __id = "nextItem.()Lcom/solralor/android/player/PlayerConfig;";
            // nextItem takes no arguments, so the argument pointer is null.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
            // The PlayerConfig that Java's nextItem returns, or null if it returns null.
            return Java.Lang.Object.GetObject<PlayerConfig>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Cached delegate for the onPostDestroy lifecycle callback.
        /// </summary>
        static Delegate cb_onPostDestroy;
        static Delegate GetOnPostDestroyHandler()
        {
            if (cb_onPostDestroy == null)
                cb_onPostDestroy = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_OnPostDestroy));
            return cb_onPostDestroy;
        }

        /// <summary>
        /// Called by Java when onPostDestroy reaches a managed subclass that overrides it.
        /// </summary>
        static void n_OnPostDestroy(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<MultiControllerPlaylist>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnPostDestroy();
        }

        /// <summary>
        /// One of the lifecycle methods (OnPostDestroy, OnPostRelease, OnPostResume, OnPostStart)
        /// that can be called from C# and overridden in a managed subclass.
        /// </summary>
        [Register("onPostDestroy", "()V", "GetOnPostDestroyHandler")]
        public virtual unsafe void OnPostDestroy()
        {
            const string __id = "onPostDestroy.()V";
            // No arguments. Calling this from a managed override forwards to Java's own
            // onPostDestroy without looping back into the override.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Cached delegate for onPostRelease, whose only argument is a boolean.
        /// </summary>
        static Delegate cb_onPostRelease_Z;
        static Delegate GetOnPostRelease_ZHandler()
        {
            if (cb_onPostRelease_Z == null)
                cb_onPostRelease_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_OnPostRelease_Z));
            return cb_onPostRelease_Z;
        }

        /// <summary>
        /// backgroundPlayback is forwarded to the managed method exactly as Java passed it.
        /// </summary>
        static void n_OnPostRelease_Z(IntPtr jnienv, IntPtr native__this, bool backgroundPlayback)
        {
            var __this = Java.Lang.Object.GetObject<MultiControllerPlaylist>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnPostRelease(backgroundPlayback);
        }

        [Register("onPostRelease", "(Z)V", "GetOnPostRelease_ZHandler")]
        public virtual unsafe void OnPostRelease(bool backgroundPlayback)
        {
            const string __id = "onPostRelease.(Z)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(backgroundPlayback);
            // Sends the flag to Java's onPostRelease; no peers are involved, so nothing needs to
            // be kept alive.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// Cached delegate for onPostResume, which carries a controller reference.
        /// </summary>
        static Delegate cb_onPostResume_Lcom_solralor_android_player_PlayerController_;
        static Delegate GetOnPostResume_Lcom_solralor_android_player_PlayerController_Handler()
        {
            if (cb_onPostResume_Lcom_solralor_android_player_PlayerController_ == null)
                cb_onPostResume_Lcom_solralor_android_player_PlayerController_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnPostResume_Lcom_solralor_android_player_PlayerController_));
            return cb_onPostResume_Lcom_solralor_android_player_PlayerController_;
        }

        /// <summary>
        /// Looks up the controller peer from the borrowed reference before calling the managed
        /// override.
        /// </summary>
        static void n_OnPostResume_Lcom_solralor_android_player_PlayerController_(IntPtr jnienv, IntPtr native__this, IntPtr native_playerController)
        {
            var __this = Java.Lang.Object.GetObject<MultiControllerPlaylist>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var playerController = Java.Lang.Object.GetObject<PlayerController>(native_playerController, JniHandleOwnership.DoNotTransfer);
            __this.OnPostResume(playerController);
        }

        [Register("onPostResume", "(Lcom/solralor/android/player/PlayerController;)V", "GetOnPostResume_Lcom_solralor_android_player_PlayerController_Handler")]
        public virtual unsafe void OnPostResume(PlayerController playerController)
        {
            const string __id = "onPostResume.(Lcom/solralor/android/player/PlayerController;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null controller is sent as a null reference. Java decides what that means.
                __args[0] = new JniArgumentValue(playerController == null ? IntPtr.Zero : playerController.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the controller's handle valid until Java has returned.
                GC.KeepAlive(playerController);
            }
        }

        /// <summary>
        /// Cached delegate for the argument-less onPostStart callback.
        /// </summary>
        static Delegate cb_onPostStart;
        static Delegate GetOnPostStartHandler()
        {
            if (cb_onPostStart == null)
                cb_onPostStart = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_OnPostStart));
            return cb_onPostStart;
        }

        /// <summary>
        /// Dispatches Java's onPostStart to the managed instance, which may be a subclass override.
        /// </summary>
        static void n_OnPostStart(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<MultiControllerPlaylist>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnPostStart();
        }

        [Register("onPostStart", "()V", "GetOnPostStartHandler")]
        public virtual unsafe void OnPostStart()
        {
            const string __id = "onPostStart.()V";
            // Forwards to Java's onPostStart with no arguments.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Cached delegate for the Bundle-array open overload.
        /// </summary>
        static Delegate cb_open_arrayLandroid_os_Bundle_;
        static Delegate GetOpen_arrayLandroid_os_Bundle_Handler()
        {
            if (cb_open_arrayLandroid_os_Bundle_ == null)
                cb_open_arrayLandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_Open_arrayLandroid_os_Bundle_));
            return cb_open_arrayLandroid_os_Bundle_;
        }

        /// <summary>
        /// Callback path for open(Bundle[]): the Java array is turned into a managed array, the
        /// managed Open runs, and then the array is synced back.
        /// </summary>
        static void n_Open_arrayLandroid_os_Bundle_(IntPtr jnienv, IntPtr native__this, IntPtr native_bundles)
        {
            var __this = Java.Lang.Object.GetObject<MultiControllerPlaylist>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Builds a managed Bundle[] from the Java array's elements. A null Java array gives
            // null.
            var bundles = (global::Android.OS.Bundle[])JNIEnv.GetArray(native_bundles, JniHandleOwnership.DoNotTransfer, typeof(global::Android.OS.Bundle));
            __this.Open(bundles);
            // The managed override may have replaced elements. Copying them back keeps the Java
            // array the caller holds in step; a null array has nothing to sync.
            if (bundles != null)
                JNIEnv.CopyArray(bundles, native_bundles);
        }

        /// <summary>
        /// Several open overloads exist. C# picks among them by the static type of the arguments,
        /// and each maps to a different Java signature.
        /// </summary>
        [Register("open", "([Landroid/os/Bundle;)V", "GetOpen_arrayLandroid_os_Bundle_Handler")]
        public virtual unsafe void Open(params global::Android.OS.Bundle[] bundles)
        {
            const string __id = "open.([Landroid/os/Bundle;)V";
            // Creates a Java array holding the managed elements as a local reference. A null
            // managed array becomes a null Java reference.
            IntPtr native_bundles = JNIEnv.NewArray<global::Android.OS.Bundle>(bundles);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_bundles);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Skipped for a null array, because no Java array was created and there is nothing
                // to read back or free.
                if (bundles != null)
                {
                    // Writes any elements Java changed back into the caller's managed array, so a
                    // Java-side change is seen in C# after the call.
                    JNIEnv.CopyArray<global::Android.OS.Bundle>(native_bundles, bundles);
                    // Frees the local reference now, rather than holding it until the native frame
                    // ends.
                    JNIEnv.DeleteLocalRef(native_bundles);
                }
                // Keeps the caller's array, and through it the peers it holds, alive until the
                // copy-back has finished.
                GC.KeepAlive(bundles);
            }
        }

        /// <summary>
        /// Cached delegate for the Parcelable-array open overload.
        /// </summary>
        static Delegate cb_open_arrayLandroid_os_Parcelable_;
        static Delegate GetOpen_arrayLandroid_os_Parcelable_Handler()
        {
            if (cb_open_arrayLandroid_os_Parcelable_ == null)
                cb_open_arrayLandroid_os_Parcelable_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_Open_arrayLandroid_os_Parcelable_));
            return cb_open_arrayLandroid_os_Parcelable_;
        }

        /// <summary>
        /// Same round trip as the Bundle callback: convert, call the managed override, then copy
        /// elements back into the Java array.
        /// </summary>
        static void n_Open_arrayLandroid_os_Parcelable_(IntPtr jnienv, IntPtr native__this, IntPtr native_playerConfigs)
        {
            var __this = Java.Lang.Object.GetObject<MultiControllerPlaylist>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Elements come back typed as IParcelable; each is wrapped by the runtime as a peer of
            // that interface.
            var playerConfigs = (global::Android.OS.IParcelable[])JNIEnv.GetArray(native_playerConfigs, JniHandleOwnership.DoNotTransfer, typeof(global::Android.OS.IParcelable));
            __this.Open(playerConfigs);
            if (playerConfigs != null)
                JNIEnv.CopyArray(playerConfigs, native_playerConfigs);
        }

        /// <summary>
        /// Accepts any Parcelable array. A PlayerConfig[] argument is matched by the more specific
        /// PlayerConfig overload instead, because C# overload resolution prefers the closer type.
        /// </summary>
        [Register("open", "([Landroid/os/Parcelable;)V", "GetOpen_arrayLandroid_os_Parcelable_Handler")]
        public virtual unsafe void Open(params global::Android.OS.IParcelable[] playerConfigs)
        {
            const string __id = "open.([Landroid/os/Parcelable;)V";
            // A null array becomes a null Java reference, and the finally block then skips both
            // the copy-back and the delete.
            IntPtr native_playerConfigs = JNIEnv.NewArray<global::Android.OS.IParcelable>(playerConfigs);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_playerConfigs);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // The copy-back and the release are both guarded by the same null check.
                if (playerConfigs != null)
                {
                    // Brings back into the managed array any elements Java replaced.
                    JNIEnv.CopyArray<global::Android.OS.IParcelable>(native_playerConfigs, playerConfigs);
                    // Releases the temporary Java array.
                    JNIEnv.DeleteLocalRef(native_playerConfigs);
                }
                GC.KeepAlive(playerConfigs);
            }
        }

        /// <summary>
        /// Cached delegate for the PlayerConfig-array open overload.
        /// </summary>
        static Delegate cb_open_arrayLcom_solralor_android_player_PlayerConfig_;
        static Delegate GetOpen_arrayLcom_solralor_android_player_PlayerConfig_Handler()
        {
            if (cb_open_arrayLcom_solralor_android_player_PlayerConfig_ == null)
                cb_open_arrayLcom_solralor_android_player_PlayerConfig_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_Open_arrayLcom_solralor_android_player_PlayerConfig_));
            return cb_open_arrayLcom_solralor_android_player_PlayerConfig_;
        }

        /// <summary>
        /// Same convert, call and copy-back sequence, with PlayerConfig as the element type.
        /// </summary>
        static void n_Open_arrayLcom_solralor_android_player_PlayerConfig_(IntPtr jnienv, IntPtr native__this, IntPtr native_playerConfigs)
        {
            var __this = Java.Lang.Object.GetObject<MultiControllerPlaylist>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Builds a PlayerConfig[] from the Java array; each element is wrapped as a
            // PlayerConfig peer.
            var playerConfigs = (PlayerConfig[])JNIEnv.GetArray(native_playerConfigs, JniHandleOwnership.DoNotTransfer, typeof(PlayerConfig));
            __this.Open(playerConfigs);
            if (playerConfigs != null)
                JNIEnv.CopyArray(playerConfigs, native_playerConfigs);
        }

        /// <summary>
        /// The most specific array overload; a PlayerConfig[] argument resolves here rather than to
        /// the IParcelable one.
        /// </summary>
        [Register("open", "([Lcom/solralor/android/player/PlayerConfig;)V", "GetOpen_arrayLcom_solralor_android_player_PlayerConfig_Handler")]
        public virtual unsafe void Open(params PlayerConfig[] playerConfigs)
        {
            const string __id = "open.([Lcom/solralor/android/player/PlayerConfig;)V";
            // Copies the PlayerConfig handles into a new Java array of that element type.
            IntPtr native_playerConfigs = JNIEnv.NewArray<PlayerConfig>(playerConfigs);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_playerConfigs);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // A null argument skips both steps, since no Java array was created for it.
                if (playerConfigs != null)
                {
                    // Elements replaced by Java show up in the caller's managed array afterwards.
                    JNIEnv.CopyArray<PlayerConfig>(native_playerConfigs, playerConfigs);
                    // Frees the array's local reference once the copy-back is done.
                    JNIEnv.DeleteLocalRef(native_playerConfigs);
                }
                GC.KeepAlive(playerConfigs);
            }
        }

        /// <summary>
        /// Cached delegate for open(int, Parcelable[]), whose marshalling takes an int and then an
        /// array reference.
        /// </summary>
        static Delegate cb_open_IarrayLandroid_os_Parcelable_;
        static Delegate GetOpen_IarrayLandroid_os_Parcelable_Handler()
        {
            if (cb_open_IarrayLandroid_os_Parcelable_ == null)
                cb_open_IarrayLandroid_os_Parcelable_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIL_V(n_Open_IarrayLandroid_os_Parcelable_));
            return cb_open_IarrayLandroid_os_Parcelable_;
        }

        /// <summary>
        /// startIndex is a plain JNI int. Only the array needs converting and syncing back.
        /// </summary>
        static void n_Open_IarrayLandroid_os_Parcelable_(IntPtr jnienv, IntPtr native__this, int startIndex, IntPtr native_playerConfigs)
        {
            var __this = Java.Lang.Object.GetObject<MultiControllerPlaylist>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var playerConfigs = (global::Android.OS.IParcelable[])JNIEnv.GetArray(native_playerConfigs, JniHandleOwnership.DoNotTransfer, typeof(global::Android.OS.IParcelable));
            __this.Open(startIndex, playerConfigs);
            if (playerConfigs != null)
                JNIEnv.CopyArray(playerConfigs, native_playerConfigs);
        }

        /// <summary>
        /// startIndex comes first both here and in the Java signature (I[Landroid/os/Parcelable;)V.
        /// Because the array is a params array, a call like Open(2, a, b) builds the array from a
        /// and b.
        /// </summary>
        [Register("open", "(I[Landroid/os/Parcelable;)V", "GetOpen_IarrayLandroid_os_Parcelable_Handler")]
        public virtual unsafe void Open(int startIndex, params global::Android.OS.IParcelable[] playerConfigs)
        {
            const string __id = "open.(I[Landroid/os/Parcelable;)V";
            // Builds the Java array before the try block, so a failure here leaves nothing that
            // needs freeing.
            IntPtr native_playerConfigs = JNIEnv.NewArray<global::Android.OS.IParcelable>(playerConfigs);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // startIndex is passed through with no range check. An index outside the array is
                // left to Java.
                __args[0] = new JniArgumentValue(startIndex);
                __args[1] = new JniArgumentValue(native_playerConfigs);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Null check guards the copy-back and the release together.
                if (playerConfigs != null)
                {
                    // Syncs Java-side element changes back into the caller's array.
                    JNIEnv.CopyArray<global::Android.OS.IParcelable>(native_playerConfigs, playerConfigs);
                    // Frees the Java array's local reference.
                    JNIEnv.DeleteLocalRef(native_playerConfigs);
                }
                GC.KeepAlive(playerConfigs);
            }
        }

        /// <summary>
        /// Cached delegate for open(int, List).
        /// </summary>
        static Delegate cb_open_ILjava_util_List_;
        static Delegate GetOpen_ILjava_util_List_Handler()
        {
            if (cb_open_ILjava_util_List_ == null)
                cb_open_ILjava_util_List_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIL_V(n_Open_ILjava_util_List_));
            return cb_open_ILjava_util_List_;
        }

        /// <summary>
        /// No copy-back step here, unlike the array overloads; the managed Open receives the list
        /// object built from the Java reference.
        /// </summary>
        static void n_Open_ILjava_util_List_(IntPtr jnienv, IntPtr native__this, int startIndex, IntPtr native_playerConfigs)
        {
            var __this = Java.Lang.Object.GetObject<MultiControllerPlaylist>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Presents the borrowed java.util.List as an IList of Parcelables without taking
            // ownership of the reference.
            var playerConfigs = JavaList<global::Android.OS.IParcelable>.FromJniHandle(native_playerConfigs, JniHandleOwnership.DoNotTransfer);
            __this.Open(startIndex, playerConfigs);
        }

        /// <summary>
        /// The list counterpart of the positional array overload. The argument order is int then
        /// list, matching the Java signature.
        /// </summary>
        [Register("open", "(ILjava/util/List;)V", "GetOpen_ILjava_util_List_Handler")]
        public virtual unsafe void Open(int startIndex, IList<global::Android.OS.IParcelable> playerConfigs)
        {
            const string __id = "open.(ILjava/util/List;)V";
            // Converts the managed list into a java.util.List local reference for the call.
            IntPtr native_playerConfigs = JavaList<global::Android.OS.IParcelable>.ToLocalJniHandle(playerConfigs);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(startIndex);
                __args[1] = new JniArgumentValue(native_playerConfigs);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // The local reference is released in every case, including when the call throws.
                // Unlike the array overloads, there is no null guard here.
                JNIEnv.DeleteLocalRef(native_playerConfigs);
                GC.KeepAlive(playerConfigs);
            }
        }

        /// <summary>
        /// Cached delegate for open(List).
        /// </summary>
        static Delegate cb_open_Ljava_util_List_;
        static Delegate GetOpen_Ljava_util_List_Handler()
        {
            if (cb_open_Ljava_util_List_ == null)
                cb_open_Ljava_util_List_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_Open_Ljava_util_List_));
            return cb_open_Ljava_util_List_;
        }

        /// <summary>
        /// Forwards Java's open(List) to the managed method with the borrowed list wrapped as an
        /// IList.
        /// </summary>
        static void n_Open_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_playerConfigs)
        {
            var __this = Java.Lang.Object.GetObject<MultiControllerPlaylist>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var playerConfigs = JavaList<global::Android.OS.IParcelable>.FromJniHandle(native_playerConfigs, JniHandleOwnership.DoNotTransfer);
            __this.Open(playerConfigs);
        }

        /// <summary>
        /// Opens with just a list of Parcelables; there is no start index in this overload.
        /// </summary>
        [Register("open", "(Ljava/util/List;)V", "GetOpen_Ljava_util_List_Handler")]
        public virtual unsafe void Open(IList<global::Android.OS.IParcelable> playerConfigs)
        {
            const string __id = "open.(Ljava/util/List;)V";
            // The managed list becomes a Java list reference that is valid for the duration of the
            // call.
            IntPtr native_playerConfigs = JavaList<global::Android.OS.IParcelable>.ToLocalJniHandle(playerConfigs);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_playerConfigs);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Releases the temporary list reference whether or not Java threw.
                JNIEnv.DeleteLocalRef(native_playerConfigs);
                GC.KeepAlive(playerConfigs);
            }
        }

        /// <summary>
        /// Cached delegate for the protected open(List, int), whose marshalling takes a reference
        /// and then an int.
        /// </summary>
        static Delegate cb_open_Ljava_util_List_I;
        static Delegate GetOpen_Ljava_util_List_IHandler()
        {
            if (cb_open_Ljava_util_List_I == null)
                cb_open_Ljava_util_List_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_V(n_Open_Ljava_util_List_I));
            return cb_open_Ljava_util_List_I;
        }

        /// <summary>
        /// Arguments arrive list first, then startIndex, and are passed to the protected overload
        /// in that order.
        /// </summary>
        static void n_Open_Ljava_util_List_I(IntPtr jnienv, IntPtr native__this, IntPtr native_playerConfigs, int startIndex)
        {
            var __this = Java.Lang.Object.GetObject<MultiControllerPlaylist>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var playerConfigs = JavaList<global::Android.OS.IParcelable>.FromJniHandle(native_playerConfigs, JniHandleOwnership.DoNotTransfer);
            __this.Open(playerConfigs, startIndex);
        }

        /// <summary>
        /// Protected, with the list first and the index second. Its signature (Ljava/util/List;I)V
        /// differs from the public (int, list) overload only in parameter order, so the two remain
        /// separate methods.
        /// </summary>
        [Register("open", "(Ljava/util/List;I)V", "GetOpen_Ljava_util_List_IHandler")]
        protected virtual unsafe void Open(IList<global::Android.OS.IParcelable> playerConfigs, int startIndex)
        {
            const string __id = "open.(Ljava/util/List;I)V";
            IntPtr native_playerConfigs = JavaList<global::Android.OS.IParcelable>.ToLocalJniHandle(playerConfigs);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_playerConfigs);
                // Slot 1 carries the index, after the list, as the signature requires.
                __args[1] = new JniArgumentValue(startIndex);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Releases the list reference on both the normal and the exception path.
                JNIEnv.DeleteLocalRef(native_playerConfigs);
                GC.KeepAlive(playerConfigs);
            }
        }

        /// <summary>
        /// Cached delegate for playItem, which takes an int and returns a reference.
        /// </summary>
        static Delegate cb_playItem_I;
        static Delegate GetPlayItem_IHandler()
        {
            if (cb_playItem_I == null)
                cb_playItem_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_L(n_PlayItem_I));
            return cb_playItem_I;
        }

        /// <summary>
        /// Java's route into a managed PlayItem override. The returned PlayerConfig, or null,
        /// becomes a local reference for Java.
        /// </summary>
        static IntPtr n_PlayItem_I(IntPtr jnienv, IntPtr native__this, int index)
        {
            var __this = Java.Lang.Object.GetObject<MultiControllerPlaylist>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.PlayItem(index));
        }

        [Register("playItem", "(I)Lcom/solralor/android/player/PlayerConfig;", "GetPlayItem_IHandler")]
        public virtual unsafe PlayerConfig PlayItem(int index)
        {
            const string __id = "playItem.(I)Lcom/solralor/android/player/PlayerConfig;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // index is sent unchecked. Whether an out-of-range value throws or returns null
            // depends on the Java method.
            __args[0] = new JniArgumentValue(index);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
            // Wraps the PlayerConfig that playItem returns and releases the temporary reference.
            return Java.Lang.Object.GetObject<PlayerConfig>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Cached delegate for the previousItem callback.
        /// </summary>
        static Delegate cb_previousItem;
        static Delegate GetPreviousItemHandler()
        {
            if (cb_previousItem == null)
                cb_previousItem = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_PreviousItem));
            return cb_previousItem;
        }

        /// <summary>
        /// Calls the managed PreviousItem and returns its result to Java as a local reference.
        /// </summary>
        static IntPtr n_PreviousItem(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<MultiControllerPlaylist>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.PreviousItem());
        }

        [Register("previousItem", "()Lcom/solralor/android/player/PlayerConfig;", "GetPreviousItemHandler")]
        public virtual unsafe PlayerConfig PreviousItem()
        {
            const string __id = "previousItem.()Lcom/solralor/android/player/PlayerConfig;";
            // No arguments, so the argument block is null.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
            // A null reference from Java comes back to the caller as null.
            return Java.Lang.Object.GetObject<PlayerConfig>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Cached delegate for the removeItem callback.
        /// </summary>
        static Delegate cb_removeItem_Lcom_solralor_android_player_PlayerConfig_;
        static Delegate GetRemoveItem_Lcom_solralor_android_player_PlayerConfig_Handler()
        {
            if (cb_removeItem_Lcom_solralor_android_player_PlayerConfig_ == null)
                cb_removeItem_Lcom_solralor_android_player_PlayerConfig_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_RemoveItem_Lcom_solralor_android_player_PlayerConfig_));
            return cb_removeItem_Lcom_solralor_android_player_PlayerConfig_;
        }

        /// <summary>
        /// The config to remove is a borrowed reference, looked up without taking ownership.
        /// </summary>
        static void n_RemoveItem_Lcom_solralor_android_player_PlayerConfig_(IntPtr jnienv, IntPtr native__this, IntPtr native_config)
        {
            var __this = Java.Lang.Object.GetObject<MultiControllerPlaylist>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var config = Java.Lang.Object.GetObject<PlayerConfig>(native_config, JniHandleOwnership.DoNotTransfer);
            __this.RemoveItem(config);
        }

        [Register("removeItem", "(Lcom/solralor/android/player/PlayerConfig;)V", "GetRemoveItem_Lcom_solralor_android_player_PlayerConfig_Handler")]
        public virtual unsafe void RemoveItem(PlayerConfig config)
        {
            const string __id = "removeItem.(Lcom/solralor/android/player/PlayerConfig;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null config is sent as a null reference.
                __args[0] = new JniArgumentValue(config == null ? IntPtr.Zero : config.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the config peer alive until Java has finished with its handle.
                GC.KeepAlive(config);
            }
        }

        /// <summary>
        /// Cached delegate for setItemChangeFlags.
        /// </summary>
        static Delegate cb_setItemChangeFlags_I;
        static Delegate GetSetItemChangeFlags_IHandler()
        {
            if (cb_setItemChangeFlags_I == null)
                cb_setItemChangeFlags_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_SetItemChangeFlags_I));
            return cb_setItemChangeFlags_I;
        }

        /// <summary>
        /// The int flags pass through to the managed method exactly as Java sent them.
        /// </summary>
        static void n_SetItemChangeFlags_I(IntPtr jnienv, IntPtr native__this, int flags)
        {
            var __this = Java.Lang.Object.GetObject<MultiControllerPlaylist>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetItemChangeFlags(flags);
        }

        /// <summary>
        /// The IntDef on the parameter lists the Keep* constants as the values to combine. It does
        /// not stop other ints at run time, for example 64, from being sent.
        /// </summary>
        [Register("setItemChangeFlags", "(I)V", "GetSetItemChangeFlags_IHandler")]
        public virtual unsafe void SetItemChangeFlags([IntDef(Flag = true, Type = "Com.Solralor.Android.Player.Playlist.MultiControllerPlaylist", Fields = new string[] { "KeepBandwidthEstimate", "KeepVideoQuality", "KeepAudioTrack", "KeepSubtitleTrack", "KeepTrickplayConfig", "KeepAll" })] int flags)
        {
            const string __id = "setItemChangeFlags.(I)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // The bit mask goes to Java unchanged. KeepAll (-1) sets every bit and
            // DefaultItemChangeFlags (1) sets only the bandwidth bit.
            __args[0] = new JniArgumentValue(flags);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// Cached delegate for setNextItemThreshold.
        /// </summary>
        static Delegate cb_setNextItemThreshold_I;
        static Delegate GetSetNextItemThreshold_IHandler()
        {
            if (cb_setNextItemThreshold_I == null)
                cb_setNextItemThreshold_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_SetNextItemThreshold_I));
            return cb_setNextItemThreshold_I;
        }

        /// <summary>
        /// Forwards the int threshold Java passed to the managed method.
        /// </summary>
        static void n_SetNextItemThreshold_I(IntPtr jnienv, IntPtr native__this, int nextItemThresholdMs)
        {
            var __this = Java.Lang.Object.GetObject<MultiControllerPlaylist>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetNextItemThreshold(nextItemThresholdMs);
        }

        [Register("setNextItemThreshold", "(I)V", "GetSetNextItemThreshold_IHandler")]
        public virtual unsafe void SetNextItemThreshold(int nextItemThresholdMs)
        {
            const string __id = "setNextItemThreshold.(I)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(nextItemThresholdMs);
            // The value is not checked, so the sentinel constants -1 and int.MaxValue reach Java
            // exactly like ordinary numbers.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// Cached delegate for the slideNext callback.
        /// </summary>
        static Delegate cb_slideNext;
        static Delegate GetSlideNextHandler()
        {
            if (cb_slideNext == null)
                cb_slideNext = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_SlideNext));
            return cb_slideNext;
        }

        /// <summary>
        /// Dispatches Java's slideNext to the managed instance.
        /// </summary>
        static void n_SlideNext(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<MultiControllerPlaylist>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SlideNext();
        }

        [Register("slideNext", "()V", "GetSlideNextHandler")]
        public virtual unsafe void SlideNext()
        {
            const string __id = "slideNext.()V";
            // No arguments and no result: Java's slideNext is called, and any exception it throws
            // surfaces as a managed exception.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Cached delegate for the slidePrevious callback.
        /// </summary>
        static Delegate cb_slidePrevious;
        static Delegate GetSlidePreviousHandler()
        {
            if (cb_slidePrevious == null)
                cb_slidePrevious = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_SlidePrevious));
            return cb_slidePrevious;
        }

        /// <summary>
        /// Dispatches Java's slidePrevious to the managed instance.
        /// </summary>
        static void n_SlidePrevious(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<MultiControllerPlaylist>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SlidePrevious();
        }

        [Register("slidePrevious", "()V", "GetSlidePreviousHandler")]
        public virtual unsafe void SlidePrevious()
        {
            const string __id = "slidePrevious.()V";
            // Same no-argument pattern as SlideNext.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Cached delegate for swap, whose marshalling takes two references.
        /// </summary>
        static Delegate cb_swap_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerConfig_;
        static Delegate GetSwap_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerConfig_Handler()
        {
            if (cb_swap_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerConfig_ == null)
                cb_swap_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerConfig_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_Swap_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerConfig_));
            return cb_swap_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerConfig_;
        }

        /// <summary>
        /// Both configs are borrowed references and are looked up separately before the managed
        /// Swap runs.
        /// </summary>
        static void n_Swap_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerConfig_(IntPtr jnienv, IntPtr native__this, IntPtr native_playerConfig1, IntPtr native_playerConfig2)
        {
            var __this = Java.Lang.Object.GetObject<MultiControllerPlaylist>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var playerConfig1 = Java.Lang.Object.GetObject<PlayerConfig>(native_playerConfig1, JniHandleOwnership.DoNotTransfer);
            var playerConfig2 = Java.Lang.Object.GetObject<PlayerConfig>(native_playerConfig2, JniHandleOwnership.DoNotTransfer);
            __this.Swap(playerConfig1, playerConfig2);
        }

        [Register("swap", "(Lcom/solralor/android/player/PlayerConfig;Lcom/solralor/android/player/PlayerConfig;)V", "GetSwap_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerConfig_Handler")]
        public virtual unsafe void Swap(PlayerConfig playerConfig1, PlayerConfig playerConfig2)
        {
            const string __id = "swap.(Lcom/solralor/android/player/PlayerConfig;Lcom/solralor/android/player/PlayerConfig;)V";
            try
            {
                // Two slots in the same order as the parameters. Swapping the order here would
                // swap which config Java sees as first.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(playerConfig1 == null ? IntPtr.Zero : playerConfig1.Handle);
                // Each config is null-checked independently, so one or both may be sent as null
                // references.
                __args[1] = new JniArgumentValue(playerConfig2 == null ? IntPtr.Zero : playerConfig2.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Both peers are held until Java returns.
                GC.KeepAlive(playerConfig1);
                GC.KeepAlive(playerConfig2);
            }
        }

        /// <summary>
        /// Managed face of an abstract Java listener class. A C# subclass overrides only the
        /// callbacks it needs; any callback it leaves alone calls the Java base implementation
        /// through the methods below.
        /// </summary>
        [Register("com/solralor/android/player/playlist/MultiControllerPlaylist$AbstractPlaylistListener", DoNotGenerateAcw = true)]
        public abstract class AbstractPlaylistListener : Java.Lang.Object, IPlaylistListener
        {
            /// <summary>
            /// This nested class keeps its own member cache, separate from the outer playlist's,
            /// because its methods belong to a different Java class.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/solralor/android/player/playlist/MultiControllerPlaylist$AbstractPlaylistListener", typeof(AbstractPlaylistListener));

            /// <summary>
            /// Handle of the Java listener class, from this nested cache.
            /// </summary>
            internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers => _members;

            /// <summary>
            /// Names this abstract class as the dispatch threshold, so calls from subclass
            /// instances reach the Java base implementation directly.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override Type ThresholdType => _members.ManagedPeerType;

            /// <summary>
            /// Used when a Java reference to this listener class has to be wrapped in managed code.
            /// </summary>
            protected AbstractPlaylistListener(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// The no-argument Java constructor. A managed subclass constructed this way gets its
            /// own registered Java class through GetType() below.
            /// </summary>
            [Register(".ctor", "()V", "")]
            public unsafe AbstractPlaylistListener() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // "()V" is the JNI signature of a constructor with no parameters.
                const string __id = "()V";

                // Already bound to a Java object, as happens when Java created it, so construction
                // must not run again.
                if (((Java.Lang.Object)this).Handle != IntPtr.Zero)
                    return;

                // No arguments, so null is passed for the argument block, and there is no
                // try/finally because nothing needs to be kept alive.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor once the handle has been set.
                _members.InstanceMethods.FinishCreateInstance(__id, this, null);
            }

            /// <summary>
            /// Cached delegate for onControllerCreate.
            /// </summary>
            static Delegate cb_onControllerCreate_Lcom_solralor_android_player_PlayerController_;
            static Delegate GetOnControllerCreate_Lcom_solralor_android_player_PlayerController_Handler()
            {
                if (cb_onControllerCreate_Lcom_solralor_android_player_PlayerController_ == null)
                    cb_onControllerCreate_Lcom_solralor_android_player_PlayerController_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnControllerCreate_Lcom_solralor_android_player_PlayerController_));
                return cb_onControllerCreate_Lcom_solralor_android_player_PlayerController_;
            }

            /// <summary>
            /// Called from Java when a managed subclass overrides OnControllerCreate. The
            /// controller is wrapped from a borrowed reference.
            /// </summary>
            static void n_OnControllerCreate_Lcom_solralor_android_player_PlayerController_(IntPtr jnienv, IntPtr native__this, IntPtr native_playerController)
            {
                var __this = Java.Lang.Object.GetObject<AbstractPlaylistListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var playerController = Java.Lang.Object.GetObject<PlayerController>(native_playerController, JniHandleOwnership.DoNotTransfer);
                __this.OnControllerCreate(playerController);
            }

            /// <summary>
            /// Overriding this in a subclass is enough to receive the callback; the Register
            /// handler name links Java to the override.
            /// </summary>
            [Register("onControllerCreate", "(Lcom/solralor/android/player/PlayerController;)V", "GetOnControllerCreate_Lcom_solralor_android_player_PlayerController_Handler")]
            public virtual unsafe void OnControllerCreate(PlayerController playerController)
            {
                const string __id = "onControllerCreate.(Lcom/solralor/android/player/PlayerController;)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(playerController == null ? IntPtr.Zero : playerController.Handle);
                    // The default implementation calls Java's onControllerCreate, which the
                    // threshold check sends to the base class's Java code rather than back into an
                    // override.
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Keeps the controller valid for the length of the Java call.
                    GC.KeepAlive(playerController);
                }
            }

            /// <summary>
            /// Cached delegate for onControllerDestroy.
            /// </summary>
            static Delegate cb_onControllerDestroy_Lcom_solralor_android_player_PlayerController_;
            static Delegate GetOnControllerDestroy_Lcom_solralor_android_player_PlayerController_Handler()
            {
                if (cb_onControllerDestroy_Lcom_solralor_android_player_PlayerController_ == null)
                    cb_onControllerDestroy_Lcom_solralor_android_player_PlayerController_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnControllerDestroy_Lcom_solralor_android_player_PlayerController_));
                return cb_onControllerDestroy_Lcom_solralor_android_player_PlayerController_;
            }

            /// <summary>
            /// Delivers Java's onControllerDestroy to the managed listener with the controller
            /// wrapped as a peer.
            /// </summary>
            static void n_OnControllerDestroy_Lcom_solralor_android_player_PlayerController_(IntPtr jnienv, IntPtr native__this, IntPtr native_playerController)
            {
                var __this = Java.Lang.Object.GetObject<AbstractPlaylistListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var playerController = Java.Lang.Object.GetObject<PlayerController>(native_playerController, JniHandleOwnership.DoNotTransfer);
                __this.OnControllerDestroy(playerController);
            }

            [Register("onControllerDestroy", "(Lcom/solralor/android/player/PlayerController;)V", "GetOnControllerDestroy_Lcom_solralor_android_player_PlayerController_Handler")]
            public virtual unsafe void OnControllerDestroy(PlayerController playerController)
            {
                const string __id = "onControllerDestroy.(Lcom/solralor/android/player/PlayerController;)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(playerController == null ? IntPtr.Zero : playerController.Handle);
                    // The base behaviour is whatever the Java abstract class does in
                    // onControllerDestroy.
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    GC.KeepAlive(playerController);
                }
            }

            /// <summary>
            /// Cached delegate for onControllerError, which carries three references.
            /// </summary>
            static Delegate cb_onControllerError_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_exceptions_SolralorPlayerException_Lcom_solralor_android_player_PlayerConfig_;
            static Delegate GetOnControllerError_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_exceptions_SolralorPlayerException_Lcom_solralor_android_player_PlayerConfig_Handler()
            {
                if (cb_onControllerError_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_exceptions_SolralorPlayerException_Lcom_solralor_android_player_PlayerConfig_ == null)
                    cb_onControllerError_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_exceptions_SolralorPlayerException_Lcom_solralor_android_player_PlayerConfig_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLL_V(n_OnControllerError_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_exceptions_SolralorPlayerException_Lcom_solralor_android_player_PlayerConfig_));
                return cb_onControllerError_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_exceptions_SolralorPlayerException_Lcom_solralor_android_player_PlayerConfig_;
            }

            /// <summary>
            /// Each of the three references (controller, error, config) is borrowed and gets its
            /// own peer lookup before the override runs.
            /// </summary>
            static void n_OnControllerError_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_exceptions_SolralorPlayerException_Lcom_solralor_android_player_PlayerConfig_(IntPtr jnienv, IntPtr native__this, IntPtr native_controller, IntPtr native_error, IntPtr native_config)
            {
                var __this = Java.Lang.Object.GetObject<AbstractPlaylistListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var controller = Java.Lang.Object.GetObject<PlayerController>(native_controller, JniHandleOwnership.DoNotTransfer);
                // The error is wrapped as the player exception type, so an override can read it as
                // a managed exception object.
                var error = Java.Lang.Object.GetObject<SolralorPlayerException>(native_error, JniHandleOwnership.DoNotTransfer);
                var config = Java.Lang.Object.GetObject<PlayerConfig>(native_config, JniHandleOwnership.DoNotTransfer);
                __this.OnControllerError(controller, error, config);
            }

            /// <summary>
            /// Receives the failing controller, the error and the config together in one call.
            /// </summary>
            [Register("onControllerError", "(Lcom/solralor/android/player/PlayerController;Lcom/solralor/android/player/exceptions/SolralorPlayerException;Lcom/solralor/android/player/PlayerConfig;)V", "GetOnControllerError_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_exceptions_SolralorPlayerException_Lcom_solralor_android_player_PlayerConfig_Handler")]
            public virtual unsafe void OnControllerError(PlayerController controller, SolralorPlayerException error, PlayerConfig config)
            {
                const string __id = "onControllerError.(Lcom/solralor/android/player/PlayerController;Lcom/solralor/android/player/exceptions/SolralorPlayerException;Lcom/solralor/android/player/PlayerConfig;)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                    __args[0] = new JniArgumentValue(controller == null ? IntPtr.Zero : controller.Handle);
                    // The exception is cast to Java.Lang.Throwable to reach its Java handle. A
                    // null error is sent as null.
                    __args[1] = new JniArgumentValue(error == null ? IntPtr.Zero : ((Java.Lang.Throwable)error).Handle);
                    __args[2] = new JniArgumentValue(config == null ? IntPtr.Zero : config.Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    GC.KeepAlive(controller);
                    GC.KeepAlive(error);
                    // All three peers are kept alive until Java returns.
                    GC.KeepAlive(config);
                }
            }

            /// <summary>
            /// Cached delegate for onControllerLoad, the only listener callback that returns a
            /// value.
            /// </summary>
            static Delegate cb_onControllerLoad_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_;
            static Delegate GetOnControllerLoad_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_Handler()
            {
                if (cb_onControllerLoad_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_ == null)
                    cb_onControllerLoad_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_L(n_OnControllerLoad_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_));
                return cb_onControllerLoad_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_;
            }

            /// <summary>
            /// The PlayerConfig returned by the managed override goes back to Java as a local
            /// reference. A null result becomes a null reference.
            /// </summary>
            static IntPtr n_OnControllerLoad_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_(IntPtr jnienv, IntPtr native__this, IntPtr native_config, IntPtr native_playerController)
            {
                var __this = Java.Lang.Object.GetObject<AbstractPlaylistListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var config = Java.Lang.Object.GetObject<PlayerConfig>(native_config, JniHandleOwnership.DoNotTransfer);
                var playerController = Java.Lang.Object.GetObject<PlayerController>(native_playerController, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.OnControllerLoad(config, playerController));
            }

            /// <summary>
            /// Returns a PlayerConfig to Java, which lets a subclass hand back a config of its own
            /// choosing. The base implementation returns whatever Java's version returns.
            /// </summary>
            [Register("onControllerLoad", "(Lcom/solralor/android/player/PlayerConfig;Lcom/solralor/android/player/PlayerController;)Lcom/solralor/android/player/PlayerConfig;", "GetOnControllerLoad_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_Handler")]
            public virtual unsafe PlayerConfig OnControllerLoad(PlayerConfig config, PlayerController playerController)
            {
                const string __id = "onControllerLoad.(Lcom/solralor/android/player/PlayerConfig;Lcom/solralor/android/player/PlayerController;)Lcom/solralor/android/player/PlayerConfig;";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                    __args[0] = new JniArgumentValue(config == null ? IntPtr.Zero : config.Handle);
                    __args[1] = new JniArgumentValue(playerController == null ? IntPtr.Zero : playerController.Handle);
                    // An object-returning call made with both arguments.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                    // The return happens inside the try, so the finally still keeps both arguments
                    // alive until the result has been wrapped.
                    return Java.Lang.Object.GetObject<PlayerConfig>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    GC.KeepAlive(config);
                    GC.KeepAlive(playerController);
                }
            }

            /// <summary>
            /// Cached delegate for onControllerRelease.
            /// </summary>
            static Delegate cb_onControllerRelease_Lcom_solralor_android_player_PlayerController_;
            static Delegate GetOnControllerRelease_Lcom_solralor_android_player_PlayerController_Handler()
            {
                if (cb_onControllerRelease_Lcom_solralor_android_player_PlayerController_ == null)
                    cb_onControllerRelease_Lcom_solralor_android_player_PlayerController_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnControllerRelease_Lcom_solralor_android_player_PlayerController_));
                return cb_onControllerRelease_Lcom_solralor_android_player_PlayerController_;
            }

            /// <summary>
            /// Forwards Java's onControllerRelease to the managed listener.
            /// </summary>
            static void n_OnControllerRelease_Lcom_solralor_android_player_PlayerController_(IntPtr jnienv, IntPtr native__this, IntPtr native_playerController)
            {
                var __this = Java.Lang.Object.GetObject<AbstractPlaylistListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var playerController = Java.Lang.Object.GetObject<PlayerController>(native_playerController, JniHandleOwnership.DoNotTransfer);
                __this.OnControllerRelease(playerController);
            }

            [Register("onControllerRelease", "(Lcom/solralor/android/player/PlayerController;)V", "GetOnControllerRelease_Lcom_solralor_android_player_PlayerController_Handler")]
            public virtual unsafe void OnControllerRelease(PlayerController playerController)
            {
                const string __id = "onControllerRelease.(Lcom/solralor/android/player/PlayerController;)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(playerController == null ? IntPtr.Zero : playerController.Handle);
                    // Default behaviour calls the Java base implementation.
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    GC.KeepAlive(playerController);
                }
            }

            /// <summary>
            /// Cached delegate for onItemChange, which carries a config and two controllers.
            /// </summary>
            static Delegate cb_onItemChange_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerController_;
            static Delegate GetOnItemChange_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerController_Handler()
            {
                if (cb_onItemChange_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerController_ == null)
                    cb_onItemChange_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerController_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLL_V(n_OnItemChange_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerController_));
                return cb_onItemChange_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerController_;
            }

            /// <summary>
            /// Wraps the new config and both controllers from borrowed references, in the order
            /// Java passed them.
            /// </summary>
            static void n_OnItemChange_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerController_(IntPtr jnienv, IntPtr native__this, IntPtr native_newConfig, IntPtr native_oldController, IntPtr native_newController)
            {
                var __this = Java.Lang.Object.GetObject<AbstractPlaylistListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var newConfig = Java.Lang.Object.GetObject<PlayerConfig>(native_newConfig, JniHandleOwnership.DoNotTransfer);
                var oldController = Java.Lang.Object.GetObject<PlayerController>(native_oldController, JniHandleOwnership.DoNotTransfer);
                var newController = Java.Lang.Object.GetObject<PlayerController>(native_newController, JniHandleOwnership.DoNotTransfer);
                __this.OnItemChange(newConfig, oldController, newController);
            }

            /// <summary>
            /// Receives the new config, the controller being left and the one taking over, in that
            /// order.
            /// </summary>
            [Register("onItemChange", "(Lcom/solralor/android/player/PlayerConfig;Lcom/solralor/android/player/PlayerController;Lcom/solralor/android/player/PlayerController;)V", "GetOnItemChange_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerController_Handler")]
            public virtual unsafe void OnItemChange(PlayerConfig newConfig, PlayerController oldController, PlayerController newController)
            {
                const string __id = "onItemChange.(Lcom/solralor/android/player/PlayerConfig;Lcom/solralor/android/player/PlayerController;Lcom/solralor/android/player/PlayerController;)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                    __args[0] = new JniArgumentValue(newConfig == null ? IntPtr.Zero : newConfig.Handle);
                    __args[1] = new JniArgumentValue(oldController == null ? IntPtr.Zero : oldController.Handle);
                    // The third slot is the new controller; the order must match the signature.
                    __args[2] = new JniArgumentValue(newController == null ? IntPtr.Zero : newController.Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    GC.KeepAlive(newConfig);
                    GC.KeepAlive(oldController);
                    // All three peers stay reachable until the call finishes.
                    GC.KeepAlive(newController);
                }
            }

            /// <summary>
            /// Cached delegate for onPlaylistEndReached.
            /// </summary>
            static Delegate cb_onPlaylistEndReached_Z;
            static Delegate GetOnPlaylistEndReached_ZHandler()
            {
                if (cb_onPlaylistEndReached_Z == null)
                    cb_onPlaylistEndReached_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_OnPlaylistEndReached_Z));
                return cb_onPlaylistEndReached_Z;
            }

            /// <summary>
            /// willLoop is passed through as Java sent it.
            /// </summary>
            static void n_OnPlaylistEndReached_Z(IntPtr jnienv, IntPtr native__this, bool willLoop)
            {
                var __this = Java.Lang.Object.GetObject<AbstractPlaylistListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnPlaylistEndReached(willLoop);
            }

            [Register("onPlaylistEndReached", "(Z)V", "GetOnPlaylistEndReached_ZHandler")]
            public virtual unsafe void OnPlaylistEndReached(bool willLoop)
            {
                const string __id = "onPlaylistEndReached.(Z)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(willLoop);
                // A single boolean argument, with no peers to keep alive.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }

        /// <summary>
        /// Concrete subclass of the abstract listener. It gives the runtime a type it can create
        /// when a Java listener object has to be wrapped, because an abstract class cannot be
        /// instantiated.
        /// </summary>
        [Register("com/solralor/android/player/playlist/MultiControllerPlaylist$AbstractPlaylistListener", DoNotGenerateAcw = true)]
        internal class AbstractPlaylistListenerInvoker : AbstractPlaylistListener
        {
            /// <summary>
            /// Registered with the invoker's own type, so ThresholdType reports the invoker.
            /// ThresholdClass is inherited from the abstract class.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/solralor/android/player/playlist/MultiControllerPlaylist$AbstractPlaylistListener", typeof(AbstractPlaylistListenerInvoker));

            /// <summary>
            /// The only constructor wraps an existing Java object; this type never creates one.
            /// </summary>
            public AbstractPlaylistListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
            {
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers => _members;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override Type ThresholdType => _members.ManagedPeerType;
        }

        /// <summary>
        /// Fluent builder. Each setter calls Java and wraps the Builder it returns, and Get
        /// produces the playlist. Sealed, so no managed subclass can change any step.
        /// </summary>
        [Register("com/solralor/android/player/playlist/MultiControllerPlaylist$Builder", DoNotGenerateAcw = true)]
        public sealed class Builder : Java.Lang.Object
        {
            /// <summary>
            /// Separate cache for the nested Builder class.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/solralor/android/player/playlist/MultiControllerPlaylist$Builder", typeof(Builder));

            internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers => _members;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override Type ThresholdType => _members.ManagedPeerType;

            /// <summary>
            /// Internal: wraps an existing Java builder. Outside code creates builders through the
            /// public constructors instead.
            /// </summary>
            internal Builder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Starts a builder from an Android Context.
            /// </summary>
            [Register(".ctor", "(Landroid/content/Context;)V", "")]
            public unsafe Builder(global::Android.Content.Context context) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string __id = "(Landroid/content/Context;)V";

                // Skips creation when the peer is already bound to a Java object.
                if (((Java.Lang.Object)this).Handle != IntPtr.Zero)
                    return;

                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((Java.Lang.Object)context).Handle);
                    // Allocates the Java builder; GetType() is always Builder here because the
                    // class is sealed.
                    var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                    SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                    // Runs the Java Builder(Context) constructor.
                    _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
                }
                finally
                {
                    // Keeps the context peer alive until construction has finished.
                    GC.KeepAlive(context);
                }
            }

            /// <summary>
            /// Starts a builder from a PlayerView instead of a Context.
            /// </summary>
            [Register(".ctor", "(Lcom/solralor/android/player/PlayerView;)V", "")]
            public unsafe Builder(PlayerView playerView) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string __id = "(Lcom/solralor/android/player/PlayerView;)V";

                if (((Java.Lang.Object)this).Handle != IntPtr.Zero)
                    return;

                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(playerView == null ? IntPtr.Zero : ((Java.Lang.Object)playerView).Handle);
                    // Same allocate, bind, construct order as the Context constructor.
                    var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                    SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
                }
                finally
                {
                    // Keeps the view peer alive for the whole construction.
                    GC.KeepAlive(playerView);
                }
            }

            /// <summary>
            /// Chainable setter. The count is passed as given, with no range check on this side.
            /// </summary>
            [Register("backPlayers", "(I)Lcom/solralor/android/player/playlist/MultiControllerPlaylist$Builder;", "")]
            public unsafe Builder BackPlayers(int backPlayersCount)
            {
                const string __id = "backPlayers.(I)Lcom/solralor/android/player/playlist/MultiControllerPlaylist$Builder;";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(backPlayersCount);
                // Calls with plain virtual dispatch and no threshold check. No managed override
                // exists to route around because the class is sealed.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                // Wraps the returned builder. If Java returns the same object, the existing peer
                // for it is found, so a chain of calls keeps using one Java builder.
                return Java.Lang.Object.GetObject<Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Chainable setter for the forward count, forwarded unchanged.
            /// </summary>
            [Register("forwardPlayers", "(I)Lcom/solralor/android/player/playlist/MultiControllerPlaylist$Builder;", "")]
            public unsafe Builder ForwardPlayers(int forwardPlayersCount)
            {
                const string __id = "forwardPlayers.(I)Lcom/solralor/android/player/playlist/MultiControllerPlaylist$Builder;";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(forwardPlayersCount);
                // Same dispatch as BackPlayers.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return Java.Lang.Object.GetObject<Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Ends the chain and returns the playlist Java produces, wrapped as a
            /// MultiControllerPlaylist peer.
            /// </summary>
            [Register("get", "()Lcom/solralor/android/player/playlist/MultiControllerPlaylist;", "")]
            public unsafe MultiControllerPlaylist Get()
            {
                const string __id = "get.()Lcom/solralor/android/player/playlist/MultiControllerPlaylist;";
                // No arguments are passed; every setting comes from earlier setter calls on the
                // same Java builder.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                return Java.Lang.Object.GetObject<MultiControllerPlaylist>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Takes the same kind of int bit mask as SetItemChangeFlags, for example
            /// KeepVideoQuality | KeepSubtitleTrack = 10, and forwards it unchanged.
            /// </summary>
            [Register("itemChangeFlags", "(I)Lcom/solralor/android/player/playlist/MultiControllerPlaylist$Builder;", "")]
            public unsafe Builder ItemChangeFlags(int itemChangeFlags)
            {
                const string __id = "itemChangeFlags.(I)Lcom/solralor/android/player/playlist/MultiControllerPlaylist$Builder;";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(itemChangeFlags);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return Java.Lang.Object.GetObject<Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Sets a boolean option and returns the builder for further chaining.
            /// </summary>
            [Register("justEnableAnalyticsForCurrentItem", "(Z)Lcom/solralor/android/player/playlist/MultiControllerPlaylist$Builder;", "")]
            public unsafe Builder JustEnableAnalyticsForCurrentItem(bool justEnableAnalyticsForCurrentItem)
            {
                const string __id = "justEnableAnalyticsForCurrentItem.(Z)Lcom/solralor/android/player/playlist/MultiControllerPlaylist$Builder;";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(justEnableAnalyticsForCurrentItem);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return Java.Lang.Object.GetObject<Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// The listener is an interface, so it is cast to Java.Lang.Object to reach its Java
            /// handle.
            /// </summary>
            [Register("listener", "(Lcom/solralor/android/player/playlist/MultiControllerPlaylist$PlaylistListener;)Lcom/solralor/android/player/playlist/MultiControllerPlaylist$Builder;", "")]
            public unsafe Builder Listener(IPlaylistListener listener)
            {
                const string __id = "listener.(Lcom/solralor/android/player/playlist/MultiControllerPlaylist$PlaylistListener;)Lcom/solralor/android/player/playlist/MultiControllerPlaylist$Builder;";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : ((Java.Lang.Object)listener).Handle);
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                    return Java.Lang.Object.GetObject<Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Keeps the listener alive until Java has taken its reference.
                    GC.KeepAlive(listener);
                }
            }

            /// <summary>
            /// Boolean looping option, passed straight through.
            /// </summary>
            [Register("loop", "(Z)Lcom/solralor/android/player/playlist/MultiControllerPlaylist$Builder;", "")]
            public unsafe Builder Loop(bool loop)
            {
                const string __id = "loop.(Z)Lcom/solralor/android/player/playlist/MultiControllerPlaylist$Builder;";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(loop);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return Java.Lang.Object.GetObject<Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Sets the int threshold; the ItemThreshold constants can be passed here as well.
            /// </summary>
            [Register("nextItemThresholdMs", "(I)Lcom/solralor/android/player/playlist/MultiControllerPlaylist$Builder;", "")]
            public unsafe Builder NextItemThresholdMs(int nextItemThresholdMs)
            {
                const string __id = "nextItemThresholdMs.(I)Lcom/solralor/android/player/playlist/MultiControllerPlaylist$Builder;";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(nextItemThresholdMs);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return Java.Lang.Object.GetObject<Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Boolean option that returns the builder for chaining.
            /// </summary>
            [Register("playBackground", "(Z)Lcom/solralor/android/player/playlist/MultiControllerPlaylist$Builder;", "")]
            public unsafe Builder PlayBackground(bool playBackground)
            {
                const string __id = "playBackground.(Z)Lcom/solralor/android/player/playlist/MultiControllerPlaylist$Builder;";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(playBackground);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return Java.Lang.Object.GetObject<Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Wraps Java objects that implement the item-change-flags annotation interface. The four
        /// annotation methods are called through method IDs looked up on the object's own class.
        /// </summary>
        [Register("com/solralor/android/player/playlist/MultiControllerPlaylist$ItemChangeFlags", DoNotGenerateAcw = true)]
        internal class IItemChangeFlagsInvoker : Java.Lang.Object, IItemChangeFlags
        {
            /// <summary>
            /// Cache for the annotation interface type itself.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/solralor/android/player/playlist/MultiControllerPlaylist$ItemChangeFlags", typeof(IItemChangeFlagsInvoker));

            /// <summary>
            /// The interface's class handle, used only to check that a wrapped object really
            /// implements it.
            /// </summary>
            static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers => _members;

            /// <summary>
            /// Returns the object's concrete class rather than the interface's class, because the
            /// method IDs below are resolved against that concrete class.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass => class_ref;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override Type ThresholdType => _members.ManagedPeerType;

            /// <summary>
            /// Global reference to the wrapped object's concrete Java class. It is set in the
            /// constructor and released in Dispose.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Returns the managed peer for a handle typed as the interface, with transfer deciding
            /// who owns the reference.
            /// </summary>
            public static IItemChangeFlags GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return Java.Lang.Object.GetObject<IItemChangeFlags>(handle, transfer);
            }

            /// <summary>
            /// Rejects objects that do not implement the annotation interface. It throws
            /// InvalidCastException naming the actual Java class, before any wrapper is built.
            /// </summary>
            static IntPtr Validate(IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new InvalidCastException("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance(handle) + "' to type 'com.solralor.android.player.playlist.MultiControllerPlaylist.ItemChangeFlags'.");
                return handle;
            }

            /// <summary>
            /// Deletes the class reference before the base dispose releases the object itself.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(class_ref);
                // Zeroing the field makes a second Dispose skip the delete instead of freeing the
                // same global reference twice.
                class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            /// <summary>
            /// Validate runs as a base-constructor argument, so an unsuitable handle throws before
            /// the peer takes any ownership.
            /// </summary>
            public IItemChangeFlagsInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                // The class lookup returns a local reference, which is only valid inside the
                // current native frame.
                IntPtr local_ref = JNIEnv.GetObjectClass(((Java.Lang.Object)this).Handle);
                // Promoted to a global reference so that it stays usable for method lookups for
                // the lifetime of the wrapper.
                class_ref = JNIEnv.NewGlobalRef(local_ref);
                // The local reference is no longer needed once the global one exists.
                JNIEnv.DeleteLocalRef(local_ref);
            }

            /// <summary>
            /// Cached delegate for annotationType.
            /// </summary>
            static Delegate cb_annotationType;
            static Delegate GetAnnotationTypeHandler()
            {
                if (cb_annotationType == null)
                    cb_annotationType = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_AnnotationType));
                return cb_annotationType;
            }

            /// <summary>
            /// Wraps the Java receiver as the interface and returns its annotationType result to
            /// Java as a local reference.
            /// </summary>
            static IntPtr n_AnnotationType(IntPtr jnienv, IntPtr native__this)
            {
                var __this = Java.Lang.Object.GetObject<IItemChangeFlags>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(((Java.Lang.Annotation.IAnnotation)__this).AnnotationType());
            }

            /// <summary>
            /// Per-instance method-ID cache, filled the first time annotationType is called. Zero
            /// means not looked up yet.
            /// </summary>
            IntPtr id_annotationType;
            public Java.Lang.Class AnnotationType()
            {
                // Looked up on this object's concrete class, which is why class_ref had to be kept
                // as a global reference.
                if (id_annotationType == IntPtr.Zero)
                    id_annotationType = JNIEnv.GetMethodID(class_ref, "annotationType", "()Ljava/lang/Class;");
                // Wraps the returned Class object and takes over its local reference.
                return Java.Lang.Object.GetObject<Java.Lang.Class>(JNIEnv.CallObjectMethod(((Java.Lang.Object)this).Handle, id_annotationType), JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Cached delegate for equals.
            /// </summary>
            static Delegate cb_equals_Ljava_lang_Object_;
            static Delegate GetEquals_Ljava_lang_Object_Handler()
            {
                if (cb_equals_Ljava_lang_Object_ == null)
                    cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_Z(n_Equals_Ljava_lang_Object_));
                return cb_equals_Ljava_lang_Object_;
            }

            /// <summary>
            /// Converts both the receiver and the other object from borrowed references before
            /// calling the managed Equals.
            /// </summary>
            static bool n_Equals_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
            {
                var __this = Java.Lang.Object.GetObject<IItemChangeFlags>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var obj = Java.Lang.Object.GetObject<Java.Lang.Object>(native_obj, JniHandleOwnership.DoNotTransfer);
                return ((Java.Lang.Annotation.IAnnotation)__this).Equals(obj);
            }

            /// <summary>
            /// Method ID for equals, looked up once per instance.
            /// </summary>
            IntPtr id_equals_Ljava_lang_Object_;
            /// <summary>
            /// Hides the inherited managed Equals. Comparison goes to the Java object's equals and
            /// follows its rules, but only when the call is made through this type.
            /// </summary>
            public new unsafe bool Equals(Java.Lang.Object obj)
            {
                if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
                    id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID(class_ref, "equals", "(Ljava/lang/Object;)Z");
                // A direct JNI call with JValue arguments, not the cached peer-member path used by
                // the playlist class.
                JValue* __args = stackalloc JValue[1];
                // A null argument is compared as a null Java reference.
                __args[0] = new JValue(obj == null ? IntPtr.Zero : obj.Handle);
                return JNIEnv.CallBooleanMethod(((Java.Lang.Object)this).Handle, id_equals_Ljava_lang_Object_, __args);
            }

            /// <summary>
            /// Cached delegate for hashCode.
            /// </summary>
            static Delegate cb_hashCode;
            static Delegate GetGetHashCodeHandler()
            {
                if (cb_hashCode == null)
                    cb_hashCode = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetHashCode));
                return cb_hashCode;
            }

            /// <summary>
            /// Returns the managed hash code of the wrapped interface to Java as an int.
            /// </summary>
            static int n_GetHashCode(IntPtr jnienv, IntPtr native__this)
            {
                var __this = Java.Lang.Object.GetObject<IItemChangeFlags>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return ((Java.Lang.Annotation.IAnnotation)__this).GetHashCode();
            }

            /// <summary>
            /// Method ID for hashCode, cached on first use.
            /// </summary>
            IntPtr id_hashCode;
            /// <summary>
            /// Hides the inherited GetHashCode. The result comes from the Java object's hashCode.
            /// </summary>
            public new int GetHashCode()
            {
                if (id_hashCode == IntPtr.Zero)
                    id_hashCode = JNIEnv.GetMethodID(class_ref, "hashCode", "()I");
                return JNIEnv.CallIntMethod(((Java.Lang.Object)this).Handle, id_hashCode);
            }

            /// <summary>
            /// Cached delegate for toString.
            /// </summary>
            static Delegate cb_toString;
            static Delegate GetToStringHandler()
            {
                if (cb_toString == null)
                    cb_toString = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_ToString));
                return cb_toString;
            }

            /// <summary>
            /// Converts the managed string into a new Java string reference for the caller.
            /// </summary>
            static IntPtr n_ToString(IntPtr jnienv, IntPtr native__this)
            {
                var __this = Java.Lang.Object.GetObject<IItemChangeFlags>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.NewString(((Java.Lang.Annotation.IAnnotation)__this).ToString());
            }

            /// <summary>
            /// Method ID for toString, cached on first use.
            /// </summary>
            IntPtr id_toString;
            public new string ToString()
            {
                if (id_toString == IntPtr.Zero)
                    id_toString = JNIEnv.GetMethodID(class_ref, "toString", "()Ljava/lang/String;");
                // Reads the Java string into a managed string and releases the local reference it
                // came in.
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(((Java.Lang.Object)this).Handle, id_toString), JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
