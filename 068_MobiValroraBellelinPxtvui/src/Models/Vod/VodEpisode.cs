/*
 * Binds a Java VodEpisode object to a managed class, so C# code can read and write its fields
 * through properties that call the matching Java getters and setters over JNI. Every property
 * getter and setter looks up its Java method by a name-plus-signature key in the shared static
 * _members table and invokes it on this instance's Java handle. Each Java method also has a static
 * n_ entry point and a lazily cached delegate, so that Java calls on an instance of a managed
 * subclass reach the managed overrides. Object and string values are turned into JNI references on
 * the way in and released or converted on the way out. ShouldShowParentalBlockPopup is the only
 * plain method; it returns a flag that the Java side computes.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;

using System;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Vod
{
	/// <summary>
	/// <para>
	///                             Represents a Vod episode whith all of the episode information.</para>
	///                         
	/// </summary>
	[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/models/vod/VodEpisode", DoNotGenerateAcw=true)]
	public partial class VodEpisode : global::Java.Lang.Object {
		/// <summary>
		/// Each cb_ field holds the delegate for one Java method's n_ entry point; it stays null
		/// until its Get...Handler method is first called, and is then reused for the life of the
		/// process.
		/// </summary>
		static Delegate? cb_getAdvisedMinimumAge;
		static Delegate? cb_setAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_;

		static Delegate? cb_getDurationMs;
		static Delegate? cb_setDurationMs_J;

		static Delegate? cb_getEpisodeNumber;
		static Delegate? cb_setEpisodeNumber_I;

		static Delegate? cb_getGenre;
		static Delegate? cb_setGenre_Ljava_lang_String_;

		static Delegate? cb_isHd;
		static Delegate? cb_setHd_Z;

		static Delegate? cb_getId;
		static Delegate? cb_setId_Ljava_lang_String_;

		static Delegate? cb_isImageLocked;
		static Delegate? cb_setImageLocked_Z;

		static Delegate? cb_getLastViewedPositionMs;
		static Delegate? cb_setLastViewedPositionMs_J;

		static Delegate? cb_isPlayableOtt;
		static Delegate? cb_setPlayableOtt_Z;

		static Delegate? cb_getSeasonNumber;
		static Delegate? cb_setSeasonNumber_I;

		static Delegate? cb_getSeriesTitle;
		static Delegate? cb_setSeriesTitle_Ljava_lang_String_;

		static Delegate? cb_isStreamLocked;
		static Delegate? cb_setStreamLocked_Z;

		static Delegate? cb_getThumbnailUrl;
		static Delegate? cb_setThumbnailUrl_Ljava_lang_String_;

		static Delegate? cb_getTitle;
		static Delegate? cb_setTitle_Ljava_lang_String_;

		static Delegate? cb_isTitleLocked;
		static Delegate? cb_setTitleLocked_Z;

		static Delegate? cb_getYear;
		static Delegate? cb_setYear_I;

		/// <summary>
		/// The parental block popup check has only a getter-style delegate, because the binding
		/// exposes it as a method with no setter.
		/// </summary>
		static Delegate? cb_shouldShowParentalBlockPopup;
		/// <summary>
		/// Returns the JNI class reference that _members resolved for the Java class; "new" hides
		/// the same-named member of Java.Lang.Object so code that asks this type for its class gets
		/// VodEpisode rather than java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this class's member table, so calls from the base class and the
		/// runtime resolve methods against the Java VodEpisode class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object the Java class this binding level stands for, taken from
		/// the same _members table as every method call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the managed type that pairs with ThresholdClass; both come from _members, so they
		/// always describe the same binding level.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example when GetObject meets a VodEpisode
		/// reference with no managed peer yet; transfer says whether the wrapper takes over the
		/// passed reference or only copies it.
		/// </summary>
		protected VodEpisode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Registering the no-argument "()V" constructor lets Java code that runs this constructor
		/// on a managed subclass be linked to this managed constructor.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe VodEpisode () : base (
			IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java object came first and the runtime is now
			// building its managed peer; creating a second Java instance here would leave two Java
			// objects for one managed object.
			if (Handle != IntPtr.Zero)
				return;

			// The try block releases nothing in its finally, so an exception from instance
			// creation simply propagates to the caller.
			try {
				JniObjectReference o;
				var __peerMembers = _members.InstanceMethods;
				// Passing GetType() instead of a fixed type means that for a managed subclass the
				// Java class that is instantiated is the subclass's own Java type, not plain
				// VodEpisode.
				o = __peerMembers.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef hands the new local reference to this wrapper, which takes
				// ownership of it; after this the caller must not delete that reference.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java "()V" constructor on the object created above; the two
				// Start/Finish calls must stay in this order and use the same signature string.
				__peerMembers.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Returns the delegate named by the getter's Register attribute; the runtime asks for it
		/// when it links the Java method to managed code for a subclass.
		/// </summary>
		static Delegate GetGetAdvisedMinimumAgeHandler ()
		{
			// The check and assignment are two separate steps with no lock, so two threads calling
			// at once can each create a delegate; afterwards the field holds just one of them.
			if (cb_getAdvisedMinimumAge == null)
				cb_getAdvisedMinimumAge = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdvisedMinimumAge);
			return cb_getAdvisedMinimumAge;
		}

		/// <summary>
		/// Java calls this entry point when getAdvisedMinimumAge is invoked on an instance whose
		/// managed peer overrides the property; the call goes through the managed virtual property,
		/// so the override supplies the value.
		/// </summary>
		static IntPtr n_GetAdvisedMinimumAge (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the this reference belongs to the calling JNI frame;
			// the wrapper must neither delete it nor keep it.
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java expects a reference it can own on return, so the managed result is handed back
			// as a new local reference; a null property value is expected to come back as a null
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.AdvisedMinimumAge);
		}

		static Delegate GetSetAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_Handler ()
		{
			if (cb_setAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_ == null)
				cb_setAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_);
			return cb_setAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_;
		}

		/// <summary>
		/// Entry point Java uses for setAdvisedMinimumAge on a managed override: it wraps both the
		/// receiver and the argument without taking ownership, then assigns through the virtual
		/// property.
		/// </summary>
		static void n_SetAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_ (IntPtr jnienv, IntPtr native__this, IntPtr native_advisedMinimumAge)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument reference is owned by the Java caller, hence DoNotTransfer; a null Java
			// argument yields a null value, and the trailing ! only silences nullable warnings.
			var advisedMinimumAge = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge> (native_advisedMinimumAge, JniHandleOwnership.DoNotTransfer)!;
			__this.AdvisedMinimumAge = advisedMinimumAge;
		}

		/// <summary>
		/// Reading and writing this property always crosses into Java; no value is cached on the
		/// managed side, so each read reflects the Java object's current state.
		/// </summary>
		public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge? AdvisedMinimumAge {
			[Register ("getAdvisedMinimumAge", "()Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;", "GetGetAdvisedMinimumAgeHandler")]
			get {
				// The key is the Java method name, a dot and its JNI signature; it must match the
				// Java class exactly, or the lookup fails at run time instead of at build time.
				const string __id = "getAdvisedMinimumAge.()Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;";
				// For a plain VodEpisode this is a normal virtual Java call; when this is a
				// managed subclass, Java.Interop calls the VodEpisode implementation
				// non-virtually, so a managed override that calls base reaches Java instead of
				// calling itself again.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the wrapper take over the returned local reference; a null
				// Java result gives a null managed value.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAdvisedMinimumAge", "(Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;)V", "GetSetAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_Handler")]
			set {
				const string __id = "setAdvisedMinimumAge.(Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value becomes a zero handle, which Java receives as null; any other
					// value must be a Java.Lang.Object subclass so that its handle can be passed.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the Java call has returned, so its handle cannot
					// be released by collection or finalization while Java is still using it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate GetGetDurationMsHandler ()
		{
			if (cb_getDurationMs == null)
				cb_getDurationMs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetDurationMs);
			return cb_getDurationMs;
		}

		/// <summary>
		/// A long passes directly as a JNI long, so this entry point needs no reference handling
		/// and returns the managed value as it is.
		/// </summary>
		static long n_GetDurationMs (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DurationMs;
		}

		static Delegate GetSetDurationMs_JHandler ()
		{
			if (cb_setDurationMs_J == null)
				cb_setDurationMs_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetDurationMs_J);
			return cb_setDurationMs_J;
		}

		/// <summary>
		/// The long arrives by value, so only the receiver needs wrapping before the value goes
		/// through the virtual property.
		/// </summary>
		static void n_SetDurationMs_J (IntPtr jnienv, IntPtr native__this, long durationMs)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DurationMs = durationMs;
		}

		/// <summary>
		/// Holds a length in milliseconds as a 64-bit value, read and written through the Java
		/// getDurationMs and setDurationMs methods.
		/// </summary>
		public virtual unsafe long DurationMs {
			[Register ("getDurationMs", "()J", "GetGetDurationMsHandler")]
			get {
				const string __id = "getDurationMs.()J";
				// Int64 matches the "J" return letter in the signature; using a different Invoke
				// width here would call the wrong JNI function.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			[Register ("setDurationMs", "(J)V", "GetSetDurationMs_JHandler")]
			set {
				const string __id = "setDurationMs.(J)V";
				// One stack slot is enough for the single argument; primitive values hold no JNI
				// reference, so unlike the string and object setters there is nothing to release
				// afterwards.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate GetGetEpisodeNumberHandler ()
		{
			if (cb_getEpisodeNumber == null)
				cb_getEpisodeNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetEpisodeNumber);
			return cb_getEpisodeNumber;
		}

		/// <summary>
		/// Integers cross JNI as 32-bit values, so the episode number is returned unchanged with no
		/// conversion.
		/// </summary>
		static int n_GetEpisodeNumber (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EpisodeNumber;
		}

		static Delegate GetSetEpisodeNumber_IHandler ()
		{
			if (cb_setEpisodeNumber_I == null)
				cb_setEpisodeNumber_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetEpisodeNumber_I);
			return cb_setEpisodeNumber_I;
		}

		static void n_SetEpisodeNumber_I (IntPtr jnienv, IntPtr native__this, int episodeNumber)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EpisodeNumber = episodeNumber;
		}

		/// <summary>
		/// Episode number property backed by the Java getEpisodeNumber and setEpisodeNumber methods
		/// with the "I" (int) signature.
		/// </summary>
		public virtual unsafe int EpisodeNumber {
			[Register ("getEpisodeNumber", "()I", "GetGetEpisodeNumberHandler")]
			get {
				const string __id = "getEpisodeNumber.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setEpisodeNumber", "(I)V", "GetSetEpisodeNumber_IHandler")]
			set {
				const string __id = "setEpisodeNumber.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate GetGetGenreHandler ()
		{
			if (cb_getGenre == null)
				cb_getGenre = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGenre);
			return cb_getGenre;
		}

		/// <summary>
		/// Returns the managed Genre to Java as a freshly made Java string reference.
		/// </summary>
		static IntPtr n_GetGenre (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString builds a new Java string from the managed value; a null managed string is
			// expected to become a null reference for Java.
			return JNIEnv.NewString (__this.Genre);
		}

		static Delegate GetSetGenre_Ljava_lang_String_Handler ()
		{
			if (cb_setGenre_Ljava_lang_String_ == null)
				cb_setGenre_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGenre_Ljava_lang_String_);
			return cb_setGenre_Ljava_lang_String_;
		}

		static void n_SetGenre_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_genre)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming string reference belongs to the Java caller, so it is only read and not
			// deleted; a null Java string still gives null, despite the ! marks.
			var genre = JNIEnv.GetString (native_genre, JniHandleOwnership.DoNotTransfer)!;
			__this.Genre = genre!;
		}

		/// <summary>
		/// Genre text held by the Java object; strings are copied across JNI in both directions, so
		/// the managed string and the Java string are separate objects.
		/// </summary>
		public virtual unsafe string? Genre {
			[Register ("getGenre", "()Ljava/lang/String;", "GetGetGenreHandler")]
			get {
				const string __id = "getGenre.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString converts the Java string and, with TransferLocalRef, frees the
				// returned local reference, so repeated reads do not pile up references.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setGenre", "(Ljava/lang/String;)V", "GetSetGenre_Ljava_lang_String_Handler")]
			set {
				const string __id = "setGenre.(Ljava/lang/String;)V";
				// The Java copy of value is made before the try, so the finally below always
				// releases exactly the reference created here.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting the local reference in finally frees it even when the Java setter
					// throws; without it, each assignment would hold a reference until the JNI
					// frame ends.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetIsHdHandler ()
		{
			if (cb_isHd == null)
				cb_isHd = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsHd);
			return cb_isHd;
		}

		/// <summary>
		/// Booleans cross JNI as the Java "Z" type; the managed bool goes back unchanged.
		/// </summary>
		static bool n_IsHd (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Hd;
		}

		static Delegate GetSetHd_ZHandler ()
		{
			if (cb_setHd_Z == null)
				cb_setHd_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetHd_Z);
			return cb_setHd_Z;
		}

		static void n_SetHd_Z (IntPtr jnienv, IntPtr native__this, bool hd)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Hd = hd;
		}

		/// <summary>
		/// HD flag of the Java object, read with isHd rather than getHd, as the Java naming of
		/// boolean getters requires.
		/// </summary>
		public virtual unsafe bool Hd {
			[Register ("isHd", "()Z", "GetIsHdHandler")]
			get {
				const string __id = "isHd.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setHd", "(Z)V", "GetSetHd_ZHandler")]
			set {
				const string __id = "setHd.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);
			return cb_getId;
		}

		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same string marshaling as for Genre: the managed Id becomes a new Java string
			// returned to the caller.
			return JNIEnv.NewString (__this.Id);
		}

		static Delegate GetSetId_Ljava_lang_String_Handler ()
		{
			if (cb_setId_Ljava_lang_String_ == null)
				cb_setId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetId_Ljava_lang_String_);
			return cb_setId_Ljava_lang_String_;
		}

		static void n_SetId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the caller's string reference without taking ownership before storing it
			// through the virtual Id property.
			var id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer)!;
			__this.Id = id!;
		}

		/// <summary>
		/// Identifier string of the episode; it follows the same copy-in, copy-out rules as the
		/// other string properties.
		/// </summary>
		public virtual unsafe string? Id {
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setId", "(Ljava/lang/String;)V", "GetSetId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setId.(Ljava/lang/String;)V";
				// Made before the try so that the finally only ever deletes a reference this
				// setter created.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetIsImageLockedHandler ()
		{
			if (cb_isImageLocked == null)
				cb_isImageLocked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsImageLocked);
			return cb_isImageLocked;
		}

		/// <summary>
		/// Entry point for isImageLocked on managed overrides; it returns whatever the override of
		/// ImageLocked reports.
		/// </summary>
		static bool n_IsImageLocked (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ImageLocked;
		}

		static Delegate GetSetImageLocked_ZHandler ()
		{
			if (cb_setImageLocked_Z == null)
				cb_setImageLocked_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetImageLocked_Z);
			return cb_setImageLocked_Z;
		}

		static void n_SetImageLocked_Z (IntPtr jnienv, IntPtr native__this, bool imageLocked)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ImageLocked = imageLocked;
		}

		/// <summary>
		/// Lock flag for the episode image, kept in the Java object and read each time with
		/// isImageLocked.
		/// </summary>
		public virtual unsafe bool ImageLocked {
			[Register ("isImageLocked", "()Z", "GetIsImageLockedHandler")]
			get {
				const string __id = "isImageLocked.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setImageLocked", "(Z)V", "GetSetImageLocked_ZHandler")]
			set {
				const string __id = "setImageLocked.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate GetGetLastViewedPositionMsHandler ()
		{
			if (cb_getLastViewedPositionMs == null)
				cb_getLastViewedPositionMs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetLastViewedPositionMs);
			return cb_getLastViewedPositionMs;
		}

		static long n_GetLastViewedPositionMs (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Entry point for getLastViewedPositionMs; the 64-bit position goes back to Java as it
			// is.
			return __this.LastViewedPositionMs;
		}

		static Delegate GetSetLastViewedPositionMs_JHandler ()
		{
			if (cb_setLastViewedPositionMs_J == null)
				cb_setLastViewedPositionMs_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetLastViewedPositionMs_J);
			return cb_setLastViewedPositionMs_J;
		}

		static void n_SetLastViewedPositionMs_J (IntPtr jnienv, IntPtr native__this, long lastViewedPositionMs)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LastViewedPositionMs = lastViewedPositionMs;
		}

		/// <summary>
		/// Last viewed playback position in milliseconds as a long; like DurationMs it uses the "J"
		/// signature, so values beyond the int range are kept.
		/// </summary>
		public virtual unsafe long LastViewedPositionMs {
			[Register ("getLastViewedPositionMs", "()J", "GetGetLastViewedPositionMsHandler")]
			get {
				const string __id = "getLastViewedPositionMs.()J";
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			[Register ("setLastViewedPositionMs", "(J)V", "GetSetLastViewedPositionMs_JHandler")]
			set {
				const string __id = "setLastViewedPositionMs.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate GetIsPlayableOttHandler ()
		{
			if (cb_isPlayableOtt == null)
				cb_isPlayableOtt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPlayableOtt);
			return cb_isPlayableOtt;
		}

		/// <summary>
		/// Entry point for isPlayableOtt calls from Java on instances with a managed override.
		/// </summary>
		static bool n_IsPlayableOtt (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PlayableOtt;
		}

		static Delegate GetSetPlayableOtt_ZHandler ()
		{
			if (cb_setPlayableOtt_Z == null)
				cb_setPlayableOtt_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetPlayableOtt_Z);
			return cb_setPlayableOtt_Z;
		}

		static void n_SetPlayableOtt_Z (IntPtr jnienv, IntPtr native__this, bool playableOtt)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PlayableOtt = playableOtt;
		}

		/// <summary>
		/// Flag read through isPlayableOtt and written through setPlayableOtt; the managed side
		/// stores nothing itself.
		/// </summary>
		public virtual unsafe bool PlayableOtt {
			[Register ("isPlayableOtt", "()Z", "GetIsPlayableOttHandler")]
			get {
				const string __id = "isPlayableOtt.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setPlayableOtt", "(Z)V", "GetSetPlayableOtt_ZHandler")]
			set {
				const string __id = "setPlayableOtt.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate GetGetSeasonNumberHandler ()
		{
			if (cb_getSeasonNumber == null)
				cb_getSeasonNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSeasonNumber);
			return cb_getSeasonNumber;
		}

		/// <summary>
		/// Season number returned to Java as a plain 32-bit int.
		/// </summary>
		static int n_GetSeasonNumber (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SeasonNumber;
		}

		static Delegate GetSetSeasonNumber_IHandler ()
		{
			if (cb_setSeasonNumber_I == null)
				cb_setSeasonNumber_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetSeasonNumber_I);
			return cb_setSeasonNumber_I;
		}

		static void n_SetSeasonNumber_I (IntPtr jnienv, IntPtr native__this, int seasonNumber)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SeasonNumber = seasonNumber;
		}

		/// <summary>
		/// Season number property using the "I" (int) signature, in the same way as EpisodeNumber
		/// and Year.
		/// </summary>
		public virtual unsafe int SeasonNumber {
			[Register ("getSeasonNumber", "()I", "GetGetSeasonNumberHandler")]
			get {
				const string __id = "getSeasonNumber.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setSeasonNumber", "(I)V", "GetSetSeasonNumber_IHandler")]
			set {
				const string __id = "setSeasonNumber.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate GetGetSeriesTitleHandler ()
		{
			if (cb_getSeriesTitle == null)
				cb_getSeriesTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSeriesTitle);
			return cb_getSeriesTitle;
		}

		/// <summary>
		/// Returns the managed SeriesTitle to Java as a new Java string reference.
		/// </summary>
		static IntPtr n_GetSeriesTitle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.SeriesTitle);
		}

		static Delegate GetSetSeriesTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setSeriesTitle_Ljava_lang_String_ == null)
				cb_setSeriesTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSeriesTitle_Ljava_lang_String_);
			return cb_setSeriesTitle_Ljava_lang_String_;
		}

		static void n_SetSeriesTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_seriesTitle)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Caller-owned string reference, read without transfer before it is stored through the
			// property.
			var seriesTitle = JNIEnv.GetString (native_seriesTitle, JniHandleOwnership.DoNotTransfer)!;
			__this.SeriesTitle = seriesTitle!;
		}

		/// <summary>
		/// Title of the series the episode belongs to, copied across JNI as a string in both
		/// directions.
		/// </summary>
		public virtual unsafe string? SeriesTitle {
			[Register ("getSeriesTitle", "()Ljava/lang/String;", "GetGetSeriesTitleHandler")]
			get {
				const string __id = "getSeriesTitle.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSeriesTitle", "(Ljava/lang/String;)V", "GetSetSeriesTitle_Ljava_lang_String_Handler")]
			set {
				const string __id = "setSeriesTitle.(Ljava/lang/String;)V";
				// The Java string made here is released in the finally, whether or not
				// setSeriesTitle succeeds.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetIsStreamLockedHandler ()
		{
			if (cb_isStreamLocked == null)
				cb_isStreamLocked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsStreamLocked);
			return cb_isStreamLocked;
		}

		/// <summary>
		/// Entry point for isStreamLocked, reached from Java when a managed subclass overrides
		/// StreamLocked.
		/// </summary>
		static bool n_IsStreamLocked (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.StreamLocked;
		}

		static Delegate GetSetStreamLocked_ZHandler ()
		{
			if (cb_setStreamLocked_Z == null)
				cb_setStreamLocked_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetStreamLocked_Z);
			return cb_setStreamLocked_Z;
		}

		static void n_SetStreamLocked_Z (IntPtr jnienv, IntPtr native__this, bool streamLocked)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StreamLocked = streamLocked;
		}

		/// <summary>
		/// Stream lock flag read through isStreamLocked; each read is a fresh Java call.
		/// </summary>
		public virtual unsafe bool StreamLocked {
			[Register ("isStreamLocked", "()Z", "GetIsStreamLockedHandler")]
			get {
				const string __id = "isStreamLocked.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setStreamLocked", "(Z)V", "GetSetStreamLocked_ZHandler")]
			set {
				const string __id = "setStreamLocked.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate GetGetThumbnailUrlHandler ()
		{
			if (cb_getThumbnailUrl == null)
				cb_getThumbnailUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetThumbnailUrl);
			return cb_getThumbnailUrl;
		}

		/// <summary>
		/// Returns the managed ThumbnailUrl to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetThumbnailUrl (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ThumbnailUrl);
		}

		static Delegate GetSetThumbnailUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setThumbnailUrl_Ljava_lang_String_ == null)
				cb_setThumbnailUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetThumbnailUrl_Ljava_lang_String_);
			return cb_setThumbnailUrl_Ljava_lang_String_;
		}

		static void n_SetThumbnailUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_thumbnailUrl)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var thumbnailUrl = JNIEnv.GetString (native_thumbnailUrl, JniHandleOwnership.DoNotTransfer)!;
			__this.ThumbnailUrl = thumbnailUrl!;
		}

		/// <summary>
		/// Thumbnail address as text; no parsing or checking happens on this side, and the string
		/// is passed as it is.
		/// </summary>
		public virtual unsafe string? ThumbnailUrl {
			[Register ("getThumbnailUrl", "()Ljava/lang/String;", "GetGetThumbnailUrlHandler")]
			get {
				const string __id = "getThumbnailUrl.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setThumbnailUrl", "(Ljava/lang/String;)V", "GetSetThumbnailUrl_Ljava_lang_String_Handler")]
			set {
				const string __id = "setThumbnailUrl.(Ljava/lang/String;)V";
				// Converted before the try, so the finally deletes only this reference.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetGetTitleHandler ()
		{
			if (cb_getTitle == null)
				cb_getTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTitle);
			return cb_getTitle;
		}

		/// <summary>
		/// Returns the managed Title to Java as a new Java string reference.
		/// </summary>
		static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Title);
		}

		static Delegate GetSetTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setTitle_Ljava_lang_String_ == null)
				cb_setTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTitle_Ljava_lang_String_);
			return cb_setTitle_Ljava_lang_String_;
		}

		static void n_SetTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_title)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the title argument without taking ownership of the caller's reference.
			var title = JNIEnv.GetString (native_title, JniHandleOwnership.DoNotTransfer)!;
			__this.Title = title!;
		}

		/// <summary>
		/// Episode title string, marshaled like the other string properties with a copy on each
		/// read and write.
		/// </summary>
		public virtual unsafe string? Title {
			[Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
			get {
				const string __id = "getTitle.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTitle", "(Ljava/lang/String;)V", "GetSetTitle_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTitle.(Ljava/lang/String;)V";
				// The title's Java copy lives only for the length of the setTitle call and is
				// deleted in the finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetIsTitleLockedHandler ()
		{
			if (cb_isTitleLocked == null)
				cb_isTitleLocked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsTitleLocked);
			return cb_isTitleLocked;
		}

		/// <summary>
		/// Entry point for isTitleLocked, reached on instances with a managed override of
		/// TitleLocked.
		/// </summary>
		static bool n_IsTitleLocked (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TitleLocked;
		}

		static Delegate GetSetTitleLocked_ZHandler ()
		{
			if (cb_setTitleLocked_Z == null)
				cb_setTitleLocked_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetTitleLocked_Z);
			return cb_setTitleLocked_Z;
		}

		static void n_SetTitleLocked_Z (IntPtr jnienv, IntPtr native__this, bool titleLocked)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TitleLocked = titleLocked;
		}

		/// <summary>
		/// Title lock flag read through isTitleLocked; like ImageLocked and StreamLocked it is
		/// stored only in the Java object.
		/// </summary>
		public virtual unsafe bool TitleLocked {
			[Register ("isTitleLocked", "()Z", "GetIsTitleLockedHandler")]
			get {
				const string __id = "isTitleLocked.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setTitleLocked", "(Z)V", "GetSetTitleLocked_ZHandler")]
			set {
				const string __id = "setTitleLocked.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate GetGetYearHandler ()
		{
			if (cb_getYear == null)
				cb_getYear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetYear);
			return cb_getYear;
		}

		/// <summary>
		/// Year returned to Java unchanged as a 32-bit int.
		/// </summary>
		static int n_GetYear (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Year;
		}

		static Delegate GetSetYear_IHandler ()
		{
			if (cb_setYear_I == null)
				cb_setYear_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetYear_I);
			return cb_setYear_I;
		}

		static void n_SetYear_I (IntPtr jnienv, IntPtr native__this, int year)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Year = year;
		}

		/// <summary>
		/// Year property using the "I" signature; the value passes as a plain int with no range
		/// checks on either side.
		/// </summary>
		public virtual unsafe int Year {
			[Register ("getYear", "()I", "GetGetYearHandler")]
			get {
				const string __id = "getYear.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setYear", "(I)V", "GetSetYear_IHandler")]
			set {
				const string __id = "setYear.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Caches the delegate for the parental popup check, in the same lazy way as the property
		/// handlers.
		/// </summary>
		static Delegate GetShouldShowParentalBlockPopupHandler ()
		{
			if (cb_shouldShowParentalBlockPopup == null)
				cb_shouldShowParentalBlockPopup = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_ShouldShowParentalBlockPopup);
			return cb_shouldShowParentalBlockPopup;
		}

		/// <summary>
		/// Java reaches this when shouldShowParentalBlockPopup is called on an instance whose
		/// managed class overrides the method.
		/// </summary>
		static bool n_ShouldShowParentalBlockPopup (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Goes through the virtual managed method, so an override decides the answer; without
			// an override the call returns to the Java implementation.
			return __this.ShouldShowParentalBlockPopup ();
		}

		/// <summary>
		/// A method rather than a property: the flag has no Java setter and is worked out on the
		/// Java side each time it is called.
		/// </summary>
		[Register ("shouldShowParentalBlockPopup", "()Z", "GetShouldShowParentalBlockPopupHandler")]
		public virtual unsafe bool ShouldShowParentalBlockPopup ()
		{
			const string __id = "shouldShowParentalBlockPopup.()Z";
			// Like the property getters, this dispatches virtually for plain instances and
			// non-virtually to the Java implementation when this is a managed subclass, which
			// avoids endless recursion through n_ShouldShowParentalBlockPopup.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Member table shared by every property and method above: it maps the Java class name and
		/// this managed type to JNI method lookups, which are made on first use; the class name
		/// string must match the Register attribute on the class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/models/vod/VodEpisode", typeof (VodEpisode));
	}
}
