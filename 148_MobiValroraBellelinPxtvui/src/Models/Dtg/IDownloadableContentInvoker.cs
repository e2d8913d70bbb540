/*
 * Lets managed code use a Java object that implements the DownloadableContent Java interface as an
 * IDownloadableContent, and lets Java call back into a managed implementation of the same members.
 * The constructor checks the handle's type, then keeps a global reference to the object's runtime
 * class. Each property or method looks up its Java method ID against that class on first use,
 * caches the ID and calls it on Handle. The static n_ methods work the other way: each one
 * resolves the managed object behind a JNI this reference, reads or writes the member, and
 * converts strings. Each Get...Handler method builds its callback's delegate once and then reuses
 * it. Dispose releases the class reference before the base cleanup runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg {
	/// <summary>
	/// The Register attribute binds this type to the Java class name. DoNotGenerateAcw=true means
	/// no Java wrapper class is produced for this type, so it only wraps objects that already exist
	/// in Java.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/models/dtg/DownloadableContent", DoNotGenerateAcw=true)]
	internal class IDownloadableContentInvoker : global::Java.Lang.Object, IDownloadableContent {
		/// <summary>
		/// Global reference to the wrapped object's runtime class, which may be a subclass of the
		/// registered type. It is set once in the constructor and used for every GetMethodID lookup
		/// and as ThresholdClass. Dispose deletes it and resets it to zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Class handle registered in _members for the Java interface name. Validate checks against
		/// this rather than class_ref, because class_ref does not exist yet when Validate runs.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed peer for a raw handle as IDownloadableContent. transfer states
		/// whether this call takes ownership of the JNI reference passed in.
		/// </summary>
		public static new IDownloadableContent? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDownloadableContent> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle whose object is not an instance of
		/// the registered Java type fails before any wrapping happens. The InvalidCastException
		/// message names both the actual Java class and the expected one.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.models.dtg.DownloadableContent"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once: zeroing the field makes a second
		/// Dispose call skip the delete. It runs before base.Dispose, so the field is already
		/// cleared when the base cleanup runs.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate(handle) is evaluated before base runs, so an invalid handle never becomes a
		/// peer. Handle is set by the time the body runs.
		/// </summary>
		public IDownloadableContentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid inside the current
			// native frame. It is promoted to a global reference on the next line so it can be
			// kept in class_ref. The local reference is then deleted so the local reference table
			// does not fill up.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Caches the callback delegate for getAdvisedMinimumAge. It stays null until the handler
		/// method first runs and is shared by all instances.
		/// </summary>
		static Delegate? cb_getAdvisedMinimumAge;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_GetAdvisedMinimumAge with JNINativeWrapper.CreateDelegate under the (env, this)
		/// to reference marshal shape. The delegate is created on the first call and the same one
		/// is returned after that.
		/// </summary>
		static Delegate GetGetAdvisedMinimumAgeHandler ()
		{
			if (cb_getAdvisedMinimumAge == null)
				cb_getAdvisedMinimumAge = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdvisedMinimumAge);
			return cb_getAdvisedMinimumAge;
		}

		/// <summary>
		/// Finds the managed implementation behind native__this. DoNotTransfer is used because the
		/// JNI caller still owns that reference. The null-forgiving operator adds no check, so a
		/// missing peer throws NullReferenceException when the member is read. ToLocalJniHandle
		/// hands back a new local reference for the Java caller.
		/// </summary>
		static IntPtr n_GetAdvisedMinimumAge (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<IDownloadableContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AdvisedMinimumAge);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs are cached per instance and start at zero. Zero means the ID has not been
		/// looked up yet. They are looked up against class_ref, the runtime class of this
		/// particular object.
		/// </summary>
		IntPtr id_getAdvisedMinimumAge;
		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge AdvisedMinimumAge {
			get {
				if (id_getAdvisedMinimumAge == IntPtr.Zero)
					id_getAdvisedMinimumAge = JNIEnv.GetMethodID (class_ref, "getAdvisedMinimumAge", "()Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;");
				// CallObjectMethod returns a local reference. TransferLocalRef lets GetObject take
				// ownership of it and release it once the managed wrapper is obtained.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge> (JNIEnv.CallObjectMethod (Handle, id_getAdvisedMinimumAge), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getAvailableAudioLanguages;
#pragma warning disable 0169
		static Delegate GetGetAvailableAudioLanguagesHandler ()
		{
			if (cb_getAvailableAudioLanguages == null)
				cb_getAvailableAudioLanguages = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAvailableAudioLanguages);
			return cb_getAvailableAudioLanguages;
		}

		/// <summary>
		/// NewString creates a Java string as a new local reference, which is returned to the Java
		/// caller.
		/// </summary>
		static IntPtr n_GetAvailableAudioLanguages (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<IDownloadableContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AvailableAudioLanguages);
		}
#pragma warning restore 0169

		static Delegate? cb_setAvailableAudioLanguages_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAvailableAudioLanguages_Ljava_lang_String_Handler ()
		{
			if (cb_setAvailableAudioLanguages_Ljava_lang_String_ == null)
				cb_setAvailableAudioLanguages_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAvailableAudioLanguages_Ljava_lang_String_);
			return cb_setAvailableAudioLanguages_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the incoming Java string with DoNotTransfer, because native_value belongs to the
		/// caller and must not be freed here. The string is then assigned through the managed
		/// setter.
		/// </summary>
		static void n_SetAvailableAudioLanguages_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<IDownloadableContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer)!;
			__this.AvailableAudioLanguages = value;
		}
#pragma warning restore 0169

		IntPtr id_getAvailableAudioLanguages;
		IntPtr id_setAvailableAudioLanguages_Ljava_lang_String_;
		/// <summary>
		/// The getter copies the Java string into a managed string and frees the returned local
		/// reference. The setter creates a Java string, passes it, and deletes it once the call
		/// returns.
		/// </summary>
		public unsafe string? AvailableAudioLanguages {
			get {
				if (id_getAvailableAudioLanguages == IntPtr.Zero)
					id_getAvailableAudioLanguages = JNIEnv.GetMethodID (class_ref, "getAvailableAudioLanguages", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAvailableAudioLanguages), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setAvailableAudioLanguages_Ljava_lang_String_ == IntPtr.Zero)
					id_setAvailableAudioLanguages_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAvailableAudioLanguages", "(Ljava/lang/String;)V");
				// NewString allocates a local reference for the argument. It is deleted after
				// CallVoidMethod, because Java is done with it once the call returns.
				IntPtr native_value = JNIEnv.NewString (value);
				// A single JValue argument slot on the stack. It is valid only for the duration of
				// this setter, which is enough because the call is synchronous.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod (Handle, id_setAvailableAudioLanguages_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate? cb_getAvailableSubtitleLanguages;
#pragma warning disable 0169
		static Delegate GetGetAvailableSubtitleLanguagesHandler ()
		{
			if (cb_getAvailableSubtitleLanguages == null)
				cb_getAvailableSubtitleLanguages = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAvailableSubtitleLanguages);
			return cb_getAvailableSubtitleLanguages;
		}

		static IntPtr n_GetAvailableSubtitleLanguages (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<IDownloadableContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AvailableSubtitleLanguages);
		}
#pragma warning restore 0169

		static Delegate? cb_setAvailableSubtitleLanguages_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAvailableSubtitleLanguages_Ljava_lang_String_Handler ()
		{
			if (cb_setAvailableSubtitleLanguages_Ljava_lang_String_ == null)
				cb_setAvailableSubtitleLanguages_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAvailableSubtitleLanguages_Ljava_lang_String_);
			return cb_setAvailableSubtitleLanguages_Ljava_lang_String_;
		}

		/// <summary>
		/// Same pattern as the audio-language callback: the caller owns native_value, and the value
		/// is forwarded to AvailableSubtitleLanguages on the managed object.
		/// </summary>
		static void n_SetAvailableSubtitleLanguages_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<IDownloadableContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer)!;
			__this.AvailableSubtitleLanguages = value;
		}
#pragma warning restore 0169

		IntPtr id_getAvailableSubtitleLanguages;
		IntPtr id_setAvailableSubtitleLanguages_Ljava_lang_String_;
		/// <summary>
		/// Mirrors AvailableAudioLanguages: the getter calls getAvailableSubtitleLanguages, and the
		/// setter passes a temporary Java string to setAvailableSubtitleLanguages.
		/// </summary>
		public unsafe string? AvailableSubtitleLanguages {
			get {
				if (id_getAvailableSubtitleLanguages == IntPtr.Zero)
					id_getAvailableSubtitleLanguages = JNIEnv.GetMethodID (class_ref, "getAvailableSubtitleLanguages", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAvailableSubtitleLanguages), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setAvailableSubtitleLanguages_Ljava_lang_String_ == IntPtr.Zero)
					id_setAvailableSubtitleLanguages_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAvailableSubtitleLanguages", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod (Handle, id_setAvailableSubtitleLanguages_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate? cb_getContentSubtitle;
#pragma warning disable 0169
		static Delegate GetGetContentSubtitleHandler ()
		{
			if (cb_getContentSubtitle == null)
				cb_getContentSubtitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentSubtitle);
			return cb_getContentSubtitle;
		}

		static IntPtr n_GetContentSubtitle (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<IDownloadableContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ContentSubtitle);
		}
#pragma warning restore 0169

		IntPtr id_getContentSubtitle;
		/// <summary>
		/// Read-only wrapper over getContentSubtitle. No setter method ID is kept, unlike the
		/// language properties.
		/// </summary>
		public unsafe string? ContentSubtitle {
			get {
				if (id_getContentSubtitle == IntPtr.Zero)
					id_getContentSubtitle = JNIEnv.GetMethodID (class_ref, "getContentSubtitle", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getContentSubtitle), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getContentTitle;
#pragma warning disable 0169
		static Delegate GetGetContentTitleHandler ()
		{
			if (cb_getContentTitle == null)
				cb_getContentTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentTitle);
			return cb_getContentTitle;
		}

		static IntPtr n_GetContentTitle (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<IDownloadableContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ContentTitle);
		}
#pragma warning restore 0169

		IntPtr id_getContentTitle;
		/// <summary>
		/// Read-only wrapper over getContentTitle. The result string is copied into managed memory,
		/// and the Java local reference is released by TransferLocalRef.
		/// </summary>
		public unsafe string? ContentTitle {
			get {
				if (id_getContentTitle == IntPtr.Zero)
					id_getContentTitle = JNIEnv.GetMethodID (class_ref, "getContentTitle", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getContentTitle), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getExpirationDate;
#pragma warning disable 0169
		static Delegate GetGetExpirationDateHandler ()
		{
			if (cb_getExpirationDate == null)
				cb_getExpirationDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExpirationDate);
			return cb_getExpirationDate;
		}

		/// <summary>
		/// Returns the managed Date's Java handle as a new local reference via ToLocalJniHandle,
		/// the same way the object-valued AdvisedMinimumAge callback does.
		/// </summary>
		static IntPtr n_GetExpirationDate (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<IDownloadableContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ExpirationDate);
		}
#pragma warning restore 0169

		IntPtr id_getExpirationDate;
		/// <summary>
		/// Wraps the returned java.util.Date in a managed Java.Util.Date. It is declared nullable
		/// because GetObject yields no wrapper for a null reference.
		/// </summary>
		public unsafe global::Java.Util.Date? ExpirationDate {
			get {
				if (id_getExpirationDate == IntPtr.Zero)
					id_getExpirationDate = JNIEnv.GetMethodID (class_ref, "getExpirationDate", "()Ljava/util/Date;");
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod (Handle, id_getExpirationDate), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getHasStartedWatching;
#pragma warning disable 0169
		static Delegate GetGetHasStartedWatchingHandler ()
		{
			if (cb_getHasStartedWatching == null)
				cb_getHasStartedWatching = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetHasStartedWatching);
			return cb_getHasStartedWatching;
		}

		/// <summary>
		/// Returns a primitive bool straight to JNI, so there is no reference to create or release,
		/// unlike the string and object callbacks.
		/// </summary>
		static bool n_GetHasStartedWatching (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<IDownloadableContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.HasStartedWatching;
		}
#pragma warning restore 0169

		IntPtr id_getHasStartedWatching;
		/// <summary>
		/// Not marked unsafe because the call takes no arguments and needs no stackalloc.
		/// CallBooleanMethod returns a primitive, so no reference management is needed.
		/// </summary>
		public bool HasStartedWatching {
			get {
				if (id_getHasStartedWatching == IntPtr.Zero)
					id_getHasStartedWatching = JNIEnv.GetMethodID (class_ref, "getHasStartedWatching", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_getHasStartedWatching);
			}
		}

		static Delegate? cb_getHasSupportForHearingImpaired;
#pragma warning disable 0169
		static Delegate GetGetHasSupportForHearingImpairedHandler ()
		{
			if (cb_getHasSupportForHearingImpaired == null)
				cb_getHasSupportForHearingImpaired = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetHasSupportForHearingImpaired);
			return cb_getHasSupportForHearingImpaired;
		}

		static bool n_GetHasSupportForHearingImpaired (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<IDownloadableContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.HasSupportForHearingImpaired;
		}
#pragma warning restore 0169

		static Delegate? cb_setHasSupportForHearingImpaired_Z;
#pragma warning disable 0169
		static Delegate GetSetHasSupportForHearingImpaired_ZHandler ()
		{
			if (cb_setHasSupportForHearingImpaired_Z == null)
				cb_setHasSupportForHearingImpaired_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetHasSupportForHearingImpaired_Z);
			return cb_setHasSupportForHearingImpaired_Z;
		}

		/// <summary>
		/// The JNI boolean arrives already converted to a managed bool and is assigned directly to
		/// the managed property.
		/// </summary>
		static void n_SetHasSupportForHearingImpaired_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			var __this = global::Java.Lang.Object.GetObject<IDownloadableContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.HasSupportForHearingImpaired = value;
		}
#pragma warning restore 0169

		IntPtr id_getHasSupportForHearingImpaired;
		IntPtr id_setHasSupportForHearingImpaired_Z;
		/// <summary>
		/// Unlike the string setters, the bool is stored directly in the JValue slot. No local
		/// reference is created, so nothing has to be deleted after the call.
		/// </summary>
		public unsafe bool HasSupportForHearingImpaired {
			get {
				if (id_getHasSupportForHearingImpaired == IntPtr.Zero)
					id_getHasSupportForHearingImpaired = JNIEnv.GetMethodID (class_ref, "getHasSupportForHearingImpaired", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_getHasSupportForHearingImpaired);
			}
			set {
				if (id_setHasSupportForHearingImpaired_Z == IntPtr.Zero)
					id_setHasSupportForHearingImpaired_Z = JNIEnv.GetMethodID (class_ref, "setHasSupportForHearingImpaired", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setHasSupportForHearingImpaired_Z, __args);
			}
		}

		static Delegate? cb_getHasSupportForVisuallyImpaired;
#pragma warning disable 0169
		static Delegate GetGetHasSupportForVisuallyImpairedHandler ()
		{
			if (cb_getHasSupportForVisuallyImpaired == null)
				cb_getHasSupportForVisuallyImpaired = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetHasSupportForVisuallyImpaired);
			return cb_getHasSupportForVisuallyImpaired;
		}

		static bool n_GetHasSupportForVisuallyImpaired (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<IDownloadableContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.HasSupportForVisuallyImpaired;
		}
#pragma warning restore 0169

		static Delegate? cb_setHasSupportForVisuallyImpaired_Z;
#pragma warning disable 0169
		static Delegate GetSetHasSupportForVisuallyImpaired_ZHandler ()
		{
			if (cb_setHasSupportForVisuallyImpaired_Z == null)
				cb_setHasSupportForVisuallyImpaired_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetHasSupportForVisuallyImpaired_Z);
			return cb_setHasSupportForVisuallyImpaired_Z;
		}

		/// <summary>
		/// Forwards a Java setHasSupportForVisuallyImpaired call to the managed property. There is
		/// no reference cleanup because the argument is a primitive.
		/// </summary>
		static void n_SetHasSupportForVisuallyImpaired_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			var __this = global::Java.Lang.Object.GetObject<IDownloadableContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.HasSupportForVisuallyImpaired = value;
		}
#pragma warning restore 0169

		IntPtr id_getHasSupportForVisuallyImpaired;
		IntPtr id_setHasSupportForVisuallyImpaired_Z;
		/// <summary>
		/// Same shape as HasSupportForHearingImpaired: a primitive getter and setter pair, each
		/// with its own lazily cached method ID.
		/// </summary>
		public unsafe bool HasSupportForVisuallyImpaired {
			get {
				if (id_getHasSupportForVisuallyImpaired == IntPtr.Zero)
					id_getHasSupportForVisuallyImpaired = JNIEnv.GetMethodID (class_ref, "getHasSupportForVisuallyImpaired", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_getHasSupportForVisuallyImpaired);
			}
			set {
				if (id_setHasSupportForVisuallyImpaired_Z == IntPtr.Zero)
					id_setHasSupportForVisuallyImpaired_Z = JNIEnv.GetMethodID (class_ref, "setHasSupportForVisuallyImpaired", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setHasSupportForVisuallyImpaired_Z, __args);
			}
		}

		static Delegate? cb_isHd;
#pragma warning disable 0169
		static Delegate GetIsHdHandler ()
		{
			if (cb_isHd == null)
				cb_isHd = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsHd);
			return cb_isHd;
		}

		/// <summary>
		/// The Java getter is isHd, not getHd, so the callback name follows isHd, but it reads the
		/// managed Hd property.
		/// </summary>
		static bool n_IsHd (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<IDownloadableContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Hd;
		}
#pragma warning restore 0169

		static Delegate? cb_setHd_Z;
#pragma warning disable 0169
		static Delegate GetSetHd_ZHandler ()
		{
			if (cb_setHd_Z == null)
				cb_setHd_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetHd_Z);
			return cb_setHd_Z;
		}

		/// <summary>
		/// The incoming value is named p0 here, whereas the other setters name it value. It is
		/// still a primitive assigned straight to Hd.
		/// </summary>
		static void n_SetHd_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IDownloadableContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Hd = p0;
		}
#pragma warning restore 0169

		IntPtr id_isHd;
		IntPtr id_setHd_Z;
		/// <summary>
		/// The Java getter is isHd and the setter is setHd. Each is looked up separately and cached
		/// in id_isHd or id_setHd_Z.
		/// </summary>
		public unsafe bool Hd {
			get {
				if (id_isHd == IntPtr.Zero)
					id_isHd = JNIEnv.GetMethodID (class_ref, "isHd", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isHd);
			}
			set {
				if (id_setHd_Z == IntPtr.Zero)
					id_setHd_Z = JNIEnv.GetMethodID (class_ref, "setHd", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setHd_Z, __args);
			}
		}

		static Delegate? cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Exposes the managed Id to Java as a new Java string local reference.
		/// </summary>
		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<IDownloadableContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Id);
		}
#pragma warning restore 0169

		IntPtr id_getId;
		/// <summary>
		/// Read-only wrapper over getId. It resolves its method ID on first access in the same way
		/// as the other getters.
		/// </summary>
		public unsafe string? Id {
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getThumbnailUrl;
#pragma warning disable 0169
		static Delegate GetGetThumbnailUrlHandler ()
		{
			if (cb_getThumbnailUrl == null)
				cb_getThumbnailUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetThumbnailUrl);
			return cb_getThumbnailUrl;
		}

		static IntPtr n_GetThumbnailUrl (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<IDownloadableContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ThumbnailUrl);
		}
#pragma warning restore 0169

		IntPtr id_getThumbnailUrl;
		/// <summary>
		/// Read-only wrapper over getThumbnailUrl. It returns whatever string the Java object
		/// reports, with no parsing or checking.
		/// </summary>
		public unsafe string? ThumbnailUrl {
			get {
				if (id_getThumbnailUrl == IntPtr.Zero)
					id_getThumbnailUrl = JNIEnv.GetMethodID (class_ref, "getThumbnailUrl", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getThumbnailUrl), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_formatDownloadText_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetFormatDownloadText_Landroid_content_Context_Handler ()
		{
			if (cb_formatDownloadText_Landroid_content_Context_ == null)
				cb_formatDownloadText_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FormatDownloadText_Landroid_content_Context_);
			return cb_formatDownloadText_Landroid_content_Context_;
		}

		/// <summary>
		/// Resolves both the target object and the Context argument without taking ownership.
		/// context is not checked for null and is passed on as it is. The formatted string goes
		/// back to Java as a new local reference.
		/// </summary>
		static IntPtr n_FormatDownloadText_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			var __this = global::Java.Lang.Object.GetObject<IDownloadableContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FormatDownloadText (context));
		}
#pragma warning restore 0169

		IntPtr id_formatDownloadText_Landroid_content_Context_;
		/// <summary>
		/// A null context is sent as IntPtr.Zero, which Java receives as null. Otherwise its Handle
		/// is read after a cast to Java.Lang.Object. The result's local reference is transferred
		/// and freed after conversion to a managed string.
		/// </summary>
		public unsafe string? FormatDownloadText (global::Android.Content.Context? context)
		{
			if (id_formatDownloadText_Landroid_content_Context_ == IntPtr.Zero)
				id_formatDownloadText_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "formatDownloadText", "(Landroid/content/Context;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_formatDownloadText_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_formatMetaData_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetFormatMetaData_Landroid_content_Context_Handler ()
		{
			if (cb_formatMetaData_Landroid_content_Context_ == null)
				cb_formatMetaData_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FormatMetaData_Landroid_content_Context_);
			return cb_formatMetaData_Landroid_content_Context_;
		}

		/// <summary>
		/// Same flow as the FormatDownloadText callback, but it calls FormatMetaData on the managed
		/// implementation.
		/// </summary>
		static IntPtr n_FormatMetaData_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			var __this = global::Java.Lang.Object.GetObject<IDownloadableContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FormatMetaData (context));
		}
#pragma warning restore 0169

		IntPtr id_formatMetaData_Landroid_content_Context_;
		/// <summary>
		/// Same argument and result handling as FormatDownloadText, with a separate cached method
		/// ID for formatMetaData.
		/// </summary>
		public unsafe string? FormatMetaData (global::Android.Content.Context? context)
		{
			if (id_formatMetaData_Landroid_content_Context_ == IntPtr.Zero)
				id_formatMetaData_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "formatMetaData", "(Landroid/content/Context;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_formatMetaData_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static registry that pairs the Java class name with this invoker type. It is created at
		/// type initialization, and java_class_ref, JniPeerMembers and ThresholdType all read from
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/models/dtg/DownloadableContent", typeof (IDownloadableContentInvoker));
		/// <summary>
		/// Gives the base Java.Lang.Object machinery the member registry for this type instead of
		/// its own.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the object's runtime class, so base-class lookups resolve against the same class
		/// as this wrapper's own method IDs.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed type stored in _members, which is IDownloadableContentInvoker, as
		/// the threshold type for base-class dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
