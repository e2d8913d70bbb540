/*
 * Wraps a Java playlist object behind the managed IPlaylist members and routes each call through
 * JNI. The constructor checks the handle's type and keeps a global reference to the object's
 * runtime class. Each member looks up its Java method ID on that class on first use, caches it per
 * instance, then packs arguments into JValue slots and makes the call. The static n_ methods run
 * the other way: they turn JNI handles from a Java caller into managed objects and forward them to
 * a managed IPlaylist, and each Get...Handler method builds and caches the delegate for one of
 * them. Array arguments are copied back after the call so that element changes made by the callee
 * reach the caller.
 */
using System;
using Android.Runtime;

namespace Com.Solralor.Android.Player {

	/// <java-name>com/solralor/android/player/Playlist</java-name>
	[global::Android.Runtime.Register ("com/solralor/android/player/Playlist", DoNotGenerateAcw=true)]
	internal class IPlaylistInvoker : global::Java.Lang.Object, global::Com.Solralor.Android.Player.IPlaylist {
		/// <summary>
		/// Binds this invoker to the Java type com/solralor/android/player/Playlist. All JNI peer
		/// lookups for this type go through these shared members.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/solralor/android/player/Playlist", typeof (IPlaylistInvoker));

		/// <summary>
		/// Handle of the declared Java type taken from _members and shared by all instances.
		/// Validate tests incoming handles against it, unlike class_ref, which is the runtime class
		/// of one wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared _members, so the runtime's peer lookups for this wrapper resolve
		/// against the declared Java type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the runtime the per-instance class_ref, the runtime class of the wrapped object,
		/// rather than the declared type. The method IDs below are looked up on this same class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Returns the managed peer type recorded in _members, which was built with
		/// typeof(IPlaylistInvoker). It pairs with ThresholdClass above.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, set in the constructor and
		/// released in Dispose. Every method ID lookup below uses it, so each method resolves
		/// against the object's actual class. A global reference is kept because a local one stops
		/// being valid once the constructing JNI frame returns.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a raw handle, typed as IPlaylist. The transfer argument
		/// says whether the returned wrapper takes over the caller's reference or leaves it with
		/// the caller.
		/// </summary>
		public static global::Com.Solralor.Android.Player.IPlaylist GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlaylist> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle whose object is not an
		/// instance of the declared Java type throws InvalidCastException before the base class
		/// takes ownership of it. The message names the object's actual Java class and the expected
		/// one. On success the handle is returned unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.solralor.android.player.Playlist"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference taken in the constructor, then hands off to the base
		/// disposal of the object reference.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field after deletion makes a second Dispose skip the check above, so the
			// same global reference is never deleted twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The base constructor receives the handle only after Validate accepts it.
		/// </summary>
		public IPlaylistInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Handle is read here, after the base constructor has stored it, to get the object's
			// runtime class as a local reference.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Once promoted, the local reference is deleted, leaving only the global one held in
			// class_ref.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate shared across all instances. It is built on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_getCurrentItem;
#pragma warning disable 0169
		/// <summary>
		/// On first call, builds the delegate that the runtime binds to the native getCurrentItem
		/// entry point by wrapping n_GetCurrentItem through JNINativeWrapper. Later calls return
		/// the cached delegate.
		/// </summary>
		static Delegate GetGetCurrentItemHandler ()
		{
			if (cb_getCurrentItem == null)
				cb_getCurrentItem = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentItem);
			return cb_getCurrentItem;
		}

