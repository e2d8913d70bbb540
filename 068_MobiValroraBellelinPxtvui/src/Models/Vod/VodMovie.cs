/*
 * Lets managed code read and write a Java-side movie object held in a JNI peer. Each property
 * accessor and the one method forward to the Java method of the same name through the shared
 * static _members, which caches Java method IDs keyed by "name.descriptor" strings. The reverse
 * path lets Java calls reach managed overrides: for every Java method there is a cached delegate,
 * a handler factory named in a Register attribute, and a static n_ entry point that finds the
 * managed peer and calls the virtual member. Java references are handled by explicit ownership:
 * results are taken over with TransferLocalRef, incoming arguments are borrowed with
 * DoNotTransfer, and Java strings built for setters are deleted afterwards. No values are stored
 * on the managed side, so every read or write is a JNI call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Vod
{
	/// <summary>
	/// <para>The implementation of VodMovie
	/// </para>
	/// </summary>
	/// <java-name>
	/// mobi/valrora/bellelin/pxtvui/models/vod/VodMovie
	/// </java-name>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/models/vod/VodMovie", DoNotGenerateAcw=true)]
	public class VodMovie : global::Java.Lang.Object {



		/// <summary>
		/// Returning the static _members makes every inherited Java.Lang.Object call resolve
		/// methods against the VodMovie Java class, not against java/lang/Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The JNI handle of the Java VodMovie class, read from the same cached peer type that
		/// ThresholdClass uses; "new" hides the base class member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and the managed type this binding
		/// belongs to, so the runtime can tell a plain VodMovie from a managed subclass of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Taken from the same _members, so the managed type and the Java class above always
		/// describe the same pair.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one returned from a Java call; transfer
		/// says whether the wrapper takes over the given reference or leaves it with the caller. No
		/// Java constructor runs on this path.
		/// </summary>
		protected VodMovie (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Registered under the JNI name ".ctor" with descriptor "()V", which is the Java
		/// constructor that takes no arguments.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe VodMovie () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero handle means a Java object is already bound to this peer, for example
			// when Java created the instance and the managed side is being attached to it, so a
			// second Java object must not be created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// StartCreateInstance receives the runtime type, so for a managed subclass it works
			// with that subclass's Java class rather than plain VodMovie.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// SetHandle takes over the local reference from the allocation (TransferLocalRef), so
			// from here the peer owns the Java object reference.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Completes construction of the Java object bound above; SetHandle has to come first
			// so the peer is already registered under its handle while this step runs.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}


		/// <summary>
		/// Cached delegate for the Java-to-managed getAdvisedMinimumAge callback; it stays null
		/// until GetGetAdvisedMinimumAgeHandler first builds it.
		/// </summary>
		static Delegate? cb_getAdvisedMinimumAge;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on the AdvisedMinimumAge getter;
		/// the runtime asks for it by that name when Java calls to getAdvisedMinimumAge must be
		/// routed into managed code.
		/// </summary>
		static Delegate GetGetAdvisedMinimumAgeHandler ()
		{
			// The first request builds the delegate with JNINativeWrapper.CreateDelegate and
			// stores it, so later requests return the same instance; the cast fixes the native
			// shape as environment and this in, object reference out.
			if (cb_getAdvisedMinimumAge is null)
				cb_getAdvisedMinimumAge = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdvisedMinimumAge);
			return cb_getAdvisedMinimumAge;
		}

		/// <summary>
		/// Java calls this with a raw object reference; it is borrowed (DoNotTransfer) because it
		/// belongs to the calling JNI frame, and is mapped back to its managed peer before the
		/// virtual property is read, so a managed override supplies the answer.
		/// </summary>
		static IntPtr n_GetAdvisedMinimumAge (IntPtr jnienv, IntPtr native__this)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference to the enum object, and that
			// reference now belongs to the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.AdvisedMinimumAge);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same lazy caching as cb_getAdvisedMinimumAge, for the setter; the suffix in the name
		/// spells the Java parameter type from the setter's descriptor.
		/// </summary>
		static Delegate? cb_setAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by the name in the setter's Register attribute; it builds the delegate taking
		/// environment, this and one object reference, returning nothing, once and then reuses it.
		/// </summary>
		static Delegate GetSetAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_Handler ()
		{
			if (cb_setAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_ is null)
				cb_setAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_);
			return cb_setAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_;
		}

		/// <summary>
		/// Both the target object and the new enum value arrive as borrowed references, so both are
		/// wrapped with DoNotTransfer and neither is released here.
		/// </summary>
		static void n_SetAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_ (IntPtr jnienv, IntPtr native__this, IntPtr native_advisedMinimumAge)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// A zero reference from Java comes back from GetObject as null; the ! on the next line
			// only quiets the nullable warning and passes that null on to the property.
			Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge? advisedMinimumAge = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge> (native_advisedMinimumAge, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.AdvisedMinimumAge = advisedMinimumAge!;
		}
#pragma warning restore 0169

		/// <summary>
		/// Nullable because the Java field can hold null; the getter returns the managed wrapper of
		/// the Java enum instance.
		/// </summary>
		public unsafe virtual global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge? AdvisedMinimumAge {
			[global::Android.Runtime.Register ("getAdvisedMinimumAge", "()Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;", "GetGetAdvisedMinimumAgeHandler")]
			get {
				// The "name.descriptor" string is the key _members uses to find and cache the Java
				// method ID, so it must match the Java method exactly; a mismatch only shows up at
				// run time as a missing method.
				const string __id = "getAdvisedMinimumAge.()Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;";
				// The call is virtual for a plain VodMovie and non-virtual for a managed subclass,
				// so a subclass override that calls base reaches the Java implementation instead
				// of looping back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The result is a fresh local reference; TransferLocalRef lets GetObject take it
				// over instead of leaving it in the current JNI frame.
				return global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setAdvisedMinimumAge", "(Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;)V", "GetSetAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_Handler")]
			set {
				const string __id = "setAdvisedMinimumAge.(Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;)V";
				try {
					// A one-slot argument block on the stack, matching the single parameter in the
					// descriptor; it lives only until the setter returns.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle, which Java receives as null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed wrapper of value reachable until the Java call returns;
					// without it the collector could finalize the wrapper and release the handle
					// stored in __args while Java is still using it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// DurationMs callbacks follow the same pattern; J in the descriptors is Java's 64-bit
		/// long, which maps straight onto C# long.
		/// </summary>
		static Delegate? cb_getDurationMs;
#pragma warning disable 0169
		static Delegate GetGetDurationMsHandler ()
		{
			if (cb_getDurationMs is null)
				cb_getDurationMs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetDurationMs);
			return cb_getDurationMs;
		}

		/// <summary>
		/// The primitive is returned as is; no reference is created, so nothing needs releasing.
		/// </summary>
		static long n_GetDurationMs (IntPtr jnienv, IntPtr native__this)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.DurationMs;
		}
#pragma warning restore 0169

		static Delegate? cb_setDurationMs_J;
#pragma warning disable 0169
		static Delegate GetSetDurationMs_JHandler ()
		{
			if (cb_setDurationMs_J is null)
				cb_setDurationMs_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetDurationMs_J);
			return cb_setDurationMs_J;
		}

		static void n_SetDurationMs_J (IntPtr jnienv, IntPtr native__this, long durationMs)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.DurationMs = durationMs;
		}
#pragma warning restore 0169

		/// <summary>
		/// Both accessors call getDurationMs and setDurationMs on the Java object each time, so a
		/// value changed from Java is seen on the next read.
		/// </summary>
		public unsafe virtual long DurationMs {
			[global::Android.Runtime.Register ("getDurationMs", "()J", "GetGetDurationMsHandler")]
			get {
				const string __id = "getDurationMs.()J";
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setDurationMs", "(J)V", "GetSetDurationMs_JHandler")]
			set {
				const string __id = "setDurationMs.(J)V";
				// Primitive setters need no try/finally, since a long carries no reference to keep
				// alive or delete.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Genre callbacks convert between Java strings and managed strings in each direction.
		/// </summary>
		static Delegate? cb_getGenre;
#pragma warning disable 0169
		static Delegate GetGetGenreHandler ()
		{
			if (cb_getGenre is null)
				cb_getGenre = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGenre);
			return cb_getGenre;
		}

		static IntPtr n_GetGenre (IntPtr jnienv, IntPtr native__this)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// NewString builds a Java string and returns a local reference that passes to the Java
			// caller.
			return JNIEnv.NewString (__this.Genre);
		}
#pragma warning restore 0169

		static Delegate? cb_setGenre_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetGenre_Ljava_lang_String_Handler ()
		{
			if (cb_setGenre_Ljava_lang_String_ is null)
				cb_setGenre_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGenre_Ljava_lang_String_);
			return cb_setGenre_Ljava_lang_String_;
		}

		static void n_SetGenre_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_genre)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The incoming string reference is borrowed (DoNotTransfer); GetString reads its
			// characters into a managed string and leaves the reference alone.
			string genre = JNIEnv.GetString (native_genre, JniHandleOwnership.DoNotTransfer)!;
			__this.Genre = genre;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read makes a JNI call and converts the Java string; each write makes a Java string
		/// from the managed one.
		/// </summary>
		public unsafe virtual string Genre {
			[global::Android.Runtime.Register ("getGenre", "()Ljava/lang/String;", "GetGetGenreHandler")]
			get {
				const string __id = "getGenre.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes GetString delete the returned local reference after
				// reading it, so repeated reads do not pile up local references in the current
				// frame.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.Register ("setGenre", "(Ljava/lang/String;)V", "GetSetGenre_Ljava_lang_String_Handler")]
			set {
				// The Java string is created before the try, so the finally only ever deletes a
				// reference that was actually made.
				var native_value = JNIEnv.NewString (value);
				const string __id = "setGenre.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs whether or not the Java setter throws; it only drops this local
					// reference, and the Java object holds its own reference if it kept the
					// string.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Java boolean getters named isX map to a property named X; Z in the descriptors is Java's
		/// boolean.
		/// </summary>
		static Delegate? cb_isHd;
#pragma warning disable 0169
		static Delegate GetIsHdHandler ()
		{
			if (cb_isHd is null)
				cb_isHd = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsHd);
			return cb_isHd;
		}

		/// <summary>
		/// The managed property's value goes back to Java as a JNI boolean with no reference
		/// involved.
		/// </summary>
		static bool n_IsHd (IntPtr jnienv, IntPtr native__this)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.Hd;
		}
#pragma warning restore 0169

		static Delegate? cb_setHd_Z;
#pragma warning disable 0169
		static Delegate GetSetHd_ZHandler ()
		{
			if (cb_setHd_Z is null)
				cb_setHd_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetHd_Z);
			return cb_setHd_Z;
		}

		static void n_SetHd_Z (IntPtr jnienv, IntPtr native__this, bool hd)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.Hd = hd;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes go through isHd and setHd on the Java object.
		/// </summary>
		public unsafe virtual bool Hd {
			[global::Android.Runtime.Register ("isHd", "()Z", "GetIsHdHandler")]
			get {
				const string __id = "isHd.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setHd", "(Z)V", "GetSetHd_ZHandler")]
			set {
				const string __id = "setHd.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Id uses the same string handling as Genre: NewString on the way out to Java, GetString
		/// on the way in.
		/// </summary>
		static Delegate? cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId is null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);
			return cb_getId;
		}

		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// A new local reference is handed to Java on every call, and Java owns it.
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		static Delegate? cb_setId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetId_Ljava_lang_String_Handler ()
		{
			if (cb_setId_Ljava_lang_String_ is null)
				cb_setId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetId_Ljava_lang_String_);
			return cb_setId_Ljava_lang_String_;
		}

		static void n_SetId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer)!;
			__this.Id = id;
		}
#pragma warning restore 0169

		/// <summary>
		/// As with Genre, the getter takes over and deletes the returned reference, and the setter
		/// deletes the string it created.
		/// </summary>
		public unsafe virtual string Id {
			[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.Register ("setId", "(Ljava/lang/String;)V", "GetSetId_Ljava_lang_String_Handler")]
			set {
				// Created before the try so the finally below deletes exactly this reference, even
				// when the Java setter throws.
				var native_value = JNIEnv.NewString (value);
				const string __id = "setId.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// ImageLocked callbacks use the same boolean pattern as Hd.
		/// </summary>
		static Delegate? cb_isImageLocked;
#pragma warning disable 0169
		static Delegate GetIsImageLockedHandler ()
		{
			if (cb_isImageLocked is null)
				cb_isImageLocked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsImageLocked);
			return cb_isImageLocked;
		}

		static bool n_IsImageLocked (IntPtr jnienv, IntPtr native__this)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.ImageLocked;
		}
#pragma warning restore 0169

		static Delegate? cb_setImageLocked_Z;
#pragma warning disable 0169
		static Delegate GetSetImageLocked_ZHandler ()
		{
			if (cb_setImageLocked_Z is null)
				cb_setImageLocked_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetImageLocked_Z);
			return cb_setImageLocked_Z;
		}

		static void n_SetImageLocked_Z (IntPtr jnienv, IntPtr native__this, bool imageLocked)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.ImageLocked = imageLocked;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes go through isImageLocked and setImageLocked; false is simply a Java
		/// false, not a missing value.
		/// </summary>
		public unsafe virtual bool ImageLocked {
			[global::Android.Runtime.Register ("isImageLocked", "()Z", "GetIsImageLockedHandler")]
			get {
				const string __id = "isImageLocked.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setImageLocked", "(Z)V", "GetSetImageLocked_ZHandler")]
			set {
				const string __id = "setImageLocked.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// LastViewedPositionMs callbacks pass a Java long straight through, like DurationMs.
		/// </summary>
		static Delegate? cb_getLastViewedPositionMs;
#pragma warning disable 0169
		static Delegate GetGetLastViewedPositionMsHandler ()
		{
			if (cb_getLastViewedPositionMs is null)
				cb_getLastViewedPositionMs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetLastViewedPositionMs);
			return cb_getLastViewedPositionMs;
		}

		static long n_GetLastViewedPositionMs (IntPtr jnienv, IntPtr native__this)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.LastViewedPositionMs;
		}
#pragma warning restore 0169

		static Delegate? cb_setLastViewedPositionMs_J;
#pragma warning disable 0169
		static Delegate GetSetLastViewedPositionMs_JHandler ()
		{
			if (cb_setLastViewedPositionMs_J is null)
				cb_setLastViewedPositionMs_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetLastViewedPositionMs_J);
			return cb_setLastViewedPositionMs_J;
		}

		static void n_SetLastViewedPositionMs_J (IntPtr jnienv, IntPtr native__this, long lastViewedPositionMs)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.LastViewedPositionMs = lastViewedPositionMs;
		}
#pragma warning restore 0169

		/// <summary>
		/// The setter passes any long unchanged, negative values included; any range check would
		/// have to be done by the Java setter.
		/// </summary>
		public unsafe virtual long LastViewedPositionMs {
			[global::Android.Runtime.Register ("getLastViewedPositionMs", "()J", "GetGetLastViewedPositionMsHandler")]
			get {
				const string __id = "getLastViewedPositionMs.()J";
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setLastViewedPositionMs", "(J)V", "GetSetLastViewedPositionMs_JHandler")]
			set {
				const string __id = "setLastViewedPositionMs.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// PlayableOtt callbacks use the boolean pattern; the Java getter is isPlayableOtt.
		/// </summary>
		static Delegate? cb_isPlayableOtt;
#pragma warning disable 0169
		static Delegate GetIsPlayableOttHandler ()
		{
			if (cb_isPlayableOtt is null)
				cb_isPlayableOtt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPlayableOtt);
			return cb_isPlayableOtt;
		}

		static bool n_IsPlayableOtt (IntPtr jnienv, IntPtr native__this)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.PlayableOtt;
		}
#pragma warning restore 0169

		static Delegate? cb_setPlayableOtt_Z;
#pragma warning disable 0169
		static Delegate GetSetPlayableOtt_ZHandler ()
		{
			if (cb_setPlayableOtt_Z is null)
				cb_setPlayableOtt_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetPlayableOtt_Z);
			return cb_setPlayableOtt_Z;
		}

		static void n_SetPlayableOtt_Z (IntPtr jnienv, IntPtr native__this, bool playableOtt)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.PlayableOtt = playableOtt;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes go through isPlayableOtt and setPlayableOtt on the Java object.
		/// </summary>
		public unsafe virtual bool PlayableOtt {
			[global::Android.Runtime.Register ("isPlayableOtt", "()Z", "GetIsPlayableOttHandler")]
			get {
				const string __id = "isPlayableOtt.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setPlayableOtt", "(Z)V", "GetSetPlayableOtt_ZHandler")]
			set {
				const string __id = "setPlayableOtt.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// StreamLocked callbacks use the same boolean pattern as ImageLocked.
		/// </summary>
		static Delegate? cb_isStreamLocked;
#pragma warning disable 0169
		static Delegate GetIsStreamLockedHandler ()
		{
			if (cb_isStreamLocked is null)
				cb_isStreamLocked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsStreamLocked);
			return cb_isStreamLocked;
		}

		static bool n_IsStreamLocked (IntPtr jnienv, IntPtr native__this)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.StreamLocked;
		}
#pragma warning restore 0169

		static Delegate? cb_setStreamLocked_Z;
#pragma warning disable 0169
		static Delegate GetSetStreamLocked_ZHandler ()
		{
			if (cb_setStreamLocked_Z is null)
				cb_setStreamLocked_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetStreamLocked_Z);
			return cb_setStreamLocked_Z;
		}

		static void n_SetStreamLocked_Z (IntPtr jnienv, IntPtr native__this, bool streamLocked)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.StreamLocked = streamLocked;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes go through isStreamLocked and setStreamLocked on the Java object.
		/// </summary>
		public unsafe virtual bool StreamLocked {
			[global::Android.Runtime.Register ("isStreamLocked", "()Z", "GetIsStreamLockedHandler")]
			get {
				const string __id = "isStreamLocked.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setStreamLocked", "(Z)V", "GetSetStreamLocked_ZHandler")]
			set {
				const string __id = "setStreamLocked.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// ThumbnailUrl callbacks handle strings the same way as Genre and Id.
		/// </summary>
		static Delegate? cb_getThumbnailUrl;
#pragma warning disable 0169
		static Delegate GetGetThumbnailUrlHandler ()
		{
			if (cb_getThumbnailUrl is null)
				cb_getThumbnailUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetThumbnailUrl);
			return cb_getThumbnailUrl;
		}

		static IntPtr n_GetThumbnailUrl (IntPtr jnienv, IntPtr native__this)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ThumbnailUrl);
		}
#pragma warning restore 0169

		static Delegate? cb_setThumbnailUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetThumbnailUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setThumbnailUrl_Ljava_lang_String_ is null)
				cb_setThumbnailUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetThumbnailUrl_Ljava_lang_String_);
			return cb_setThumbnailUrl_Ljava_lang_String_;
		}

		static void n_SetThumbnailUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_thumbnailUrl)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string thumbnailUrl = JNIEnv.GetString (native_thumbnailUrl, JniHandleOwnership.DoNotTransfer)!;
			__this.ThumbnailUrl = thumbnailUrl;
		}
#pragma warning restore 0169

		/// <summary>
		/// The value is passed through as an ordinary string; nothing here parses or checks it as a
		/// URL.
		/// </summary>
		public unsafe virtual string ThumbnailUrl {
			[global::Android.Runtime.Register ("getThumbnailUrl", "()Ljava/lang/String;", "GetGetThumbnailUrlHandler")]
			get {
				const string __id = "getThumbnailUrl.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.Register ("setThumbnailUrl", "(Ljava/lang/String;)V", "GetSetThumbnailUrl_Ljava_lang_String_Handler")]
			set {
				// The Java string made here is deleted in the finally below once setThumbnailUrl
				// returns or throws.
				var native_value = JNIEnv.NewString (value);
				const string __id = "setThumbnailUrl.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Title callbacks follow the same string pattern as Genre.
		/// </summary>
		static Delegate? cb_getTitle;
#pragma warning disable 0169
		static Delegate GetGetTitleHandler ()
		{
			if (cb_getTitle is null)
				cb_getTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTitle);
			return cb_getTitle;
		}

		static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Title);
		}
#pragma warning restore 0169

		static Delegate? cb_setTitle_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setTitle_Ljava_lang_String_ is null)
				cb_setTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTitle_Ljava_lang_String_);
			return cb_setTitle_Ljava_lang_String_;
		}

		static void n_SetTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_title)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string title = JNIEnv.GetString (native_title, JniHandleOwnership.DoNotTransfer)!;
			__this.Title = title;
		}
#pragma warning restore 0169

		/// <summary>
		/// Every read goes to getTitle and every write to setTitle on the Java object.
		/// </summary>
		public unsafe virtual string Title {
			[global::Android.Runtime.Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
			get {
				const string __id = "getTitle.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.Register ("setTitle", "(Ljava/lang/String;)V", "GetSetTitle_Ljava_lang_String_Handler")]
			set {
				// Created outside the try, so the finally deletes it exactly once after the call.
				var native_value = JNIEnv.NewString (value);
				const string __id = "setTitle.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// TitleLocked callbacks use the same boolean pattern as the other lock flags.
		/// </summary>
		static Delegate? cb_isTitleLocked;
#pragma warning disable 0169
		static Delegate GetIsTitleLockedHandler ()
		{
			if (cb_isTitleLocked is null)
				cb_isTitleLocked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsTitleLocked);
			return cb_isTitleLocked;
		}

		static bool n_IsTitleLocked (IntPtr jnienv, IntPtr native__this)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.TitleLocked;
		}
#pragma warning restore 0169

		static Delegate? cb_setTitleLocked_Z;
#pragma warning disable 0169
		static Delegate GetSetTitleLocked_ZHandler ()
		{
			if (cb_setTitleLocked_Z is null)
				cb_setTitleLocked_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetTitleLocked_Z);
			return cb_setTitleLocked_Z;
		}

		static void n_SetTitleLocked_Z (IntPtr jnienv, IntPtr native__this, bool titleLocked)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.TitleLocked = titleLocked;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes go through isTitleLocked and setTitleLocked on the Java object.
		/// </summary>
		public unsafe virtual bool TitleLocked {
			[global::Android.Runtime.Register ("isTitleLocked", "()Z", "GetIsTitleLockedHandler")]
			get {
				const string __id = "isTitleLocked.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setTitleLocked", "(Z)V", "GetSetTitleLocked_ZHandler")]
			set {
				const string __id = "setTitleLocked.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Year callbacks use I, Java's 32-bit int, which maps onto C# int without conversion.
		/// </summary>
		static Delegate? cb_getYear;
#pragma warning disable 0169
		static Delegate GetGetYearHandler ()
		{
			if (cb_getYear is null)
				cb_getYear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetYear);
			return cb_getYear;
		}

		static int n_GetYear (IntPtr jnienv, IntPtr native__this)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.Year;
		}
#pragma warning restore 0169

		static Delegate? cb_setYear_I;
#pragma warning disable 0169
		static Delegate GetSetYear_IHandler ()
		{
			if (cb_setYear_I is null)
				cb_setYear_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetYear_I);
			return cb_setYear_I;
		}

		static void n_SetYear_I (IntPtr jnienv, IntPtr native__this, int year)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.Year = year;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter uses InvokeVirtualInt32Method to match the "()I" descriptor; the setter
		/// passes any int unchanged.
		/// </summary>
		public unsafe virtual int Year {
			[global::Android.Runtime.Register ("getYear", "()I", "GetGetYearHandler")]
			get {
				const string __id = "getYear.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setYear", "(I)V", "GetSetYear_IHandler")]
			set {
				const string __id = "setYear.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Callback cache for the one plain method in this class, which has no setter counterpart.
		/// </summary>
		static Delegate? cb_shouldShowParentalBlockPopup;
#pragma warning disable 0169
		static Delegate GetShouldShowParentalBlockPopupHandler ()
		{
			if (cb_shouldShowParentalBlockPopup is null)
				cb_shouldShowParentalBlockPopup = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_ShouldShowParentalBlockPopup);
			return cb_shouldShowParentalBlockPopup;
		}

		static bool n_ShouldShowParentalBlockPopup (IntPtr jnienv, IntPtr native__this)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual method, so if a managed subclass overrides
			// ShouldShowParentalBlockPopup, Java calls to shouldShowParentalBlockPopup receive
			// that override's answer.
			return __this.ShouldShowParentalBlockPopup ();
		}
#pragma warning restore 0169

		/// <summary>
		/// The answer comes from the Java method of the same name; this method takes no arguments
		/// and reads no managed state of its own.
		/// </summary>
		[global::Android.Runtime.Register ("shouldShowParentalBlockPopup", "()Z", "GetShouldShowParentalBlockPopupHandler")]
		public unsafe virtual bool ShouldShowParentalBlockPopup ()
		{
			const string __id = "shouldShowParentalBlockPopup.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Static cache of the Java class and its method IDs, keyed by the __id strings above; the
		/// JNI class name must match the Java class exactly or every call in this class fails at
		/// run time.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/models/vod/VodMovie", typeof (VodMovie));
	}
}
