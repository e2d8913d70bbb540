/*
 * Exposes a Java playlist player class to managed code as SingleControllerPlaylist and carries
 * calls across JNI in both directions. Managed calls to its properties and methods pack arguments
 * into JniArgumentValue buffers and invoke the matching Java method through the shared _members
 * table, then turn returned local references into managed wrappers. The static n_ callbacks run
 * the other way, when Java invokes a method that a managed subclass overrides. Each of the two
 * Java listener interfaces gets an invoker class, which wraps Java-side implementations, and an
 * implementor class, which backs the C# events. Subscribing to ItemLoad, ItemUnload, ItemChange or
 * PlaylistEnded therefore registers one shared Java listener per interface. Callback delegates are
 * created on first request and cached in static fields.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Solralor.Android.Player {
	/// <summary>
	/// Binds this type to the named Java class. DoNotGenerateAcw means no Java wrapper class is
	/// emitted for it, because the Java class already exists. IPlaylist is satisfied by the
	/// forwarding members below.
	/// </summary>
	[global::Android.Runtime.Register ("com/solralor/android/player/SingleControllerPlaylist", DoNotGenerateAcw=true)]
	public class SingleControllerPlaylist : global::Com.Solralor.Android.Player.PlayerController, global::Com.Solralor.Android.Player.IPlaylist {
		/// <summary>
		/// Registered mirror of the Java constant of the same name. As a C# const, its value 10 is
		/// compiled into every caller instead of being read from Java at run time, so a change on
		/// the Java side is not seen until callers are rebuilt.
		/// </summary>
		[global::Android.Runtime.Register ("DEFAULT_PLAYLIST_MAX_LOADED_ITEMS")]
		public const int DefaultPlaylistMaxLoadedItems = (int) 10;

		/// <summary>
		/// Compile-time copy of the registered Java constant for the after-side window, here 2.
		/// Like the other constants, nothing in this class applies it; PlaylistWindowAfter always
		/// reads the live Java value.
		/// </summary>
		[global::Android.Runtime.Register ("DEFAULT_PLAYLIST_WINDOW_AFTER")]
		public const int DefaultPlaylistWindowAfter = (int) 2;

		/// <summary>
		/// Before-side counterpart of DefaultPlaylistWindowAfter, also 2 and also fixed at compile
		/// time.
		/// </summary>
		[global::Android.Runtime.Register ("DEFAULT_PLAYLIST_WINDOW_BEFORE")]
		public const int DefaultPlaylistWindowBefore = (int) 2;
		/// <summary>
		/// Raw JNI handle of the Java class, taken from _members. It stays valid for as long as the
		/// static member table holds the class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's own member table, so the base class's helpers resolve methods
		/// against this Java class rather than against PlayerController's.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "XAPeerMembers captures the 'this' type T such that JNI usage causes T and BaseType to always be rooted")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the runtime which bound type this is. On
		/// instances of managed subclasses, calls go non-virtually to the Java implementation, so
		/// an override that calls base does not loop back into itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass. Both are read from _members, so they always
		/// describe the same binding.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object given by handle. transfer decides whether this wrapper
		/// takes over the passed reference, for example with TransferLocalRef, or leaves it with
		/// the caller (DoNotTransfer). The runtime uses this constructor when a Java-created
		/// instance first reaches managed code.
		/// </summary>
		protected SingleControllerPlaylist (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static table that binds the JNI class name to this managed type. It resolves the class
		/// and caches a method ID for each name-plus-signature key that the members below pass in.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/solralor/android/player/SingleControllerPlaylist", typeof (SingleControllerPlaylist));

		/// <summary>
		/// Creates the Java object with a context and a listener. The base call passes a zero
		/// handle, so no Java object exists yet at that point. If Handle is already set, Java
		/// created the instance first and is only activating its managed peer, and making a second
		/// Java object must be skipped.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Lcom/solralor/android/player/SingleControllerPlaylist$PlaylistListener;)V", "")]
		public unsafe SingleControllerPlaylist (global::Android.Content.Context? context, global::Com.Solralor.Android.Player.SingleControllerPlaylist.IPlaylistListener? playlistListener) : base (
			IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two slots, one per Java constructor parameter, in signature order: the Context
				// first, then the PlaylistListener.
				var __args = stackalloc JniArgumentValue [2];
				// A null managed argument becomes a zero handle, which Java receives as null.
				// Otherwise the wrapper's existing handle is passed, and no new reference is
				// created for it.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (playlistListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) playlistListener).Handle);
				// Allocates the Java object for this.GetType(), which may be a managed subclass
				// rather than SingleControllerPlaylist itself, and returns a local reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/solralor/android/player/SingleControllerPlaylist$PlaylistListener;)V", this.GetType (), __args);
				// The handle must be bound before FinishCreateInstance, which completes
				// construction against it. TransferLocalRef moves ownership of the local reference
				// into this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature and the same argument buffer as
				// StartCreateInstance. Using a different signature here would select a different
				// Java constructor.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/solralor/android/player/SingleControllerPlaylist$PlaylistListener;)V", this, __args);
			} finally {
				// Keeps the argument wrappers reachable until the JNI call returns, so
				// finalization cannot release the handles copied into __args while Java is still
				// using them.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (playlistListener);
			}
		}

		/// <summary>
		/// Cached callback delegate for getCurrentItem. It is built once and then reused for every
		/// registration.
		/// </summary>
		static Delegate? cb_getCurrentItem;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of CurrentItem. The runtime calls it when a
		/// managed subclass overrides the property, so Java calls to getCurrentItem are routed into
		/// n_GetCurrentItem. CreateDelegate wraps the method so managed exceptions are dealt with
		/// at the JNI boundary instead of unwinding through native frames.
		/// </summary>
		static Delegate GetGetCurrentItemHandler ()
		{
			if (cb_getCurrentItem == null)
				cb_getCurrentItem = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrentItem);
			return cb_getCurrentItem;
		}

		/// <summary>
		/// Entry point for calls coming from Java. It uses DoNotTransfer because native__this
		/// belongs to the JNI call frame and must not be released here.
		/// </summary>
		static IntPtr n_GetCurrentItem (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer already registered for this Java object, or creates one, so
			// that any override on a managed subclass is the code that runs.
			var __this = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.SingleControllerPlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The result goes back to Java as a new local reference; a null PlayerConfig becomes a
			// zero handle.
			return JNIEnv.ToLocalJniHandle (__this.CurrentItem);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads Java getCurrentItem. GetObject reuses an existing managed wrapper for the same
		/// Java object when one is registered, so repeated reads can return the same instance.
		/// </summary>
		public virtual unsafe global::Com.Solralor.Android.Player.PlayerConfig? CurrentItem {
			[Register ("getCurrentItem", "()Lcom/solralor/android/player/PlayerConfig;", "GetGetCurrentItemHandler")] get {
				// Key made of the Java method name and its JNI signature. _members resolves the
				// method ID the first time and reuses it afterwards.
				const string __id = "getCurrentItem.()Lcom/solralor/android/player/PlayerConfig;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetObject take over and release the returned local
				// reference. A zero handle yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getCurrentItemIndex;
#pragma warning disable 0169
		static Delegate GetGetCurrentItemIndexHandler ()
		{
			if (cb_getCurrentItemIndex == null)
				cb_getCurrentItemIndex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCurrentItemIndex);
			return cb_getCurrentItemIndex;
		}

		/// <summary>
		/// An int return needs no reference conversion, so the value passes straight back to Java.
		/// </summary>
		static int n_GetCurrentItemIndex (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.SingleControllerPlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CurrentItemIndex;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads Java getCurrentItemIndex and returns the jint unchanged; nothing on this side
		/// checks its range.
		/// </summary>
		public virtual unsafe int CurrentItemIndex {
			[Register ("getCurrentItemIndex", "()I", "GetGetCurrentItemIndexHandler")] get {
				const string __id = "getCurrentItemIndex.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate? cb_getMaximumLoadedItems;
#pragma warning disable 0169
		static Delegate GetGetMaximumLoadedItemsHandler ()
		{
			if (cb_getMaximumLoadedItems == null)
				cb_getMaximumLoadedItems = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMaximumLoadedItems);
			return cb_getMaximumLoadedItems;
		}

		static int n_GetMaximumLoadedItems (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.SingleControllerPlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MaximumLoadedItems;
		}
#pragma warning restore 0169

		static Delegate? cb_setMaximumLoadedItems_I;
#pragma warning disable 0169
		/// <summary>
		/// Separate connector for the setter, because its native signature takes an int and returns
		/// void, unlike the getter's.
		/// </summary>
		static Delegate GetSetMaximumLoadedItems_IHandler ()
		{
			if (cb_setMaximumLoadedItems_I == null)
				cb_setMaximumLoadedItems_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetMaximumLoadedItems_I);
			return cb_setMaximumLoadedItems_I;
		}

		/// <summary>
		/// Runs when Java calls setMaximumLoadedItems on a managed subclass. The value is forwarded
		/// unchanged, so any limit check is up to the managed override or to Java.
		/// </summary>
		static void n_SetMaximumLoadedItems_I (IntPtr jnienv, IntPtr native__this, int maximumLoadedItems)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.SingleControllerPlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.MaximumLoadedItems = maximumLoadedItems;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and the setter map to two distinct Java methods, each with its own connector,
		/// so a managed override of either accessor is reached separately.
		/// </summary>
		public virtual unsafe int MaximumLoadedItems {
			[Register ("getMaximumLoadedItems", "()I", "GetGetMaximumLoadedItemsHandler")] get {
				const string __id = "getMaximumLoadedItems.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setMaximumLoadedItems", "(I)V", "GetSetMaximumLoadedItems_IHandler")] set {
				const string __id = "setMaximumLoadedItems.(I)V";
				// Single jint argument. stackalloc places the buffer on the stack, so it lives
				// only for the duration of this call.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getNextItemIndex;
#pragma warning disable 0169
		static Delegate GetGetNextItemIndexHandler ()
		{
			if (cb_getNextItemIndex == null)
				cb_getNextItemIndex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetNextItemIndex);
			return cb_getNextItemIndex;
		}

		/// <summary>
		/// Callback for the read-only NextItemIndex property. There is no setter, so this is its
		/// only Java-to-managed path.
		/// </summary>
		static int n_GetNextItemIndex (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.SingleControllerPlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.NextItemIndex;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads Java getNextItemIndex anew on every access; the value is never cached here.
		/// </summary>
		public virtual unsafe int NextItemIndex {
			[Register ("getNextItemIndex", "()I", "GetGetNextItemIndexHandler")] get {
				const string __id = "getNextItemIndex.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate? cb_getPlaylist;
#pragma warning disable 0169
		static Delegate GetGetPlaylistHandler ()
		{
			if (cb_getPlaylist == null)
				cb_getPlaylist = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPlaylist);
			return cb_getPlaylist;
		}

		/// <summary>
		/// Callback for getPlaylist. The managed IList returned by an override is turned into a
		/// Java list local reference for the caller.
		/// </summary>
		static IntPtr n_GetPlaylist (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.SingleControllerPlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null managed list becomes a zero handle, which Java sees as a null List.
			return global::Android.Runtime.JavaList<global::Com.Solralor.Android.Player.PlayerConfig>.ToLocalJniHandle (__this.Playlist);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads Java getPlaylist. JavaList wraps the returned java.util.List and takes over its
		/// local reference, so the result can be used as an IList of PlayerConfig.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Solralor.Android.Player.PlayerConfig>? Playlist {
			[Register ("getPlaylist", "()Ljava/util/List;", "GetGetPlaylistHandler")] get {
				const string __id = "getPlaylist.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Solralor.Android.Player.PlayerConfig>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getPlaylistWindowAfter;
#pragma warning disable 0169
		static Delegate GetGetPlaylistWindowAfterHandler ()
		{
			if (cb_getPlaylistWindowAfter == null)
				cb_getPlaylistWindowAfter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPlaylistWindowAfter);
			return cb_getPlaylistWindowAfter;
		}

		/// <summary>
		/// Callback for getPlaylistWindowAfter, used only when a managed subclass overrides the
		/// getter.
		/// </summary>
		static int n_GetPlaylistWindowAfter (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.SingleControllerPlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PlaylistWindowAfter;
		}
#pragma warning restore 0169

		static Delegate? cb_setPlaylistWindowAfter_I;
#pragma warning disable 0169
		static Delegate GetSetPlaylistWindowAfter_IHandler ()
		{
			if (cb_setPlaylistWindowAfter_I == null)
				cb_setPlaylistWindowAfter_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPlaylistWindowAfter_I);
			return cb_setPlaylistWindowAfter_I;
		}

		/// <summary>
		/// Setter callback for the after-side window. The int from Java goes straight to the
		/// managed setter.
		/// </summary>
		static void n_SetPlaylistWindowAfter_I (IntPtr jnienv, IntPtr native__this, int playlistWindowAfter)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.SingleControllerPlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PlaylistWindowAfter = playlistWindowAfter;
		}
#pragma warning restore 0169

		/// <summary>
		/// Live after-side window on the Java object. Reading it never falls back to
		/// DefaultPlaylistWindowAfter, and writing it performs no range check on this side.
		/// </summary>
		public virtual unsafe int PlaylistWindowAfter {
			[Register ("getPlaylistWindowAfter", "()I", "GetGetPlaylistWindowAfterHandler")] get {
				const string __id = "getPlaylistWindowAfter.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setPlaylistWindowAfter", "(I)V", "GetSetPlaylistWindowAfter_IHandler")] set {
				const string __id = "setPlaylistWindowAfter.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getPlaylistWindowBefore;
#pragma warning disable 0169
		static Delegate GetGetPlaylistWindowBeforeHandler ()
		{
			if (cb_getPlaylistWindowBefore == null)
				cb_getPlaylistWindowBefore = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPlaylistWindowBefore);
			return cb_getPlaylistWindowBefore;
		}

		static int n_GetPlaylistWindowBefore (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.SingleControllerPlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PlaylistWindowBefore;
		}
#pragma warning restore 0169

		static Delegate? cb_setPlaylistWindowBefore_I;
#pragma warning disable 0169
		static Delegate GetSetPlaylistWindowBefore_IHandler ()
		{
			if (cb_setPlaylistWindowBefore_I == null)
				cb_setPlaylistWindowBefore_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPlaylistWindowBefore_I);
			return cb_setPlaylistWindowBefore_I;
		}

		static void n_SetPlaylistWindowBefore_I (IntPtr jnienv, IntPtr native__this, int playlistWindowBefore)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.SingleControllerPlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PlaylistWindowBefore = playlistWindowBefore;
		}
#pragma warning restore 0169

		/// <summary>
		/// Before-side counterpart of PlaylistWindowAfter, with the same pair of Java getter and
		/// setter and the same lack of checks.
		/// </summary>
		public virtual unsafe int PlaylistWindowBefore {
			[Register ("getPlaylistWindowBefore", "()I", "GetGetPlaylistWindowBeforeHandler")] get {
				const string __id = "getPlaylistWindowBefore.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setPlaylistWindowBefore", "(I)V", "GetSetPlaylistWindowBefore_IHandler")] set {
				const string __id = "setPlaylistWindowBefore.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getPreviousItemIndex;
#pragma warning disable 0169
		static Delegate GetGetPreviousItemIndexHandler ()
		{
			if (cb_getPreviousItemIndex == null)
				cb_getPreviousItemIndex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPreviousItemIndex);
			return cb_getPreviousItemIndex;
		}

		/// <summary>
		/// Callback for getPreviousItemIndex; the int result needs no conversion.
		/// </summary>
		static int n_GetPreviousItemIndex (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.SingleControllerPlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PreviousItemIndex;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads Java getPreviousItemIndex and returns it as given.
		/// </summary>
		public virtual unsafe int PreviousItemIndex {
			[Register ("getPreviousItemIndex", "()I", "GetGetPreviousItemIndexHandler")] get {
				const string __id = "getPreviousItemIndex.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate? cb_getSize;
#pragma warning disable 0169
		static Delegate GetGetSizeHandler ()
		{
			if (cb_getSize == null)
				cb_getSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I)n_GetSize);
			return cb_getSize;
		}

		/// <summary>
		/// Callback for getSize, reached only when a managed subclass overrides Size.
		/// </summary>
		static int n_GetSize (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.SingleControllerPlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Size;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads Java getSize on each access. The count is not cached, so it always reflects the
		/// Java object's current state.
		/// </summary>
		public virtual unsafe int Size {
			[Register ("getSize", "()I", "GetGetSizeHandler")]
			get {
				const string __id = "getSize.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate? cb_addItem_Lcom_solralor_android_player_PlayerConfig_;
#pragma warning disable 0169
		static Delegate GetAddItem_Lcom_solralor_android_player_PlayerConfig_Handler ()
		{
			if (cb_addItem_Lcom_solralor_android_player_PlayerConfig_ == null)
				cb_addItem_Lcom_solralor_android_player_PlayerConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddItem_Lcom_solralor_android_player_PlayerConfig_);
			return cb_addItem_Lcom_solralor_android_player_PlayerConfig_;
		}

		/// <summary>
		/// Wraps the incoming Java PlayerConfig before calling the possibly overridden AddItem. The
		/// trailing ! only silences the compiler: a null from Java still arrives as null.
		/// </summary>
		static void n_AddItem_Lcom_solralor_android_player_PlayerConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.SingleControllerPlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var config = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerConfig> (native_config, JniHandleOwnership.DoNotTransfer)!;
			__this.AddItem (config);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java addItem(PlayerConfig). A null config is passed on as a zero handle with
		/// no check on this side.
		/// </summary>
		[Register ("addItem", "(Lcom/solralor/android/player/PlayerConfig;)V", "GetAddItem_Lcom_solralor_android_player_PlayerConfig_Handler")]
		public virtual unsafe void AddItem (global::Com.Solralor.Android.Player.PlayerConfig? config)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addItem.(Lcom/solralor/android/player/PlayerConfig;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (config);
			}
		}

		static Delegate? cb_addItem_ILcom_solralor_android_player_PlayerConfig_;
#pragma warning disable 0169
		static Delegate GetAddItem_ILcom_solralor_android_player_PlayerConfig_Handler ()
		{
			if (cb_addItem_ILcom_solralor_android_player_PlayerConfig_ == null)
				cb_addItem_ILcom_solralor_android_player_PlayerConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_AddItem_ILcom_solralor_android_player_PlayerConfig_);
			return cb_addItem_ILcom_solralor_android_player_PlayerConfig_;
		}

		/// <summary>
		/// Callback for the two-argument addItem. The int position arrives as a plain parameter,
		/// and only the config needs wrapping.
		/// </summary>
		static void n_AddItem_ILcom_solralor_android_player_PlayerConfig_ (IntPtr jnienv, IntPtr native__this, int position, IntPtr native_config)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.SingleControllerPlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var config = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerConfig> (native_config, JniHandleOwnership.DoNotTransfer)!;
			__this.AddItem (position, config);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overload with an index. position goes as a jint in slot 0 ahead of the config, matching
		/// the order of the (ILPlayerConfig;)V signature, and it is not range-checked here.
		/// </summary>
		[Register ("addItem", "(ILcom/solralor/android/player/PlayerConfig;)V", "GetAddItem_ILcom_solralor_android_player_PlayerConfig_Handler")]
		public virtual unsafe void AddItem (int position, global::Com.Solralor.Android.Player.PlayerConfig? config)
		{
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (position);
				__args [1] = new JniArgumentValue (config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addItem.(ILcom/solralor/android/player/PlayerConfig;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (config);
			}
		}

		static Delegate? cb_addItemLoadListener_Lcom_solralor_android_player_SingleControllerPlaylist_ItemLoadListener_;
#pragma warning disable 0169
		static Delegate GetAddItemLoadListener_Lcom_solralor_android_player_SingleControllerPlaylist_ItemLoadListener_Handler ()
		{
			if (cb_addItemLoadListener_Lcom_solralor_android_player_SingleControllerPlaylist_ItemLoadListener_ == null)
				cb_addItemLoadListener_Lcom_solralor_android_player_SingleControllerPlaylist_ItemLoadListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddItemLoadListener_Lcom_solralor_android_player_SingleControllerPlaylist_ItemLoadListener_);
			return cb_addItemLoadListener_Lcom_solralor_android_player_SingleControllerPlaylist_ItemLoadListener_;
		}

		/// <summary>
		/// Callback for addItemLoadListener. The Java listener is wrapped through the interface
		/// type, which yields an IItemLoadListenerInvoker when no managed object owns it.
		/// </summary>
		static void n_AddItemLoadListener_Lcom_solralor_android_player_SingleControllerPlaylist_ItemLoadListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.SingleControllerPlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.SingleControllerPlaylist.IItemLoadListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.AddItemLoadListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Weak reference to the single IItemLoadListenerImplementor that ItemLoad and ItemUnload
		/// share. Because it is weak, this field alone never keeps the implementor alive.
		/// </summary>
		WeakReference? weak_implementor_AddItemLoadListener;
		/// <summary>
		/// Adding a handler goes through EventHelper. It reuses the implementor held in the weak
		/// reference, or creates one with __CreateIItemLoadListenerImplementor and registers it via
		/// AddItemLoadListener, then adds the handler to OnItemLoadHandler.
		/// </summary>
		public event EventHandler<SingleControllerPlaylist.ItemLoadEventArgs> ItemLoad {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Solralor.Android.Player.SingleControllerPlaylist.IItemLoadListener, Com.Solralor.Android.Player.SingleControllerPlaylist.IItemLoadListenerImplementor>(
					ref weak_implementor_AddItemLoadListener,
					__CreateIItemLoadListenerImplementor,
					AddItemLoadListener,
					__h => __h.OnItemLoadHandler += value
				);
			}
			// Detaches the handler. Once __IsEmpty reports that neither load nor unload handlers
			// remain, the implementor is unregistered through RemoveItemLoadListener.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Solralor.Android.Player.SingleControllerPlaylist.IItemLoadListener, Com.Solralor.Android.Player.SingleControllerPlaylist.IItemLoadListenerImplementor>(
					ref weak_implementor_AddItemLoadListener,
					Com.Solralor.Android.Player.SingleControllerPlaylist.IItemLoadListenerImplementor.__IsEmpty,
					RemoveItemLoadListener,
					__h => __h.OnItemLoadHandler -= value
				);
			}
		}

		/// <summary>
		/// Shares the weak reference and the implementor with ItemLoad. Subscribing to both events
		/// uses one Java listener, and removing every ItemLoad handler keeps that listener
		/// registered while ItemUnload still has handlers.
		/// </summary>
		public event EventHandler<SingleControllerPlaylist.ItemUnloadEventArgs> ItemUnload {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Solralor.Android.Player.SingleControllerPlaylist.IItemLoadListener, Com.Solralor.Android.Player.SingleControllerPlaylist.IItemLoadListenerImplementor>(
					ref weak_implementor_AddItemLoadListener,
					__CreateIItemLoadListenerImplementor,
					AddItemLoadListener,
					__h => __h.OnItemUnloadHandler += value
				);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Solralor.Android.Player.SingleControllerPlaylist.IItemLoadListener, Com.Solralor.Android.Player.SingleControllerPlaylist.IItemLoadListenerImplementor>(
					ref weak_implementor_AddItemLoadListener,
					Com.Solralor.Android.Player.SingleControllerPlaylist.IItemLoadListenerImplementor.__IsEmpty,
					RemoveItemLoadListener,
					__h => __h.OnItemUnloadHandler -= value
				);
			}
		}

		/// <summary>
		/// Factory passed to EventHelper. It hands this to the implementor, so event handlers
		/// receive the playlist as their sender.
		/// </summary>
		global::Com.Solralor.Android.Player.SingleControllerPlaylist.IItemLoadListenerImplementor __CreateIItemLoadListenerImplementor ()
		{
			return new global::Com.Solralor.Android.Player.SingleControllerPlaylist.IItemLoadListenerImplementor (this);
		}

		/// <summary>
		/// Forwards any IItemLoadListener to Java. The cast requires the listener to derive from
		/// Java.Lang.Object; otherwise it throws InvalidCastException before the call is made.
		/// </summary>
		[Register ("addItemLoadListener", "(Lcom/solralor/android/player/SingleControllerPlaylist$ItemLoadListener;)V", "GetAddItemLoadListener_Lcom_solralor_android_player_SingleControllerPlaylist_ItemLoadListener_Handler")]
		public virtual unsafe void AddItemLoadListener (global::Com.Solralor.Android.Player.SingleControllerPlaylist.IItemLoadListener? listener)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addItemLoadListener.(Lcom/solralor/android/player/SingleControllerPlaylist$ItemLoadListener;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		static Delegate? cb_addPlaylistListener_Lcom_solralor_android_player_SingleControllerPlaylist_PlaylistListener_;
#pragma warning disable 0169
		static Delegate GetAddPlaylistListener_Lcom_solralor_android_player_SingleControllerPlaylist_PlaylistListener_Handler ()
		{
			if (cb_addPlaylistListener_Lcom_solralor_android_player_SingleControllerPlaylist_PlaylistListener_ == null)
				cb_addPlaylistListener_Lcom_solralor_android_player_SingleControllerPlaylist_PlaylistListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddPlaylistListener_Lcom_solralor_android_player_SingleControllerPlaylist_PlaylistListener_);
			return cb_addPlaylistListener_Lcom_solralor_android_player_SingleControllerPlaylist_PlaylistListener_;
		}

		/// <summary>
		/// Callback for addPlaylistListener. The listener is wrapped through IPlaylistListener
		/// before the possibly overridden method runs.
		/// </summary>
		static void n_AddPlaylistListener_Lcom_solralor_android_player_SingleControllerPlaylist_PlaylistListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_playlistListener)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.SingleControllerPlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var playlistListener = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.SingleControllerPlaylist.IPlaylistListener> (native_playlistListener, JniHandleOwnership.DoNotTransfer)!;
			__this.AddPlaylistListener (playlistListener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same role as weak_implementor_AddItemLoadListener, here for the ItemChange and
		/// PlaylistEnded events.
		/// </summary>
		WeakReference? weak_implementor_AddPlaylistListener;
		/// <summary>
		/// Attaches to OnItemChangeHandler on the shared playlist-listener implementor, creating
		/// and registering it through AddPlaylistListener when there is none.
		/// </summary>
		public event EventHandler<SingleControllerPlaylist.ItemChangeEventArgs> ItemChange {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Solralor.Android.Player.SingleControllerPlaylist.IPlaylistListener, Com.Solralor.Android.Player.SingleControllerPlaylist.IPlaylistListenerImplementor>(
					ref weak_implementor_AddPlaylistListener,
					__CreateIPlaylistListenerImplementor,
					AddPlaylistListener,
					__h => __h.OnItemChangeHandler += value
				);
			}
			// Removes the handler, and unregisters the implementor only when PlaylistEnded has no
			// handlers left either.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Solralor.Android.Player.SingleControllerPlaylist.IPlaylistListener, Com.Solralor.Android.Player.SingleControllerPlaylist.IPlaylistListenerImplementor>(
					ref weak_implementor_AddPlaylistListener,
					Com.Solralor.Android.Player.SingleControllerPlaylist.IPlaylistListenerImplementor.__IsEmpty,
					RemovePlaylistListener,
					__h => __h.OnItemChangeHandler -= value
				);
			}
		}

		/// <summary>
		/// Plain EventHandler, because onPlaylistEnded carries no data. It shares the implementor
		/// and the weak reference with ItemChange.
		/// </summary>
		public event EventHandler PlaylistEnded {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Solralor.Android.Player.SingleControllerPlaylist.IPlaylistListener, Com.Solralor.Android.Player.SingleControllerPlaylist.IPlaylistListenerImplementor>(
					ref weak_implementor_AddPlaylistListener,
					__CreateIPlaylistListenerImplementor,
					AddPlaylistListener,
					__h => __h.OnPlaylistEndedHandler += value
				);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Solralor.Android.Player.SingleControllerPlaylist.IPlaylistListener, Com.Solralor.Android.Player.SingleControllerPlaylist.IPlaylistListenerImplementor>(
					ref weak_implementor_AddPlaylistListener,
					Com.Solralor.Android.Player.SingleControllerPlaylist.IPlaylistListenerImplementor.__IsEmpty,
					RemovePlaylistListener,
					__h => __h.OnPlaylistEndedHandler -= value
				);
			}
		}

		/// <summary>
		/// Factory for the playlist-listener implementor. The sender is again this playlist.
		/// </summary>
		global::Com.Solralor.Android.Player.SingleControllerPlaylist.IPlaylistListenerImplementor __CreateIPlaylistListenerImplementor ()
		{
			return new global::Com.Solralor.Android.Player.SingleControllerPlaylist.IPlaylistListenerImplementor (this);
		}

		/// <summary>
		/// Registers a PlaylistListener with Java. The constructor accepts one too, and the events
		/// above register their own implementor through this same method.
		/// </summary>
		[Register ("addPlaylistListener", "(Lcom/solralor/android/player/SingleControllerPlaylist$PlaylistListener;)V", "GetAddPlaylistListener_Lcom_solralor_android_player_SingleControllerPlaylist_PlaylistListener_Handler")]
		public virtual unsafe void AddPlaylistListener (global::Com.Solralor.Android.Player.SingleControllerPlaylist.IPlaylistListener? playlistListener)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (playlistListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) playlistListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addPlaylistListener.(Lcom/solralor/android/player/SingleControllerPlaylist$PlaylistListener;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (playlistListener);
			}
		}

		static Delegate? cb_getPlayerConfig_Lcom_solralor_android_player_PlayerConfig_;
#pragma warning disable 0169
		static Delegate GetGetPlayerConfig_Lcom_solralor_android_player_PlayerConfig_Handler ()
		{
			if (cb_getPlayerConfig_Lcom_solralor_android_player_PlayerConfig_ == null)
				cb_getPlayerConfig_Lcom_solralor_android_player_PlayerConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetPlayerConfig_Lcom_solralor_android_player_PlayerConfig_);
			return cb_getPlayerConfig_Lcom_solralor_android_player_PlayerConfig_;
		}

		/// <summary>
		/// Round trip: the Java argument is wrapped for the managed override, and the managed
		/// result is turned back into a fresh local reference.
		/// </summary>
		static IntPtr n_GetPlayerConfig_Lcom_solralor_android_player_PlayerConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.SingleControllerPlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var config = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerConfig> (native_config, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetPlayerConfig (config));
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes config to Java getPlayerConfig and wraps the PlayerConfig it returns; the result
		/// is null when Java returns null.
		/// </summary>
		[Register ("getPlayerConfig", "(Lcom/solralor/android/player/PlayerConfig;)Lcom/solralor/android/player/PlayerConfig;", "GetGetPlayerConfig_Lcom_solralor_android_player_PlayerConfig_Handler")]
		public virtual unsafe global::Com.Solralor.Android.Player.PlayerConfig? GetPlayerConfig (global::Com.Solralor.Android.Player.PlayerConfig? config)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				// The call returns an object reference, so InvokeVirtualObjectMethod is used
				// rather than the void or int variants.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getPlayerConfig.(Lcom/solralor/android/player/PlayerConfig;)Lcom/solralor/android/player/PlayerConfig;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (config);
			}
		}

		static Delegate? cb_nextItem;
#pragma warning disable 0169
		static Delegate GetNextItemHandler ()
		{
			if (cb_nextItem == null)
				cb_nextItem = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_NextItem);
			return cb_nextItem;
		}

		/// <summary>
		/// Callback for nextItem. A null result from the override reaches Java as a zero handle.
		/// </summary>
		static IntPtr n_NextItem (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.SingleControllerPlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.NextItem ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Invokes Java nextItem with no arguments, so null stands in place of an argument buffer,
		/// and wraps the returned PlayerConfig.
		/// </summary>
		[Register ("nextItem", "()Lcom/solralor/android/player/PlayerConfig;", "GetNextItemHandler")]
		public virtual unsafe global::Com.Solralor.Android.Player.PlayerConfig? NextItem ()
		{
			const string __id = "nextItem.()Lcom/solralor/android/player/PlayerConfig;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_onItemLoaded_Lcom_solralor_android_player_PlayerConfig_;
#pragma warning disable 0169
		static Delegate GetOnItemLoaded_Lcom_solralor_android_player_PlayerConfig_Handler ()
		{
			if (cb_onItemLoaded_Lcom_solralor_android_player_PlayerConfig_ == null)
				cb_onItemLoaded_Lcom_solralor_android_player_PlayerConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnItemLoaded_Lcom_solralor_android_player_PlayerConfig_);
			return cb_onItemLoaded_Lcom_solralor_android_player_PlayerConfig_;
		}

		/// <summary>
		/// Java calls to onItemLoaded on a managed subclass arrive here and reach the protected
		/// override.
		/// </summary>
		static void n_OnItemLoaded_Lcom_solralor_android_player_PlayerConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_playerConfig)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.SingleControllerPlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var playerConfig = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerConfig> (native_playerConfig, JniHandleOwnership.DoNotTransfer)!;
			__this.OnItemLoaded (playerConfig);
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected hook. A managed subclass can override it to observe onItemLoaded, and the base
		/// implementation forwards to the Java method.
		/// </summary>
		[Register ("onItemLoaded", "(Lcom/solralor/android/player/PlayerConfig;)V", "GetOnItemLoaded_Lcom_solralor_android_player_PlayerConfig_Handler")]
		protected virtual unsafe void OnItemLoaded (global::Com.Solralor.Android.Player.PlayerConfig? playerConfig)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (playerConfig == null ? IntPtr.Zero : ((global::Java.Lang.Object) playerConfig).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onItemLoaded.(Lcom/solralor/android/player/PlayerConfig;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (playerConfig);
			}
		}

		static Delegate? cb_onItemUnloaded_Lcom_solralor_android_player_PlayerConfig_;
#pragma warning disable 0169
		static Delegate GetOnItemUnloaded_Lcom_solralor_android_player_PlayerConfig_Handler ()
		{
			if (cb_onItemUnloaded_Lcom_solralor_android_player_PlayerConfig_ == null)
				cb_onItemUnloaded_Lcom_solralor_android_player_PlayerConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnItemUnloaded_Lcom_solralor_android_player_PlayerConfig_);
			return cb_onItemUnloaded_Lcom_solralor_android_player_PlayerConfig_;
		}

		/// <summary>
		/// Callback counterpart for onItemUnloaded, with the same wrapping of the PlayerConfig
		/// argument.
		/// </summary>
		static void n_OnItemUnloaded_Lcom_solralor_android_player_PlayerConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_playerConfig)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.SingleControllerPlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var playerConfig = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerConfig> (native_playerConfig, JniHandleOwnership.DoNotTransfer)!;
			__this.OnItemUnloaded (playerConfig);
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected hook for onItemUnloaded that forwards to Java unless it is overridden.
		/// </summary>
		[Register ("onItemUnloaded", "(Lcom/solralor/android/player/PlayerConfig;)V", "GetOnItemUnloaded_Lcom_solralor_android_player_PlayerConfig_Handler")]
		protected virtual unsafe void OnItemUnloaded (global::Com.Solralor.Android.Player.PlayerConfig? playerConfig)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (playerConfig == null ? IntPtr.Zero : ((global::Java.Lang.Object) playerConfig).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onItemUnloaded.(Lcom/solralor/android/player/PlayerConfig;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (playerConfig);
			}
		}

		static Delegate? cb_open_arrayLandroid_os_Parcelable_;
#pragma warning disable 0169
		static Delegate GetOpen_arrayLandroid_os_Parcelable_Handler ()
		{
			if (cb_open_arrayLandroid_os_Parcelable_ == null)
				cb_open_arrayLandroid_os_Parcelable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Open_arrayLandroid_os_Parcelable_);
			return cb_open_arrayLandroid_os_Parcelable_;
		}

		/// <summary>
		/// Java passes an array. GetArray builds a managed IParcelable array from it, the override
		/// runs, and CopyArray then writes the managed elements back into the Java array.
		/// </summary>
		static void n_Open_arrayLandroid_os_Parcelable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_playerConfigs)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.SingleControllerPlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer, because the array reference belongs to the JNI frame; the managed
			// array holds its own element wrappers.
			var playerConfigs = (global::Android.OS.IParcelable[]?) global::Android.Runtime.JNIEnv.GetArray (native_playerConfigs, JniHandleOwnership.DoNotTransfer, typeof (global::Android.OS.IParcelable));
			__this.Open (playerConfigs);
			// Copy-back happens only when an array exists. With a null Java array, there is
			// nothing to update.
			if (playerConfigs != null)
				global::Android.Runtime.JNIEnv.CopyArray (playerConfigs, native_playerConfigs);
		}
#pragma warning restore 0169

		/// <summary>
		/// Builds a Java array from the managed items, calls Java open, and in finally copies the
		/// Java elements back so the caller sees any replaced entries. Calling Open() with no items
		/// passes an empty array through params.
		/// </summary>
		[Register ("open", "([Landroid/os/Parcelable;)V", "GetOpen_arrayLandroid_os_Parcelable_Handler")]
		public virtual unsafe void Open (params global::Android.OS.IParcelable[]? playerConfigs)
		{
			// Created before the try, so the finally block can always refer to this local
			// reference.
			var native_playerConfigs = global::Android.Runtime.JNIEnv.NewArray (playerConfigs);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_playerConfigs);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("open.([Landroid/os/Parcelable;)V", this, __args);
			} finally {
				// Both the copy-back and the release are guarded by the managed array being
				// non-null; with a null array, there is no native array to free.
				if (playerConfigs != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_playerConfigs, playerConfigs);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_playerConfigs);
				}
				global::System.GC.KeepAlive (playerConfigs);
			}
		}

		static Delegate? cb_open_IarrayLandroid_os_Parcelable_;
#pragma warning disable 0169
		static Delegate GetOpen_IarrayLandroid_os_Parcelable_Handler ()
		{
			if (cb_open_IarrayLandroid_os_Parcelable_ == null)
				cb_open_IarrayLandroid_os_Parcelable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_Open_IarrayLandroid_os_Parcelable_);
			return cb_open_IarrayLandroid_os_Parcelable_;
		}

		/// <summary>
		/// Callback for open(int, Parcelable[]). startIndex arrives as a plain int, and the array
		/// gets the same copy-back treatment as the one-argument form.
		/// </summary>
		static void n_Open_IarrayLandroid_os_Parcelable_ (IntPtr jnienv, IntPtr native__this, int startIndex, IntPtr native_playerConfigs)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.SingleControllerPlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var playerConfigs = (global::Android.OS.IParcelable[]?) global::Android.Runtime.JNIEnv.GetArray (native_playerConfigs, JniHandleOwnership.DoNotTransfer, typeof (global::Android.OS.IParcelable));
			__this.Open (startIndex, playerConfigs);
			if (playerConfigs != null)
				global::Android.Runtime.JNIEnv.CopyArray (playerConfigs, native_playerConfigs);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same array round trip as Open(params), with startIndex placed ahead of it in slot 0.
		/// startIndex is passed as given, without a bounds check here.
		/// </summary>
		[Register ("open", "(I[Landroid/os/Parcelable;)V", "GetOpen_IarrayLandroid_os_Parcelable_Handler")]
		public virtual unsafe void Open (int startIndex, params global::Android.OS.IParcelable[]? playerConfigs)
		{
			var native_playerConfigs = global::Android.Runtime.JNIEnv.NewArray (playerConfigs);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (startIndex);
				__args [1] = new JniArgumentValue (native_playerConfigs);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("open.(I[Landroid/os/Parcelable;)V", this, __args);
			} finally {
				if (playerConfigs != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_playerConfigs, playerConfigs);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_playerConfigs);
				}
				global::System.GC.KeepAlive (playerConfigs);
			}
		}

		static Delegate? cb_open_ILjava_util_List_;
#pragma warning disable 0169
		static Delegate GetOpen_ILjava_util_List_Handler ()
		{
			if (cb_open_ILjava_util_List_ == null)
				cb_open_ILjava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_Open_ILjava_util_List_);
			return cb_open_ILjava_util_List_;
		}

		/// <summary>
		/// JavaList wraps the incoming java.util.List. Unlike the array callbacks, no copy-back
		/// step follows.
		/// </summary>
		static void n_Open_ILjava_util_List_ (IntPtr jnienv, IntPtr native__this, int startIndex, IntPtr native_playerConfigs)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.SingleControllerPlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var playerConfigs = global::Android.Runtime.JavaList<global::Android.OS.IParcelable>.FromJniHandle (native_playerConfigs, JniHandleOwnership.DoNotTransfer)!;
			__this.Open (startIndex, playerConfigs);
		}
#pragma warning restore 0169

		/// <summary>
		/// Converts the managed list to a Java list local reference. That reference is always
		/// deleted in finally, even when the Java call throws.
		/// </summary>
		[Register ("open", "(ILjava/util/List;)V", "GetOpen_ILjava_util_List_Handler")]
		public virtual unsafe void Open (int startIndex, global::System.Collections.Generic.IList<global::Android.OS.IParcelable>? playerConfigs)
		{
			var native_playerConfigs = global::Android.Runtime.JavaList<global::Android.OS.IParcelable>.ToLocalJniHandle (playerConfigs);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (startIndex);
				__args [1] = new JniArgumentValue (native_playerConfigs);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("open.(ILjava/util/List;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_playerConfigs);
				global::System.GC.KeepAlive (playerConfigs);
			}
		}

		static Delegate? cb_open_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetOpen_Ljava_util_List_Handler ()
		{
			if (cb_open_Ljava_util_List_ == null)
				cb_open_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Open_Ljava_util_List_);
			return cb_open_Ljava_util_List_;
		}

		/// <summary>
		/// Callback for open(List) without a start index.
		/// </summary>
		static void n_Open_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_playerConfigs)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.SingleControllerPlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var playerConfigs = global::Android.Runtime.JavaList<global::Android.OS.IParcelable>.FromJniHandle (native_playerConfigs, JniHandleOwnership.DoNotTransfer)!;
			__this.Open (playerConfigs);
		}
#pragma warning restore 0169

		/// <summary>
		/// List overload without a start index. The release pattern matches Open(int, IList).
		/// </summary>
		[Register ("open", "(Ljava/util/List;)V", "GetOpen_Ljava_util_List_Handler")]
		public virtual unsafe void Open (global::System.Collections.Generic.IList<global::Android.OS.IParcelable>? playerConfigs)
		{
			var native_playerConfigs = global::Android.Runtime.JavaList<global::Android.OS.IParcelable>.ToLocalJniHandle (playerConfigs);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_playerConfigs);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("open.(Ljava/util/List;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_playerConfigs);
				global::System.GC.KeepAlive (playerConfigs);
			}
		}

		static Delegate? cb_playItem_I;
#pragma warning disable 0169
		static Delegate GetPlayItem_IHandler ()
		{
			if (cb_playItem_I == null)
				cb_playItem_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_PlayItem_I);
			return cb_playItem_I;
		}

		/// <summary>
		/// Callback for playItem(int); the returned PlayerConfig becomes a local reference for
		/// Java.
		/// </summary>
		static IntPtr n_PlayItem_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.SingleControllerPlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PlayItem (index));
		}
#pragma warning restore 0169

		/// <summary>
		/// No try/finally or KeepAlive is needed here, because the only argument is an int and
		/// there is no managed wrapper to keep reachable.
		/// </summary>
		[Register ("playItem", "(I)Lcom/solralor/android/player/PlayerConfig;", "GetPlayItem_IHandler")]
		public virtual unsafe global::Com.Solralor.Android.Player.PlayerConfig? PlayItem (int index)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("playItem.(I)Lcom/solralor/android/player/PlayerConfig;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_playItem_IJ;
#pragma warning disable 0169
		static Delegate GetPlayItem_IJHandler ()
		{
			if (cb_playItem_IJ == null)
				cb_playItem_IJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIJ_L) n_PlayItem_IJ);
			return cb_playItem_IJ;
		}

		/// <summary>
		/// Callback for playItem(int, long). Both primitives are forwarded unchanged.
		/// </summary>
		static IntPtr n_PlayItem_IJ (IntPtr jnienv, IntPtr native__this, int index, long positionInPeriodUs)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.SingleControllerPlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PlayItem (index, positionInPeriodUs));
		}
#pragma warning restore 0169

		/// <summary>
		/// The long goes as a jlong in slot 1, matching the J in (IJ). It is passed without
		/// conversion, in whatever unit the Java method expects.
		/// </summary>
		[Register ("playItem", "(IJ)Lcom/solralor/android/player/PlayerConfig;", "GetPlayItem_IJHandler")]
		public virtual unsafe global::Com.Solralor.Android.Player.PlayerConfig? PlayItem (int index, long positionInPeriodUs)
		{
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (index);
			__args [1] = new JniArgumentValue (positionInPeriodUs);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("playItem.(IJ)Lcom/solralor/android/player/PlayerConfig;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_previousItem;
#pragma warning disable 0169
		static Delegate GetPreviousItemHandler ()
		{
			if (cb_previousItem == null)
				cb_previousItem = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_PreviousItem);
			return cb_previousItem;
		}

		/// <summary>
		/// Callback for the no-argument previousItem.
		/// </summary>
		static IntPtr n_PreviousItem (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.SingleControllerPlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PreviousItem ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Invokes the no-argument Java previousItem and wraps its result.
		/// </summary>
		[Register ("previousItem", "()Lcom/solralor/android/player/PlayerConfig;", "GetPreviousItemHandler")]
		public virtual unsafe global::Com.Solralor.Android.Player.PlayerConfig? PreviousItem ()
		{
			const string __id = "previousItem.()Lcom/solralor/android/player/PlayerConfig;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_previousItem_J;
#pragma warning disable 0169
		static Delegate GetPreviousItem_JHandler ()
		{
			if (cb_previousItem_J == null)
				cb_previousItem_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_PreviousItem_J);
			return cb_previousItem_J;
		}

		static IntPtr n_PreviousItem_J (IntPtr jnienv, IntPtr native__this, long positionMs)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.SingleControllerPlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PreviousItem (positionMs));
		}
#pragma warning restore 0169

		/// <summary>
		/// The J signature selects Java previousItem(long) rather than the no-argument form.
		/// positionMs travels as a jlong.
		/// </summary>
		[Register ("previousItem", "(J)Lcom/solralor/android/player/PlayerConfig;", "GetPreviousItem_JHandler")]
		public virtual unsafe global::Com.Solralor.Android.Player.PlayerConfig? PreviousItem (long positionMs)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (positionMs);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("previousItem.(J)Lcom/solralor/android/player/PlayerConfig;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_removeItem_Lcom_solralor_android_player_PlayerConfig_;
#pragma warning disable 0169
		static Delegate GetRemoveItem_Lcom_solralor_android_player_PlayerConfig_Handler ()
		{
			if (cb_removeItem_Lcom_solralor_android_player_PlayerConfig_ == null)
				cb_removeItem_Lcom_solralor_android_player_PlayerConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveItem_Lcom_solralor_android_player_PlayerConfig_);
			return cb_removeItem_Lcom_solralor_android_player_PlayerConfig_;
		}

		/// <summary>
		/// Callback for removeItem; it wraps the config and calls the possibly overridden
		/// RemoveItem.
		/// </summary>
		static void n_RemoveItem_Lcom_solralor_android_player_PlayerConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.SingleControllerPlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var config = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerConfig> (native_config, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveItem (config);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java removeItem by handle. A config that is not in the playlist, or null, is
		/// passed on just the same.
		/// </summary>
		[Register ("removeItem", "(Lcom/solralor/android/player/PlayerConfig;)V", "GetRemoveItem_Lcom_solralor_android_player_PlayerConfig_Handler")]
		public virtual unsafe void RemoveItem (global::Com.Solralor.Android.Player.PlayerConfig? config)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeItem.(Lcom/solralor/android/player/PlayerConfig;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (config);
			}
		}

		static Delegate? cb_removeItemLoadListener_Lcom_solralor_android_player_SingleControllerPlaylist_ItemLoadListener_;
#pragma warning disable 0169
		static Delegate GetRemoveItemLoadListener_Lcom_solralor_android_player_SingleControllerPlaylist_ItemLoadListener_Handler ()
		{
			if (cb_removeItemLoadListener_Lcom_solralor_android_player_SingleControllerPlaylist_ItemLoadListener_ == null)
				cb_removeItemLoadListener_Lcom_solralor_android_player_SingleControllerPlaylist_ItemLoadListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveItemLoadListener_Lcom_solralor_android_player_SingleControllerPlaylist_ItemLoadListener_);
			return cb_removeItemLoadListener_Lcom_solralor_android_player_SingleControllerPlaylist_ItemLoadListener_;
		}

		/// <summary>
		/// Callback for removeItemLoadListener, wrapping the Java listener through the interface.
		/// </summary>
		static void n_RemoveItemLoadListener_Lcom_solralor_android_player_SingleControllerPlaylist_ItemLoadListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.SingleControllerPlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.SingleControllerPlaylist.IItemLoadListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveItemLoadListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Unregisters a load listener by handle. The ItemLoad and ItemUnload removers call it
		/// automatically once both have no handlers left.
		/// </summary>
		[Register ("removeItemLoadListener", "(Lcom/solralor/android/player/SingleControllerPlaylist$ItemLoadListener;)V", "GetRemoveItemLoadListener_Lcom_solralor_android_player_SingleControllerPlaylist_ItemLoadListener_Handler")]
		public virtual unsafe void RemoveItemLoadListener (global::Com.Solralor.Android.Player.SingleControllerPlaylist.IItemLoadListener? listener)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeItemLoadListener.(Lcom/solralor/android/player/SingleControllerPlaylist$ItemLoadListener;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		static Delegate? cb_removePlaylistListener_Lcom_solralor_android_player_SingleControllerPlaylist_PlaylistListener_;
#pragma warning disable 0169
		static Delegate GetRemovePlaylistListener_Lcom_solralor_android_player_SingleControllerPlaylist_PlaylistListener_Handler ()
		{
			if (cb_removePlaylistListener_Lcom_solralor_android_player_SingleControllerPlaylist_PlaylistListener_ == null)
				cb_removePlaylistListener_Lcom_solralor_android_player_SingleControllerPlaylist_PlaylistListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemovePlaylistListener_Lcom_solralor_android_player_SingleControllerPlaylist_PlaylistListener_);
			return cb_removePlaylistListener_Lcom_solralor_android_player_SingleControllerPlaylist_PlaylistListener_;
		}

		/// <summary>
		/// Callback for removePlaylistListener.
		/// </summary>
		static void n_RemovePlaylistListener_Lcom_solralor_android_player_SingleControllerPlaylist_PlaylistListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_playlistListener)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.SingleControllerPlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var playlistListener = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.SingleControllerPlaylist.IPlaylistListener> (native_playlistListener, JniHandleOwnership.DoNotTransfer)!;
			__this.RemovePlaylistListener (playlistListener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Unregisters a playlist listener by handle. The ItemChange and PlaylistEnded removers
		/// reach it once both are empty.
		/// </summary>
		[Register ("removePlaylistListener", "(Lcom/solralor/android/player/SingleControllerPlaylist$PlaylistListener;)V", "GetRemovePlaylistListener_Lcom_solralor_android_player_SingleControllerPlaylist_PlaylistListener_Handler")]
		public virtual unsafe void RemovePlaylistListener (global::Com.Solralor.Android.Player.SingleControllerPlaylist.IPlaylistListener? playlistListener)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (playlistListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) playlistListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removePlaylistListener.(Lcom/solralor/android/player/SingleControllerPlaylist$PlaylistListener;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (playlistListener);
			}
		}

		static Delegate? cb_setInitialDrmConfiguration_Lcom_solralor_android_drm_DrmConfiguration_;
#pragma warning disable 0169
		static Delegate GetSetInitialDrmConfiguration_Lcom_solralor_android_drm_DrmConfiguration_Handler ()
		{
			if (cb_setInitialDrmConfiguration_Lcom_solralor_android_drm_DrmConfiguration_ == null)
				cb_setInitialDrmConfiguration_Lcom_solralor_android_drm_DrmConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetInitialDrmConfiguration_Lcom_solralor_android_drm_DrmConfiguration_);
			return cb_setInitialDrmConfiguration_Lcom_solralor_android_drm_DrmConfiguration_;
		}

		/// <summary>
		/// Callback for setInitialDrmConfiguration, wrapping the Java DrmConfiguration.
		/// </summary>
		static void n_SetInitialDrmConfiguration_Lcom_solralor_android_drm_DrmConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_drmConfiguration)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.SingleControllerPlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var drmConfiguration = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.DrmConfiguration> (native_drmConfiguration, JniHandleOwnership.DoNotTransfer)!;
			__this.SetInitialDrmConfiguration (drmConfiguration);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the DrmConfiguration handle to Java, or a zero handle for null.
		/// </summary>
		[Register ("setInitialDrmConfiguration", "(Lcom/solralor/android/drm/DrmConfiguration;)V", "GetSetInitialDrmConfiguration_Lcom_solralor_android_drm_DrmConfiguration_Handler")]
		public virtual unsafe void SetInitialDrmConfiguration (global::Com.Solralor.Android.Drm.DrmConfiguration? drmConfiguration)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (drmConfiguration == null ? IntPtr.Zero : ((global::Java.Lang.Object) drmConfiguration).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setInitialDrmConfiguration.(Lcom/solralor/android/drm/DrmConfiguration;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (drmConfiguration);
			}
		}

		static Delegate? cb_setWrapAroundPlaylistEdges_Z;
#pragma warning disable 0169
		static Delegate GetSetWrapAroundPlaylistEdges_ZHandler ()
		{
			if (cb_setWrapAroundPlaylistEdges_Z == null)
				cb_setWrapAroundPlaylistEdges_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetWrapAroundPlaylistEdges_Z);
			return cb_setWrapAroundPlaylistEdges_Z;
		}

		/// <summary>
		/// Callback for setWrapAroundPlaylistEdges; the jboolean arrives already converted to bool.
		/// </summary>
		static void n_SetWrapAroundPlaylistEdges_Z (IntPtr jnienv, IntPtr native__this, bool wrapPlaylist)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.SingleControllerPlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetWrapAroundPlaylistEdges (wrapPlaylist);
		}
#pragma warning restore 0169

		/// <summary>
		/// The bool is sent as a jboolean. This class binds no getter for the setting, so it cannot
		/// be read back through it.
		/// </summary>
		[Register ("setWrapAroundPlaylistEdges", "(Z)V", "GetSetWrapAroundPlaylistEdges_ZHandler")]
		public virtual unsafe void SetWrapAroundPlaylistEdges (bool wrapPlaylist)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (wrapPlaylist);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setWrapAroundPlaylistEdges.(Z)V", this, __args);
		}

		static Delegate? cb_swap_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerConfig_;
#pragma warning disable 0169
		static Delegate GetSwap_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerConfig_Handler ()
		{
			if (cb_swap_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerConfig_ == null)
				cb_swap_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Swap_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerConfig_);
			return cb_swap_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerConfig_;
		}

		/// <summary>
		/// Wraps both Java PlayerConfig arguments before calling the possibly overridden Swap.
		/// </summary>
		static void n_Swap_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_playerConfig1, IntPtr native_playerConfig2)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.SingleControllerPlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var playerConfig1 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerConfig> (native_playerConfig1, JniHandleOwnership.DoNotTransfer)!;
			var playerConfig2 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerConfig> (native_playerConfig2, JniHandleOwnership.DoNotTransfer)!;
			__this.Swap (playerConfig1, playerConfig2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes both configs by handle, in argument order, and keeps both alive until the call
		/// returns. Passing the same object twice, or null, is left to Java.
		/// </summary>
		[Register ("swap", "(Lcom/solralor/android/player/PlayerConfig;Lcom/solralor/android/player/PlayerConfig;)V", "GetSwap_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerConfig_Handler")]
		public virtual unsafe void Swap (global::Com.Solralor.Android.Player.PlayerConfig? playerConfig1, global::Com.Solralor.Android.Player.PlayerConfig? playerConfig2)
		{
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (playerConfig1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) playerConfig1).Handle);
				__args [1] = new JniArgumentValue (playerConfig2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) playerConfig2).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("swap.(Lcom/solralor/android/player/PlayerConfig;Lcom/solralor/android/player/PlayerConfig;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (playerConfig1);
				global::System.GC.KeepAlive (playerConfig2);
			}
		}

		/// <summary>
		/// Managed base for subclassing the Java abstract PlaylistListener. A C# subclass gets its
		/// own Java peer, and its overrides of OnItemChange or OnPlaylistEnded receive Java's calls
		/// through the n_ callbacks.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "XAPeerMembers captures the 'this' type T such that JNI usage causes T and BaseType to always be rooted")]
		[global::Android.Runtime.Register ("com/solralor/android/player/SingleControllerPlaylist$AbstractPlaylistListener", DoNotGenerateAcw=true)]
		public abstract class AbstractPlaylistListener : global::Java.Lang.Object, global::Com.Solralor.Android.Player.SingleControllerPlaylist.IPlaylistListener {
			/// <summary>
			/// JNI class handle of the abstract listener class, taken from this nested type's own
			/// member table rather than from the playlist's.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "XAPeerMembers captures the 'this' type T such that JNI usage causes T and BaseType to always be rooted")]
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
			/// Wraps an existing Java listener object; used by the runtime and by
			/// AbstractPlaylistListenerInvoker.
			/// </summary>
			protected AbstractPlaylistListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Member table for the abstract listener class. Method IDs for onItemChange and
			/// onPlaylistEnded are cached here.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/solralor/android/player/SingleControllerPlaylist$AbstractPlaylistListener", typeof (AbstractPlaylistListener));

			/// <summary>
			/// No-argument constructor, so null is passed for the argument buffer and nothing needs
			/// keeping alive. The zero-handle check again skips creation when Java is activating an
			/// existing instance.
			/// </summary>
			[Register (".ctor", "()V", "")]
			public unsafe AbstractPlaylistListener () : base (
				IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					// For a managed subclass, the Java object is created for that subclass's type,
					// so its overrides receive Java's callbacks.
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			static Delegate? cb_onItemChange_Lcom_solralor_android_player_PlayerConfig_;
#pragma warning disable 0169
			static Delegate GetOnItemChange_Lcom_solralor_android_player_PlayerConfig_Handler ()
			{
				if (cb_onItemChange_Lcom_solralor_android_player_PlayerConfig_ == null)
					cb_onItemChange_Lcom_solralor_android_player_PlayerConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnItemChange_Lcom_solralor_android_player_PlayerConfig_);
				return cb_onItemChange_Lcom_solralor_android_player_PlayerConfig_;
			}

			/// <summary>
			/// Java calls onItemChange on a managed subclass through this callback, which wraps the
			/// config and dispatches to the override.
			/// </summary>
			static void n_OnItemChange_Lcom_solralor_android_player_PlayerConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.SingleControllerPlaylist.AbstractPlaylistListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var config = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerConfig> (native_config, JniHandleOwnership.DoNotTransfer)!;
				__this.OnItemChange (config);
			}
#pragma warning restore 0169

			/// <summary>
			/// Base implementation calls the Java onItemChange. An override that does not call base
			/// replaces that behavior entirely.
			/// </summary>
			[Register ("onItemChange", "(Lcom/solralor/android/player/PlayerConfig;)V", "GetOnItemChange_Lcom_solralor_android_player_PlayerConfig_Handler")]
			public virtual unsafe void OnItemChange (global::Com.Solralor.Android.Player.PlayerConfig? config)
			{
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("onItemChange.(Lcom/solralor/android/player/PlayerConfig;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (config);
				}
			}

			static Delegate? cb_onPlaylistEnded;
#pragma warning disable 0169
			static Delegate GetOnPlaylistEndedHandler ()
			{
				if (cb_onPlaylistEnded == null)
					cb_onPlaylistEnded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnPlaylistEnded);
				return cb_onPlaylistEnded;
			}

			/// <summary>
			/// Callback for onPlaylistEnded. There are no arguments to wrap.
			/// </summary>
			static void n_OnPlaylistEnded (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.SingleControllerPlaylist.AbstractPlaylistListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnPlaylistEnded ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Base implementation forwards to Java onPlaylistEnded.
			/// </summary>
			[Register ("onPlaylistEnded", "()V", "GetOnPlaylistEndedHandler")]
			public virtual unsafe void OnPlaylistEnded ()
			{
				const string __id = "onPlaylistEnded.()V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Concrete subclass that the runtime instantiates when a Java object of the abstract
		/// listener class reaches managed code without a managed subclass owning it. It adds no
		/// behavior, so both callbacks run the Java implementation.
		/// </summary>
		[global::Android.Runtime.Register ("com/solralor/android/player/SingleControllerPlaylist$AbstractPlaylistListener", DoNotGenerateAcw=true)]
		internal class AbstractPlaylistListenerInvoker : AbstractPlaylistListener {

			public AbstractPlaylistListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Binds the same Java class name to the invoker type, so ManagedPeerType reports the
			/// invoker for these wrappers.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/SingleControllerPlaylist$AbstractPlaylistListener", typeof (AbstractPlaylistListenerInvoker));
		}

		/// <summary>
		/// Event data for ItemLoad, carrying the PlayerConfig from onItemLoad as P0. It has no
		/// setter, so it cannot change after construction.
		/// </summary>
		public class ItemLoadEventArgs : global::System.EventArgs {

			public ItemLoadEventArgs (global::Com.Solralor.Android.Player.PlayerConfig? p0)
			{
				this.p0 = p0;
			}

			global::Com.Solralor.Android.Player.PlayerConfig? p0;
			public global::Com.Solralor.Android.Player.PlayerConfig? P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Managed view of the Java ItemLoadListener interface. The third Register argument names
		/// IItemLoadListenerInvoker, which wraps Java objects that implement the interface.
		/// </summary>
		[global::Android.Runtime.Register ("com/solralor/android/player/SingleControllerPlaylist$ItemLoadListener", "", "Com.Solralor.Android.Player.SingleControllerPlaylist/IItemLoadListenerInvoker")]
		public interface IItemLoadListener : IJavaObject, IJavaPeerable {

			/// <summary>
			/// The connector string points at a handler in IItemLoadListenerInvoker. That handler
			/// routes Java calls to managed implementations of the interface.
			/// </summary>
			[Register ("onItemLoad", "(Lcom/solralor/android/player/PlayerConfig;)V", "GetOnItemLoad_Lcom_solralor_android_player_PlayerConfig_Handler:Com.Solralor.Android.Player.SingleControllerPlaylist/IItemLoadListenerInvoker, SolraLor.Bindings")]
			void OnItemLoad (global::Com.Solralor.Android.Player.PlayerConfig? p0);

			[Register ("onItemUnload", "(Lcom/solralor/android/player/PlayerConfig;)V", "GetOnItemUnload_Lcom_solralor_android_player_PlayerConfig_Handler:Com.Solralor.Android.Player.SingleControllerPlaylist/IItemLoadListenerInvoker, SolraLor.Bindings")]
			void OnItemUnload (global::Com.Solralor.Android.Player.PlayerConfig? p0);

		}

		/// <summary>
		/// Wraps a Java object that implements ItemLoadListener, so managed code can call it
		/// through the interface. Each call is resolved against the wrapped object's own class and
		/// invoked virtually.
		/// </summary>
		[global::Android.Runtime.Register ("com/solralor/android/player/SingleControllerPlaylist$ItemLoadListener", DoNotGenerateAcw=true)]
		internal class IItemLoadListenerInvoker : global::Java.Lang.Object, IItemLoadListener {

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/SingleControllerPlaylist$ItemLoadListener", typeof (IItemLoadListenerInvoker));

			/// <summary>
			/// Global reference to the wrapped object's runtime class. This invoker owns it and
			/// releases it in Dispose, and the cached method IDs are resolved against it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Handle of the interface class itself, used only by Validate to check the incoming
			/// object.
			/// </summary>
			static IntPtr java_class_ref {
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
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Returns the managed object registered for a handle, deferring to
			/// Java.Lang.Object.GetObject with the interface type.
			/// </summary>
			public static new global::Com.Solralor.Android.Player.SingleControllerPlaylist.IItemLoadListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.SingleControllerPlaylist.IItemLoadListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes the handle. It throws InvalidCastException,
			/// naming the actual Java class, when the object does not implement ItemLoadListener.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.solralor.android.player.SingleControllerPlaylist.ItemLoadListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference once and zeroes the field, so a second Dispose
			/// does not free it again, and then lets the base release the object reference.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Gets the object's runtime class as a local reference and promotes it to a global
			/// reference that outlives this JNI frame. The local reference is then deleted so local
			/// references do not pile up.
			/// </summary>
			public IItemLoadListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate? cb_onItemLoad_Lcom_solralor_android_player_PlayerConfig_;
#pragma warning disable 0169
			static Delegate GetOnItemLoad_Lcom_solralor_android_player_PlayerConfig_Handler ()
			{
				if (cb_onItemLoad_Lcom_solralor_android_player_PlayerConfig_ == null)
					cb_onItemLoad_Lcom_solralor_android_player_PlayerConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnItemLoad_Lcom_solralor_android_player_PlayerConfig_);
				return cb_onItemLoad_Lcom_solralor_android_player_PlayerConfig_;
			}

			/// <summary>
			/// Entry point for Java calls on a managed IItemLoadListener implementation. p0 keeps
			/// its nullable type here, so a null from Java reaches OnItemLoad as null.
			/// </summary>
			static void n_OnItemLoad_Lcom_solralor_android_player_PlayerConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solralor.Android.Player.SingleControllerPlaylist.IItemLoadListener __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.SingleControllerPlaylist.IItemLoadListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Solralor.Android.Player.PlayerConfig? p0 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerConfig> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnItemLoad (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per invoker on first call. It is tied to class_ref, so it is looked
			/// up again only for a new invoker.
			/// </summary>
			IntPtr id_onItemLoad_Lcom_solralor_android_player_PlayerConfig_;
			/// <summary>
			/// Calls the Java method through the JNIEnv API with a JValue buffer holding p0's
			/// handle.
			/// </summary>
			public unsafe void OnItemLoad (global::Com.Solralor.Android.Player.PlayerConfig? p0)
			{
				if (id_onItemLoad_Lcom_solralor_android_player_PlayerConfig_ == IntPtr.Zero)
					id_onItemLoad_Lcom_solralor_android_player_PlayerConfig_ = JNIEnv.GetMethodID (class_ref, "onItemLoad", "(Lcom/solralor/android/player/PlayerConfig;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onItemLoad_Lcom_solralor_android_player_PlayerConfig_, __args);
			}

			static Delegate? cb_onItemUnload_Lcom_solralor_android_player_PlayerConfig_;
#pragma warning disable 0169
			static Delegate GetOnItemUnload_Lcom_solralor_android_player_PlayerConfig_Handler ()
			{
				if (cb_onItemUnload_Lcom_solralor_android_player_PlayerConfig_ == null)
					cb_onItemUnload_Lcom_solralor_android_player_PlayerConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnItemUnload_Lcom_solralor_android_player_PlayerConfig_);
				return cb_onItemUnload_Lcom_solralor_android_player_PlayerConfig_;
			}

			/// <summary>
			/// Callback for onItemUnload on a managed implementation, built like the load callback.
			/// </summary>
			static void n_OnItemUnload_Lcom_solralor_android_player_PlayerConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solralor.Android.Player.SingleControllerPlaylist.IItemLoadListener __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.SingleControllerPlaylist.IItemLoadListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Solralor.Android.Player.PlayerConfig? p0 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerConfig> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnItemUnload (p0);
			}
#pragma warning restore 0169

			IntPtr id_onItemUnload_Lcom_solralor_android_player_PlayerConfig_;
			/// <summary>
			/// Resolves onItemUnload lazily against the wrapped object's class and then calls it.
			/// </summary>
			public unsafe void OnItemUnload (global::Com.Solralor.Android.Player.PlayerConfig? p0)
			{
				if (id_onItemUnload_Lcom_solralor_android_player_PlayerConfig_ == IntPtr.Zero)
					id_onItemUnload_Lcom_solralor_android_player_PlayerConfig_ = JNIEnv.GetMethodID (class_ref, "onItemUnload", "(Lcom/solralor/android/player/PlayerConfig;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onItemUnload_Lcom_solralor_android_player_PlayerConfig_, __args);
			}

		}

		/// <summary>
		/// Event data for ItemUnload, holding the unloaded PlayerConfig as P0.
		/// </summary>
		public class ItemUnloadEventArgs : global::System.EventArgs {

			public ItemUnloadEventArgs (global::Com.Solralor.Android.Player.PlayerConfig? p0)
			{
				this.p0 = p0;
			}

			global::Com.Solralor.Android.Player.PlayerConfig? p0;
			public global::Com.Solralor.Android.Player.PlayerConfig? P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Java-visible object, registered under a mono/ package name so a Java class is emitted
		/// for it, that implements ItemLoadListener by raising its delegate fields. ItemLoad and
		/// ItemUnload add to and remove from those fields.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/solralor/android/player/SingleControllerPlaylist_ItemLoadListenerImplementor")]
		internal sealed class IItemLoadListenerImplementor : global::Java.Lang.Object, IItemLoadListener {
			/// <summary>
			/// Sender passed to every handler. The factory methods set it to the owning playlist.
			/// </summary>
			object sender;
			public global::System.EventHandler<ItemLoadEventArgs>? OnItemLoadHandler;
			public global::System.EventHandler<ItemUnloadEventArgs>? OnItemUnloadHandler;

			/// <summary>
			/// Creates the Java peer through this type's own JniPeerMembers with the no-argument
			/// constructor, then records the sender.
			/// </summary>
			public IItemLoadListenerImplementor (object sender) : base (
				IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
					this.sender = sender;
				} finally {
				}
			}

			/// <summary>
			/// Copies the delegate field into a local before the null check, so a handler removed
			/// between the check and the call cannot leave a null to invoke. Each call builds a new
			/// ItemLoadEventArgs.
			/// </summary>
			public void OnItemLoad (global::Com.Solralor.Android.Player.PlayerConfig? p0)
			{
				var __h = OnItemLoadHandler;
				if (__h != null)
					__h (sender, new global::Com.Solralor.Android.Player.SingleControllerPlaylist.ItemLoadEventArgs (p0));
			}

			/// <summary>
			/// Same pattern as OnItemLoad, raising the unload handlers with an ItemUnloadEventArgs.
			/// </summary>
			public void OnItemUnload (global::Com.Solralor.Android.Player.PlayerConfig? p0)
			{
				var __h = OnItemUnloadHandler;
				if (__h != null)
					__h (sender, new global::Com.Solralor.Android.Player.SingleControllerPlaylist.ItemUnloadEventArgs (p0));
			}

			/// <summary>
			/// True only when both delegate fields are null. EventHelper uses it to decide when to
			/// unregister, so the listener stays registered while either event has a handler.
			/// </summary>
			internal static bool __IsEmpty (IItemLoadListenerImplementor value)
			{
				return value.OnItemLoadHandler == null && value.OnItemUnloadHandler == null;
			}
		}

		/// <summary>
		/// Managed view of the Java PlaylistListener interface. IPlaylistListenerInvoker wraps Java
		/// objects that implement it.
		/// </summary>
		[global::Android.Runtime.Register ("com/solralor/android/player/SingleControllerPlaylist$PlaylistListener", "", "Com.Solralor.Android.Player.SingleControllerPlaylist/IPlaylistListenerInvoker")]
		public interface IPlaylistListener : IJavaObject, IJavaPeerable {

			[Register ("onItemChange", "(Lcom/solralor/android/player/PlayerConfig;)V", "GetOnItemChange_Lcom_solralor_android_player_PlayerConfig_Handler:Com.Solralor.Android.Player.SingleControllerPlaylist/IPlaylistListenerInvoker, SolraLor.Bindings")]
			void OnItemChange (global::Com.Solralor.Android.Player.PlayerConfig? p0);

			[Register ("onPlaylistEnded", "()V", "GetOnPlaylistEndedHandler:Com.Solralor.Android.Player.SingleControllerPlaylist/IPlaylistListenerInvoker, SolraLor.Bindings")]
			void OnPlaylistEnded ();

		}

		/// <summary>
		/// Invoker for Java PlaylistListener objects. It is structured like
		/// IItemLoadListenerInvoker: a validated handle, a global class reference and method IDs
		/// cached per instance.
		/// </summary>
		[global::Android.Runtime.Register ("com/solralor/android/player/SingleControllerPlaylist$PlaylistListener", DoNotGenerateAcw=true)]
		internal class IPlaylistListenerInvoker : global::Java.Lang.Object, IPlaylistListener {

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/SingleControllerPlaylist$PlaylistListener", typeof (IPlaylistListenerInvoker));

			/// <summary>
			/// Global reference to the wrapped object's class, released in Dispose.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref {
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
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static new global::Com.Solralor.Android.Player.SingleControllerPlaylist.IPlaylistListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.SingleControllerPlaylist.IPlaylistListener> (handle, transfer);
			}

			/// <summary>
			/// Rejects a handle whose object does not implement PlaylistListener, before any
			/// wrapper state exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.solralor.android.player.SingleControllerPlaylist.PlaylistListener"));
				return handle;
			}

			/// <summary>
			/// Releases the class reference exactly once, then defers to the base for the object
			/// handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Promotes the object's class to a global reference, so the method ID lookups below
			/// stay valid across calls.
			/// </summary>
			public IPlaylistListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate? cb_onItemChange_Lcom_solralor_android_player_PlayerConfig_;
#pragma warning disable 0169
			static Delegate GetOnItemChange_Lcom_solralor_android_player_PlayerConfig_Handler ()
			{
				if (cb_onItemChange_Lcom_solralor_android_player_PlayerConfig_ == null)
					cb_onItemChange_Lcom_solralor_android_player_PlayerConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnItemChange_Lcom_solralor_android_player_PlayerConfig_);
				return cb_onItemChange_Lcom_solralor_android_player_PlayerConfig_;
			}

			/// <summary>
			/// Routes Java onItemChange calls to a managed IPlaylistListener, passing a null config
			/// through as null.
			/// </summary>
			static void n_OnItemChange_Lcom_solralor_android_player_PlayerConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solralor.Android.Player.SingleControllerPlaylist.IPlaylistListener __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.SingleControllerPlaylist.IPlaylistListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Solralor.Android.Player.PlayerConfig? p0 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerConfig> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnItemChange (p0);
			}
#pragma warning restore 0169

			IntPtr id_onItemChange_Lcom_solralor_android_player_PlayerConfig_;
			/// <summary>
			/// Resolves onItemChange on first use and calls it virtually on the wrapped Java
			/// object.
			/// </summary>
			public unsafe void OnItemChange (global::Com.Solralor.Android.Player.PlayerConfig? p0)
			{
				if (id_onItemChange_Lcom_solralor_android_player_PlayerConfig_ == IntPtr.Zero)
					id_onItemChange_Lcom_solralor_android_player_PlayerConfig_ = JNIEnv.GetMethodID (class_ref, "onItemChange", "(Lcom/solralor/android/player/PlayerConfig;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onItemChange_Lcom_solralor_android_player_PlayerConfig_, __args);
			}

			static Delegate? cb_onPlaylistEnded;
#pragma warning disable 0169
			static Delegate GetOnPlaylistEndedHandler ()
			{
				if (cb_onPlaylistEnded == null)
					cb_onPlaylistEnded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnPlaylistEnded);
				return cb_onPlaylistEnded;
			}

			/// <summary>
			/// Callback for onPlaylistEnded on managed implementations; there are no arguments to
			/// convert.
			/// </summary>
			static void n_OnPlaylistEnded (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solralor.Android.Player.SingleControllerPlaylist.IPlaylistListener __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.SingleControllerPlaylist.IPlaylistListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnPlaylistEnded ();
			}
#pragma warning restore 0169

			IntPtr id_onPlaylistEnded;
			/// <summary>
			/// No arguments, so the CallVoidMethod overload without an argument buffer is used.
			/// </summary>
			public unsafe void OnPlaylistEnded ()
			{
				if (id_onPlaylistEnded == IntPtr.Zero)
					id_onPlaylistEnded = JNIEnv.GetMethodID (class_ref, "onPlaylistEnded", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPlaylistEnded);
			}

		}

		/// <summary>
		/// Event data for ItemChange, holding the new PlayerConfig from onItemChange as P0.
		/// </summary>
		public class ItemChangeEventArgs : global::System.EventArgs {

			public ItemChangeEventArgs (global::Com.Solralor.Android.Player.PlayerConfig? p0)
			{
				this.p0 = p0;
			}

			global::Com.Solralor.Android.Player.PlayerConfig? p0;
			public global::Com.Solralor.Android.Player.PlayerConfig? P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Java-visible implementor of PlaylistListener that backs the ItemChange and PlaylistEnded
		/// events through its two delegate fields.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/solralor/android/player/SingleControllerPlaylist_PlaylistListenerImplementor")]
		internal sealed class IPlaylistListenerImplementor : global::Java.Lang.Object, IPlaylistListener {
			object sender;
			public global::System.EventHandler<ItemChangeEventArgs>? OnItemChangeHandler;
			public global::System.EventHandler? OnPlaylistEndedHandler;

			/// <summary>
			/// Builds the Java peer with the no-argument constructor and stores the playlist as
			/// sender.
			/// </summary>
			public IPlaylistListenerImplementor (object sender) : base (
				IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
					this.sender = sender;
				} finally {
				}
			}

			/// <summary>
			/// Reads the delegate field once into a local, then raises ItemChange with a new
			/// ItemChangeEventArgs when any handler is attached.
			/// </summary>
			public void OnItemChange (global::Com.Solralor.Android.Player.PlayerConfig? p0)
			{
				var __h = OnItemChangeHandler;
				if (__h != null)
					__h (sender, new global::Com.Solralor.Android.Player.SingleControllerPlaylist.ItemChangeEventArgs (p0));
			}

			/// <summary>
			/// Raises PlaylistEnded with a new, empty EventArgs, because the Java callback carries
			/// no data.
			/// </summary>
			public void OnPlaylistEnded ()
			{
				var __h = OnPlaylistEndedHandler;
				if (__h != null)
					__h (sender, new global::System.EventArgs ());
			}

			/// <summary>
			/// Reports no handlers only when both ItemChange and PlaylistEnded are empty. That is
			/// the point at which RemovePlaylistListener is called.
			/// </summary>
			internal static bool __IsEmpty (IPlaylistListenerImplementor value)
			{
				return value.OnItemChangeHandler == null && value.OnPlaylistEndedHandler == null;
			}
		}
	}
}