		/// <summary>
		/// Runs when Java calls getCurrentItem on an object backed by a managed IPlaylist. jnienv
		/// and native__this arrive as raw JNI values, and the result must go back as a JNI handle.
		/// </summary>
		static IntPtr n_GetCurrentItem (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference to this object belongs to the Java
			// caller's frame, so the wrapper must not delete it.
			global::Com.Solralor.Android.Player.IPlaylist __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a fresh local reference to the managed result's Java
			// peer, which the Java side then owns.
			return JNIEnv.ToLocalJniHandle (__this.CurrentItem);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getCurrentItem on class_ref, where zero means it has not been looked up
		/// yet. It is kept per instance rather than static because class_ref can differ between
		/// wrapped objects.
		/// </summary>
		IntPtr id_getCurrentItem;
		public unsafe global::Com.Solralor.Android.Player.PlayerConfig? CurrentItem {
			get {
				// The descriptor means no arguments and a PlayerConfig object return. The lookup
				// happens once per instance and is reused on each later read.
				if (id_getCurrentItem == IntPtr.Zero)
					id_getCurrentItem = JNIEnv.GetMethodID (class_ref, "getCurrentItem", "()Lcom/solralor/android/player/PlayerConfig;");
				// TransferLocalRef gives the returned local reference to the wrapper built by
				// GetObject, so no DeleteLocalRef is needed after this call.
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerConfig> (JNIEnv.CallObjectMethod  (Handle, id_getCurrentItem), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCurrentItemIndex;
#pragma warning disable 0169
		static Delegate GetGetCurrentItemIndexHandler ()
		{
			if (cb_getCurrentItemIndex == null)
				cb_getCurrentItemIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCurrentItemIndex);
			return cb_getCurrentItemIndex;
		}

		/// <summary>
		/// Bridges getCurrentItemIndex from Java to the managed property. An int passes through JNI
		/// unchanged, so no handle conversion is needed on the way back.
		/// </summary>
		static int n_GetCurrentItemIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solralor.Android.Player.IPlaylist __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentItemIndex;
		}
#pragma warning restore 0169

		IntPtr id_getCurrentItemIndex;
		public unsafe int CurrentItemIndex {
			get {
				if (id_getCurrentItemIndex == IntPtr.Zero)
					id_getCurrentItemIndex = JNIEnv.GetMethodID (class_ref, "getCurrentItemIndex", "()I");
				// The descriptor "()I" looked up above means no arguments and an int result.
				// CallIntMethod is therefore used, and the value is returned as is with no
				// reference to release.
				return JNIEnv.CallIntMethod  (Handle, id_getCurrentItemIndex);
			}
		}

		static Delegate cb_getPlaylist;
#pragma warning disable 0169
		static Delegate GetGetPlaylistHandler ()
		{
			if (cb_getPlaylist == null)
				cb_getPlaylist = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlaylist);
			return cb_getPlaylist;
		}

		static IntPtr n_GetPlaylist (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solralor.Android.Player.IPlaylist __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList's ToLocalJniHandle turns the managed IList into a local reference to a
			// java.util.List for the Java caller.
			return global::Android.Runtime.JavaList<global::Com.Solralor.Android.Player.PlayerConfig>.ToLocalJniHandle (__this.Playlist);
		}
#pragma warning restore 0169

		IntPtr id_getPlaylist;
		/// <summary>
		/// Each read calls getPlaylist again, so this wrapper keeps no copy of the list between
		/// reads.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Com.Solralor.Android.Player.PlayerConfig> Playlist {
			get {
				if (id_getPlaylist == IntPtr.Zero)
					id_getPlaylist = JNIEnv.GetMethodID (class_ref, "getPlaylist", "()Ljava/util/List;");
				// The descriptor's return type is the raw java.util.List, so the PlayerConfig
				// element type comes from JavaList's type argument here, not from JNI.
				// TransferLocalRef hands the returned reference to the list wrapper.
				return global::Android.Runtime.JavaList<global::Com.Solralor.Android.Player.PlayerConfig>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getPlaylist), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSize;
#pragma warning disable 0169
		static Delegate GetGetSizeHandler ()
		{
			if (cb_getSize == null)
				cb_getSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSize);
			return cb_getSize;
		}

		static int n_GetSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solralor.Android.Player.IPlaylist __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Size;
		}
#pragma warning restore 0169

		IntPtr id_getSize;
		/// <summary>
		/// Each read calls Java getSize; no count is cached on the managed side.
		/// </summary>
		public unsafe int Size {
			get {
				if (id_getSize == IntPtr.Zero)
					id_getSize = JNIEnv.GetMethodID (class_ref, "getSize", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getSize);
			}
		}

		static Delegate cb_addItem_Lcom_solralor_android_player_PlayerConfig_;
