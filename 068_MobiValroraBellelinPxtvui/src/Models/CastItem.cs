/*
 * Wraps an existing Java class that holds one cast entry's id, title, subtitle, thumbnail and
 * player data type, so that managed code can read and write these values through JNI. Each
 * property getter and setter calls the Java accessor of the same name and signature through the
 * shared _members table, and no value is kept on the managed side. The static n_* methods work in
 * the other direction. When Java calls an accessor on an object whose managed type overrides the
 * property, the runtime gets a delegate from the Get...Handler method named in that accessor's
 * Register attribute. That delegate converts the raw handles and calls the managed property, and
 * it is built once and cached in its cb_ field.
 */
using Android.Runtime;
using System;
using Java.Interop;
using Java.Lang;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models {
	/// <summary>
	/// DoNotGenerateAcw=true stops the build from generating a Java wrapper class because the named
	/// Java class already exists; the name must match that class exactly or the lookups below fail
	/// at runtime.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/models/CastItem", DoNotGenerateAcw=true)]
	public class CastItem : global::Java.Lang.Object {
		/// <summary>
		/// Resolves the Java class by name and caches the method IDs for every InvokeVirtual... and
		/// CreateInstance call in this type; each encoded member string is the Java method name, a
		/// dot, then its JNI signature, and it must match the Java declaration exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/models/CastItem", typeof (CastItem));

		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The binding runtime uses ThresholdClass and ThresholdType when it looks up and
		/// dispatches Java calls for instances of this class or of managed subclasses, so both must
		/// describe this bound class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists; transfer
		/// says whether the wrapper takes over the given reference or only borrows it.
		/// </summary>
		protected CastItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		/// <summary>
		/// Creates a new Java object through its no-argument constructor and binds it to this
		/// wrapper.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CastItem () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			// A non-zero handle means a Java peer is already attached, for example when the object
			// was built from the Java side, so a second Java object must not be created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type lets a managed subclass create its own Java class instead
			// of this one; SetHandle runs between the start and finish steps so the wrapper owns
			// the new reference, converted from the local one, before construction completes.
			JniObjectReference result = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegates for the native callbacks; each stays null until its Get...Handler
		/// method first runs.
		/// </summary>
		static Delegate cb_getId;
		static Delegate cb_setId_Ljava_lang_String_;
		public virtual unsafe string Id {
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				// TransferLocalRef lets GetString release the local reference that Java returned
				// once it has copied the characters into a managed string.
				return Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setId", "(Ljava/lang/String;)V", "GetSetId_Ljava_lang_String_Handler")]
			set {
				// NewString creates a JNI local reference to a Java copy of value, and the finally
				// block deletes it even if the Java setter throws, so repeated sets do not fill
				// the local reference table.
				IntPtr native_id = Android.Runtime.JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_id);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setId.(Ljava/lang/String;)V", this, __args);
				} finally {
					Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
				}
			}
		}

		/// <summary>
		/// This method is named in the getter's Register attribute, and the runtime calls it when
		/// it registers native methods for a managed subclass; the delegate is created on the first
		/// call and reused after that.
		/// </summary>
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);
			return cb_getId;
		}

		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			// Called from Java, this finds the managed wrapper for the Java object without taking
			// ownership of the borrowed reference; it then reads the property, which may be
			// overridden, and returns a new local Java string for the caller.
			Mobi.Valrora.Bellelin.Pxtvui.Models.CastItem __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.CastItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return Android.Runtime.JNIEnv.NewString (__this.Id);
		}


		static Delegate cb_getPlayerDataType;
		static Delegate cb_setPlayerDataType_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_;
		public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType PlayerDataType {
			[Register ("getPlayerDataType", "()Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;", "GetGetPlayerDataTypeHandler")]
			get {
				// GetObject wraps the returned reference in a managed PlayerDataType and takes
				// over the local reference.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPlayerDataType.()Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPlayerDataType", "(Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;)V", "GetSetPlayerDataType_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_Handler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is passed to Java as a null reference; otherwise the wrapper's
				// existing handle is passed and no new reference is created.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setPlayerDataType.(Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;)V", this, __args);
				} finally {
					// Keeps value reachable until the Java call returns, so the handle passed in
					// __args stays valid for the whole call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate GetGetPlayerDataTypeHandler ()
		{
			if (cb_getPlayerDataType == null)
				cb_getPlayerDataType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPlayerDataType);
			return cb_getPlayerDataType;
		}

		static IntPtr n_GetPlayerDataType (IntPtr jnienv, IntPtr native__this)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.CastItem __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.CastItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference that it can own, separate from the
			// reference held by the managed wrapper.
			return Android.Runtime.JNIEnv.ToLocalJniHandle (__this.PlayerDataType);
		}

		static Delegate GetSetPlayerDataType_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_Handler ()
		{
			if (cb_setPlayerDataType_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_ == null)
				cb_setPlayerDataType_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPlayerDataType_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_);
			return cb_setPlayerDataType_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_;
		}

		static void n_SetPlayerDataType_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_playerDataType)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.CastItem __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.CastItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument reference is borrowed from the Java caller, so it is wrapped with
			// DoNotTransfer; the result is typed nullable because Java may pass null.
			global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType? playerDataType = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType> (native_playerDataType, JniHandleOwnership.DoNotTransfer);
			__this.PlayerDataType = playerDataType;
		}

		static Delegate cb_getSubtitle;
		static Delegate cb_setSubtitle_Ljava_lang_String_;
		/// <summary>
		/// Uses the same JNI pattern as Id, against getSubtitle and setSubtitle.
		/// </summary>
		public virtual unsafe string Subtitle {
			[Register ("getSubtitle", "()Ljava/lang/String;", "GetGetSubtitleHandler")]
			get {
				return Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSubtitle.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSubtitle", "(Ljava/lang/String;)V", "GetSetSubtitle_Ljava_lang_String_Handler")]
			set {
				IntPtr native_subtitle = Android.Runtime.JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_subtitle);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setSubtitle.(Ljava/lang/String;)V", this, __args);
				} finally {
					Android.Runtime.JNIEnv.DeleteLocalRef (native_subtitle);
				}
			}
		}

		static Delegate GetGetSubtitleHandler ()
		{
			if (cb_getSubtitle == null)
				cb_getSubtitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSubtitle);
			return cb_getSubtitle;
		}

		static IntPtr n_GetSubtitle (IntPtr jnienv, IntPtr native__this)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.CastItem __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.CastItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return Android.Runtime.JNIEnv.NewString (__this.Subtitle);
		}

		static Delegate cb_getThumbnail;
		static Delegate cb_setThumbnail_Ljava_lang_String_;
		/// <summary>
		/// Uses the same JNI pattern as Id, against getThumbnail and setThumbnail.
		/// </summary>
		public virtual unsafe string Thumbnail {
			[Register ("getThumbnail", "()Ljava/lang/String;", "GetGetThumbnailHandler")]
			get {
				return Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getThumbnail.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setThumbnail", "(Ljava/lang/String;)V", "GetSetThumbnail_Ljava_lang_String_Handler")]
			set {
				IntPtr native_thumbnail = Android.Runtime.JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_thumbnail);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setThumbnail.(Ljava/lang/String;)V", this, __args);
				} finally {
					Android.Runtime.JNIEnv.DeleteLocalRef (native_thumbnail);
				}
			}
		}

		static Delegate GetGetThumbnailHandler ()
		{
			if (cb_getThumbnail == null)
				cb_getThumbnail = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetThumbnail);
			return cb_getThumbnail;
		}

		static IntPtr n_GetThumbnail (IntPtr jnienv, IntPtr native__this)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.CastItem __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.CastItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return Android.Runtime.JNIEnv.NewString (__this.Thumbnail);
		}

		static Delegate cb_getTitle;
		static Delegate cb_setTitle_Ljava_lang_String_;
		/// <summary>
		/// Uses the same JNI pattern as Id, against getTitle and setTitle.
		/// </summary>
		public virtual unsafe string Title {
			[Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
			get {
				return Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTitle.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTitle", "(Ljava/lang/String;)V", "GetSetTitle_Ljava_lang_String_Handler")]
			set {
				IntPtr native_title = Android.Runtime.JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_title);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setTitle.(Ljava/lang/String;)V", this, __args);
				} finally {
					Android.Runtime.JNIEnv.DeleteLocalRef (native_title);
				}
			}
		}

		static Delegate GetGetTitleHandler ()
		{
			if (cb_getTitle == null)
				cb_getTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTitle);
			return cb_getTitle;
		}

		static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.CastItem __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.CastItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return Android.Runtime.JNIEnv.NewString (__this.Title);
		}

		static Delegate GetSetId_Ljava_lang_String_Handler ()
		{
			if (cb_setId_Ljava_lang_String_ == null)
				cb_setId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetId_Ljava_lang_String_);
			return cb_setId_Ljava_lang_String_;
		}

		static void n_SetId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.CastItem __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.CastItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming Java string belongs to the caller's frame, so GetString copies it
			// without deleting the reference.
			string id = Android.Runtime.JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer)!;
			__this.Id = id;
		}

		static Delegate GetSetSubtitle_Ljava_lang_String_Handler ()
		{
			if (cb_setSubtitle_Ljava_lang_String_ == null)
				cb_setSubtitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSubtitle_Ljava_lang_String_);
			return cb_setSubtitle_Ljava_lang_String_;
		}

		static void n_SetSubtitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_subtitle)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.CastItem __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.CastItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// As with Id, the borrowed argument is copied with DoNotTransfer before the managed
			// property is set.
			string subtitle = Android.Runtime.JNIEnv.GetString (native_subtitle, JniHandleOwnership.DoNotTransfer)!;
			__this.Subtitle = subtitle;
		}

		static Delegate GetSetThumbnail_Ljava_lang_String_Handler ()
		{
			if (cb_setThumbnail_Ljava_lang_String_ == null)
				cb_setThumbnail_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetThumbnail_Ljava_lang_String_);
			return cb_setThumbnail_Ljava_lang_String_;
		}

		static void n_SetThumbnail_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_thumbnail)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.CastItem __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.CastItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// As with Id, the borrowed argument is copied with DoNotTransfer before the managed
			// property is set.
			string thumbnail = Android.Runtime.JNIEnv.GetString (native_thumbnail, JniHandleOwnership.DoNotTransfer)!;
			__this.Thumbnail = thumbnail;
		}

		static Delegate GetSetTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setTitle_Ljava_lang_String_ == null)
				cb_setTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTitle_Ljava_lang_String_);
			return cb_setTitle_Ljava_lang_String_;
		}

		static void n_SetTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_title)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.CastItem __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.CastItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// As with Id, the borrowed argument is copied with DoNotTransfer before the managed
			// property is set.
			string title = Android.Runtime.JNIEnv.GetString (native_title, JniHandleOwnership.DoNotTransfer)!;
			__this.Title = title;
		}
	}
}