#pragma warning disable 0169
		static Delegate GetAddItem_Lcom_solralor_android_player_PlayerConfig_Handler ()
		{
			if (cb_addItem_Lcom_solralor_android_player_PlayerConfig_ == null)
				cb_addItem_Lcom_solralor_android_player_PlayerConfig_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddItem_Lcom_solralor_android_player_PlayerConfig_);
			return cb_addItem_Lcom_solralor_android_player_PlayerConfig_;
		}

		/// <summary>
		/// Java-to-managed bridge for the one-argument addItem. The PlayerConfig argument is
		/// wrapped with DoNotTransfer because the Java caller still owns that reference, and
		/// nothing is returned since the method is void.
		/// </summary>
		static void n_AddItem_Lcom_solralor_android_player_PlayerConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solralor.Android.Player.IPlaylist __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solralor.Android.Player.PlayerConfig? p0 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerConfig> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddItem (p0);
		}
#pragma warning restore 0169

		IntPtr id_addItem_Lcom_solralor_android_player_PlayerConfig_;
		/// <summary>
		/// Calls Java addItem with one PlayerConfig argument. This overload and the next are told
		/// apart only by their JNI descriptors; the second takes a leading int.
		/// </summary>
		public unsafe void AddItem (global::Com.Solralor.Android.Player.PlayerConfig? p0)
		{
			if (id_addItem_Lcom_solralor_android_player_PlayerConfig_ == IntPtr.Zero)
				id_addItem_Lcom_solralor_android_player_PlayerConfig_ = JNIEnv.GetMethodID (class_ref, "addItem", "(Lcom/solralor/android/player/PlayerConfig;)V");
			// stackalloc puts the argument block on this method's stack with no heap allocation.
			// The block lives until the method returns, which covers the call that reads it.
			JValue* __args = stackalloc JValue [1];
			// The JValue carries p0's JNI handle into the call.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_addItem_Lcom_solralor_android_player_PlayerConfig_, __args);
		}

		static Delegate cb_addItem_ILcom_solralor_android_player_PlayerConfig_;
#pragma warning disable 0169
		static Delegate GetAddItem_ILcom_solralor_android_player_PlayerConfig_Handler ()
		{
			if (cb_addItem_ILcom_solralor_android_player_PlayerConfig_ == null)
				cb_addItem_ILcom_solralor_android_player_PlayerConfig_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_AddItem_ILcom_solralor_android_player_PlayerConfig_);
			return cb_addItem_ILcom_solralor_android_player_PlayerConfig_;
		}

		static void n_AddItem_ILcom_solralor_android_player_PlayerConfig_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Solralor.Android.Player.IPlaylist __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int index needs no conversion; only the PlayerConfig handle is wrapped, without
			// taking ownership.
			global::Com.Solralor.Android.Player.PlayerConfig? p1 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerConfig> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddItem (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_addItem_ILcom_solralor_android_player_PlayerConfig_;
		public unsafe void AddItem (int p0, global::Com.Solralor.Android.Player.PlayerConfig? p1)
		{
			if (id_addItem_ILcom_solralor_android_player_PlayerConfig_ == IntPtr.Zero)
				id_addItem_ILcom_solralor_android_player_PlayerConfig_ = JNIEnv.GetMethodID (class_ref, "addItem", "(ILcom/solralor/android/player/PlayerConfig;)V");
			// Two-slot argument block in descriptor order. For AddItem(2, item), slot 0 holds the
			// int 2 and slot 1 holds item's handle, matching the int-then-PlayerConfig descriptor.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_addItem_ILcom_solralor_android_player_PlayerConfig_, __args);
		}

		static Delegate cb_nextItem;
#pragma warning disable 0169
		static Delegate GetNextItemHandler ()
		{
			if (cb_nextItem == null)
				cb_nextItem = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NextItem);
			return cb_nextItem;
		}

		static IntPtr n_NextItem (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solralor.Android.Player.IPlaylist __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NextItem ());
		}
#pragma warning restore 0169

		IntPtr id_nextItem;
		/// <summary>
		/// Calls Java nextItem and returns the PlayerConfig it yields. The result's local reference
		/// is handed to the wrapper through TransferLocalRef.
		/// </summary>
		public unsafe global::Com.Solralor.Android.Player.PlayerConfig? NextItem ()
		{
			if (id_nextItem == IntPtr.Zero)
				id_nextItem = JNIEnv.GetMethodID (class_ref, "nextItem", "()Lcom/solralor/android/player/PlayerConfig;");
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerConfig> (JNIEnv.CallObjectMethod  (Handle, id_nextItem), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_open_arrayLandroid_os_Parcelable_;
#pragma warning disable 0169
		static Delegate GetOpen_arrayLandroid_os_Parcelable_Handler ()
		{
			if (cb_open_arrayLandroid_os_Parcelable_ == null)
				cb_open_arrayLandroid_os_Parcelable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Open_arrayLandroid_os_Parcelable_);
			return cb_open_arrayLandroid_os_Parcelable_;
		}

		/// <summary>
		/// Java-to-managed bridge for open with a Parcelable array. The Java array is copied into a
		/// managed IParcelable array and the managed implementation runs. The managed elements are
		/// then copied back, so Java sees any slots the implementation replaced.
		/// </summary>
		static void n_Open_arrayLandroid_os_Parcelable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solralor.Android.Player.IPlaylist __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray with DoNotTransfer builds a managed array of the elements and leaves the
			// Java array reference with the caller.
			global::Android.OS.IParcelable?[]? p0 = (global::Android.OS.IParcelable[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Android.OS.IParcelable));
			__this.Open (p0);
			// The copy-back is skipped when the incoming array came through as null, since there
			// are no elements to return.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_open_arrayLandroid_os_Parcelable_;
		/// <summary>
		/// Marshals the params array to a new Java array and calls open. It then copies the Java
		/// array back into p0, so element changes made on the Java side show up in the caller's
		/// array.
		/// </summary>
		public unsafe void Open (params global::Android.OS.IParcelable?[]? p0)
		{
			if (id_open_arrayLandroid_os_Parcelable_ == IntPtr.Zero)
				id_open_arrayLandroid_os_Parcelable_ = JNIEnv.GetMethodID (class_ref, "open", "([Landroid/os/Parcelable;)V");
			// The Java array is separate from p0, so without the CopyArray below the caller would
			// not see updates Java made to its elements.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_open_arrayLandroid_os_Parcelable_, __args);
			// For Open() with no arguments, p0 is an empty array, not null, so this block runs
			// with nothing to copy. Only an explicit null array skips both the copy-back and the
			// deletion.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				// Deleting the local array reference right after copying frees it now rather than
				// when the current JNI frame ends, which keeps repeated calls from piling up local
				// references.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_open_IarrayLandroid_os_Parcelable_;
#pragma warning disable 0169
		static Delegate GetOpen_IarrayLandroid_os_Parcelable_Handler ()
		{
			if (cb_open_IarrayLandroid_os_Parcelable_ == null)
				cb_open_IarrayLandroid_os_Parcelable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_Open_IarrayLandroid_os_Parcelable_);
			return cb_open_IarrayLandroid_os_Parcelable_;
		}

		/// <summary>
		/// Same round trip as the one-argument array bridge, with the leading int passed through
		/// unchanged.
		/// </summary>
		static void n_Open_IarrayLandroid_os_Parcelable_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Solralor.Android.Player.IPlaylist __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.IParcelable?[]? p1 = (global::Android.OS.IParcelable[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Android.OS.IParcelable));
			__this.Open (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		IntPtr id_open_IarrayLandroid_os_Parcelable_;
		/// <summary>
		/// Int-plus-array overload of open. For Open(1, a, b), slot 0 gets 1 and slot 1 gets a
		/// two-element Java array; after the call both elements are copied back into p1.
		/// </summary>
		public unsafe void Open (int p0, params global::Android.OS.IParcelable?[]? p1)
		{
			if (id_open_IarrayLandroid_os_Parcelable_ == IntPtr.Zero)
				id_open_IarrayLandroid_os_Parcelable_ = JNIEnv.GetMethodID (class_ref, "open", "(I[Landroid/os/Parcelable;)V");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_open_IarrayLandroid_os_Parcelable_, __args);
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_open_ILjava_util_List_;
#pragma warning disable 0169
		static Delegate GetOpen_ILjava_util_List_Handler ()
		{
			if (cb_open_ILjava_util_List_ == null)
				cb_open_ILjava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_Open_ILjava_util_List_);
			return cb_open_ILjava_util_List_;
		}

		static void n_Open_ILjava_util_List_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Solralor.Android.Player.IPlaylist __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java list is wrapped with DoNotTransfer, leaving the reference with the caller.
			// Unlike the array bridges, no copy-back step follows the call.
			global::System.Collections.Generic.IList<global::Android.OS.IParcelable>? p1 = global::Android.Runtime.JavaList<global::Android.OS.IParcelable>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Open (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_open_ILjava_util_List_;
		/// <summary>
		/// Passes a java.util.List instead of an array, so the descriptor differs from the array
		/// overload with the same leading int. No copy-back step follows.
		/// </summary>
		public unsafe void Open (int p0, global::System.Collections.Generic.IList<global::Android.OS.IParcelable>? p1)
		{
			if (id_open_ILjava_util_List_ == IntPtr.Zero)
				id_open_ILjava_util_List_ = JNIEnv.GetMethodID (class_ref, "open", "(ILjava/util/List;)V");
			// ToLocalJniHandle yields a local reference to a Java List for p1. This method owns it
			// until it is deleted below.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Android.OS.IParcelable>.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_open_ILjava_util_List_, __args);
			// Released right after the call. Anything the Java side keeps from the list is held
			// through Java's own references, not through this local one.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_open_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetOpen_Ljava_util_List_Handler ()
		{
			if (cb_open_Ljava_util_List_ == null)
				cb_open_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Open_Ljava_util_List_);
			return cb_open_Ljava_util_List_;
		}

		static void n_Open_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solralor.Android.Player.IPlaylist __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Android.OS.IParcelable>? p0 = global::Android.Runtime.JavaList<global::Android.OS.IParcelable>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Open (p0);
		}
#pragma warning restore 0169

		IntPtr id_open_Ljava_util_List_;
		/// <summary>
		/// Single-argument list overload. It differs from the int-plus-list one only in its
		/// descriptor, so each caches its own method ID.
		/// </summary>
		public unsafe void Open (global::System.Collections.Generic.IList<global::Android.OS.IParcelable>? p0)
		{
			if (id_open_Ljava_util_List_ == IntPtr.Zero)
				id_open_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "open", "(Ljava/util/List;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Android.OS.IParcelable>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_open_Ljava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_playItem_I;
#pragma warning disable 0169
		static Delegate GetPlayItem_IHandler ()
		{
			if (cb_playItem_I == null)
				cb_playItem_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_PlayItem_I);
			return cb_playItem_I;
		}

		/// <summary>
		/// Bridges playItem from Java. The int index passes through as is, and the managed result
		/// goes back as a new local reference.
		/// </summary>
		static IntPtr n_PlayItem_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Solralor.Android.Player.IPlaylist __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PlayItem (p0));
		}
#pragma warning restore 0169

		IntPtr id_playItem_I;
		/// <summary>
		/// Calls Java playItem with the index in slot 0 and wraps the returned PlayerConfig, taking
		/// over its local reference. What the index selects and which values it accepts are decided
		/// on the Java side.
		/// </summary>
		public unsafe global::Com.Solralor.Android.Player.PlayerConfig? PlayItem (int p0)
		{
			if (id_playItem_I == IntPtr.Zero)
				id_playItem_I = JNIEnv.GetMethodID (class_ref, "playItem", "(I)Lcom/solralor/android/player/PlayerConfig;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerConfig> (JNIEnv.CallObjectMethod  (Handle, id_playItem_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_previousItem;
#pragma warning disable 0169
		static Delegate GetPreviousItemHandler ()
		{
			if (cb_previousItem == null)
				cb_previousItem = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_PreviousItem);
			return cb_previousItem;
		}

		static IntPtr n_PreviousItem (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solralor.Android.Player.IPlaylist __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PreviousItem ());
		}
#pragma warning restore 0169

		IntPtr id_previousItem;
		/// <summary>
		/// Mirrors NextItem but calls previousItem, with the same lookup, call and reference
		/// handoff.
		/// </summary>
		public unsafe global::Com.Solralor.Android.Player.PlayerConfig? PreviousItem ()
		{
			if (id_previousItem == IntPtr.Zero)
				id_previousItem = JNIEnv.GetMethodID (class_ref, "previousItem", "()Lcom/solralor/android/player/PlayerConfig;");
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerConfig> (JNIEnv.CallObjectMethod  (Handle, id_previousItem), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_removeItem_Lcom_solralor_android_player_PlayerConfig_;
#pragma warning disable 0169
		static Delegate GetRemoveItem_Lcom_solralor_android_player_PlayerConfig_Handler ()
		{
			if (cb_removeItem_Lcom_solralor_android_player_PlayerConfig_ == null)
				cb_removeItem_Lcom_solralor_android_player_PlayerConfig_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveItem_Lcom_solralor_android_player_PlayerConfig_);
			return cb_removeItem_Lcom_solralor_android_player_PlayerConfig_;
		}

		/// <summary>
		/// Bridges removeItem from Java. The item is wrapped without taking over the caller's
		/// reference before the managed RemoveItem runs.
		/// </summary>
		static void n_RemoveItem_Lcom_solralor_android_player_PlayerConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solralor.Android.Player.IPlaylist __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solralor.Android.Player.PlayerConfig? p0 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerConfig> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveItem (p0);
		}
#pragma warning restore 0169

		IntPtr id_removeItem_Lcom_solralor_android_player_PlayerConfig_;
		public unsafe void RemoveItem (global::Com.Solralor.Android.Player.PlayerConfig? p0)
		{
			if (id_removeItem_Lcom_solralor_android_player_PlayerConfig_ == IntPtr.Zero)
				id_removeItem_Lcom_solralor_android_player_PlayerConfig_ = JNIEnv.GetMethodID (class_ref, "removeItem", "(Lcom/solralor/android/player/PlayerConfig;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_removeItem_Lcom_solralor_android_player_PlayerConfig_, __args);
		}

		static Delegate cb_swap_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerConfig_;
#pragma warning disable 0169
		static Delegate GetSwap_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerConfig_Handler ()
		{
			if (cb_swap_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerConfig_ == null)
				cb_swap_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerConfig_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Swap_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerConfig_);
			return cb_swap_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerConfig_;
		}

		/// <summary>
		/// Bridges swap from Java. Both item references are wrapped with DoNotTransfer and passed
		/// on in the order they arrived.
		/// </summary>
		static void n_Swap_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solralor.Android.Player.IPlaylist __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solralor.Android.Player.PlayerConfig? p0 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerConfig> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Solralor.Android.Player.PlayerConfig? p1 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerConfig> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Swap (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_swap_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerConfig_;
		/// <summary>
		/// Calls Java swap with p0 in slot 0 and p1 in slot 1, the order the descriptor lists them;
		/// reversing the slots would pass the two items in the opposite order.
		/// </summary>
		public unsafe void Swap (global::Com.Solralor.Android.Player.PlayerConfig? p0, global::Com.Solralor.Android.Player.PlayerConfig? p1)
		{
			if (id_swap_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerConfig_ == IntPtr.Zero)
				id_swap_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerConfig_ = JNIEnv.GetMethodID (class_ref, "swap", "(Lcom/solralor/android/player/PlayerConfig;Lcom/solralor/android/player/PlayerConfig;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_swap_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerConfig_, __args);
		}

	}
}
