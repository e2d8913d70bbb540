/*
 * Wraps a Java class that holds one episode's record (ids, titles, season, episode and year
 * numbers, dates, an age object, language strings and several flags) so .NET code can construct
 * it, read and write its values, and call its formatting and parental-check methods through JNI.
 * Each member looks up its Java method by a "name.signature" key through the shared _members table
 * and converts arguments and results between .NET values and Java references. Members registered
 * with a handler name are overridable: Java calls to them arrive through a static n_ callback,
 * which finds the managed peer and forwards to the C# property or method, so a managed subclass
 * override is reached from Java. Members registered with an empty handler name go straight to the
 * Java implementation and have no callback path.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Vod
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodEpisodeDetails']"
	[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/models/vod/VodEpisodeDetails", DoNotGenerateAcw=true)]
	public class VodEpisodeDetails : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.IDownloadableContent
	{
		/// <summary>
		/// Shared member table for this Java class, keyed by its JNI class name. The constructors,
		/// getters, setters and methods all resolve their Java methods through it, and class_ref,
		/// JniPeerMembers and the two threshold properties read from it, so all of them refer to
		/// the same Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/models/vod/VodEpisodeDetails", typeof (VodEpisodeDetails));

		/// <summary>
		/// JNI class handle of this Java class, taken from _members. The new modifier hides the
		/// base class member of the same name, so code in this type gets this class rather than the
		/// base's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class this type's member table, so peer operations inherited from
		/// Java.Lang.Object resolve against this Java class; the two attributes hide it from the
		/// debugger and from editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's Java class handle and managed type to the Java.Lang.Object base;
		/// both come from _members, so they name the same class that class_ref returns.
		/// </summary>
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
		/// Wraps an existing Java object instead of creating a new one. transfer tells the base how
		/// to treat javaReference, for example whether it takes over a local reference or leaves it
		/// with the caller. This path is used when Java hands back an instance of this class and a
		/// managed wrapper has to be built for it.
		/// </summary>
		protected VodEpisodeDetails (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodEpisodeDetails']/constructor[@name='VodEpisodeDetails' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe VodEpisodeDetails () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means a Java object is already bound to this instance, as
			// when Java itself created the object and the managed peer is being activated for it,
			// so a second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the parameterless Java constructor: empty parameter list, void
			// return.
			const string __id = "()V";
			// Starts creation for the actual runtime type, which may be a managed subclass with
			// its own Java class, so the object built on the Java side matches that subclass
			// rather than only this class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Takes ownership of the returned local reference and binds it to this object before
			// FinishCreateInstance runs. With TransferLocalRef, this code must not release that
			// local reference again.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the same signature key and arguments used to start it;
			// the start and finish calls must share __id and the argument array.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodEpisodeDetails']/constructor[@name='VodEpisodeDetails' and count(parameter)=21 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='boolean'] and parameter[8][@type='boolean'] and parameter[9][@type='java.util.Date'] and parameter[10][@type='mobi.valrora.bellelin.pxtvui.enums.AdvisedMinimumAge'] and parameter[11][@type='long'] and parameter[12][@type='java.lang.String'] and parameter[13][@type='java.lang.String'] and parameter[14][@type='java.lang.String'] and parameter[15][@type='boolean'] and parameter[16][@type='java.util.Date'] and parameter[17][@type='boolean'] and parameter[18][@type='boolean'] and parameter[19][@type='boolean'] and parameter[20][@type='java.lang.String'] and parameter[21][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IIIZZLjava/util/Date;Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;ZLjava/util/Date;ZZZLjava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe VodEpisodeDetails (string? id, string? title, string? seriesTitle, int seasonNumber, int episodeNumber, int year, bool isHd, bool hasTrailer, global::Java.Util.Date? availableUntil, global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge? advisedMinimumAge, long durationMs, string? genre, string? description, string? thumbnailUrl, bool isPlayableOtt, global::Java.Util.Date? expirationDate, bool hasStartedWatching, bool hasSupportForVisuallyImpaired, bool hasSupportForHearingImpaired, string? availableAudioLanguages, string? availableSubtitleLanguages) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the parameterless constructor. When a Java object is already bound,
			// the method returns before any string conversion below, so no local references are
			// created that would need releasing.
			if (Handle != IntPtr.Zero)
				return;

			// Each .NET string becomes a Java string local reference before the try block is
			// entered. All eight are released in the finally block, whether construction succeeds
			// or throws.
			IntPtr native_id = JNIEnv.NewString (id);
			IntPtr native_title = JNIEnv.NewString (title);
			IntPtr native_seriesTitle = JNIEnv.NewString (seriesTitle);
			IntPtr native_genre = JNIEnv.NewString (genre);
			IntPtr native_description = JNIEnv.NewString (description);
			IntPtr native_thumbnailUrl = JNIEnv.NewString (thumbnailUrl);
			IntPtr native_availableAudioLanguages = JNIEnv.NewString (availableAudioLanguages);
			IntPtr native_availableSubtitleLanguages = JNIEnv.NewString (availableSubtitleLanguages);
			const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IIIZZLjava/util/Date;Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;ZLjava/util/Date;ZZZLjava/lang/String;Ljava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [21];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_title);
				__args [2] = new JniArgumentValue (native_seriesTitle);
				__args [3] = new JniArgumentValue (seasonNumber);
				__args [4] = new JniArgumentValue (episodeNumber);
				__args [5] = new JniArgumentValue (year);
				__args [6] = new JniArgumentValue (isHd);
				__args [7] = new JniArgumentValue (hasTrailer);
				// A reference-typed argument passes its Java handle. A null Date or age object
				// passes IntPtr.Zero, which Java receives as null.
				__args [8] = new JniArgumentValue ((availableUntil == null) ? IntPtr.Zero : ((global::Java.Lang.Object) availableUntil).Handle);
				__args [9] = new JniArgumentValue ((advisedMinimumAge == null) ? IntPtr.Zero : ((global::Java.Lang.Object) advisedMinimumAge).Handle);
				// A C# long selects the 64-bit JniArgumentValue form, which matches the J slot of
				// the signature.
				__args [10] = new JniArgumentValue (durationMs);
				__args [11] = new JniArgumentValue (native_genre);
				__args [12] = new JniArgumentValue (native_description);
				__args [13] = new JniArgumentValue (native_thumbnailUrl);
				__args [14] = new JniArgumentValue (isPlayableOtt);
				__args [15] = new JniArgumentValue ((expirationDate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) expirationDate).Handle);
				__args [16] = new JniArgumentValue (hasStartedWatching);
				__args [17] = new JniArgumentValue (hasSupportForVisuallyImpaired);
				__args [18] = new JniArgumentValue (hasSupportForHearingImpaired);
				__args [19] = new JniArgumentValue (native_availableAudioLanguages);
				__args [20] = new JniArgumentValue (native_availableSubtitleLanguages);
				// Same start, bind and finish order as the parameterless constructor, with the
				// filled argument array passed to both the start and the finish call.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Releases the eight Java string local references. They only had to live for the
				// duration of the constructor call.
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_title);
				JNIEnv.DeleteLocalRef (native_seriesTitle);
				JNIEnv.DeleteLocalRef (native_genre);
				JNIEnv.DeleteLocalRef (native_description);
				JNIEnv.DeleteLocalRef (native_thumbnailUrl);
				JNIEnv.DeleteLocalRef (native_availableAudioLanguages);
				JNIEnv.DeleteLocalRef (native_availableSubtitleLanguages);
				// Keeps the Date and age wrappers reachable until the constructor call has
				// returned, so a collection cannot release their Java handles while Java is still
				// using them as arguments.
				GC.KeepAlive (availableUntil);
				GC.KeepAlive (advisedMinimumAge);
				GC.KeepAlive (expirationDate);
			}
		}

		/// <summary>
		/// Cached callback delegate for Java calls to getAdvisedMinimumAge. It stays null until the
		/// handler method below first runs.
		/// </summary>
		static Delegate? cb_getAdvisedMinimumAge;
#pragma warning disable 0169
		/// <summary>
		/// Returns the callback delegate, creating it on the first request and reusing it
		/// afterwards. The Register attribute on AdvisedMinimumAge names this method as its
		/// handler.
		/// </summary>
		static Delegate GetGetAdvisedMinimumAgeHandler ()
		{
			if (cb_getAdvisedMinimumAge == null)
				cb_getAdvisedMinimumAge = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdvisedMinimumAge);
			return cb_getAdvisedMinimumAge;
		}

		/// <summary>
		/// Java-to-.NET entry for getAdvisedMinimumAge. It finds the managed object bound to
		/// native__this, reads the C# property (which may be a subclass override) and hands the
		/// result back to Java. DoNotTransfer is used because the incoming reference belongs to the
		/// JNI call, not to this code.
		/// </summary>
		static IntPtr n_GetAdvisedMinimumAge (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisodeDetails? __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisodeDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed result into a new local reference, which Java receives as the
			// method's return value.
			return JNIEnv.ToLocalJniHandle (__this!.AdvisedMinimumAge);
		}
#pragma warning restore 0169

		static Delegate? cb_setAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_;
#pragma warning disable 0169
		/// <summary>
		/// Same create-once-and-reuse pattern as the getter handler, used for setAdvisedMinimumAge.
		/// </summary>
		static Delegate GetSetAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_Handler ()
		{
			if (cb_setAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_ == null)
				cb_setAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_);
			return cb_setAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_;
		}

		/// <summary>
		/// Java-to-.NET entry for setAdvisedMinimumAge. It resolves both the receiver and the
		/// argument to managed wrappers without taking ownership of either reference, then assigns
		/// the value through the C# setter.
		/// </summary>
		static void n_SetAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisodeDetails? __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisodeDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge? value = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge> (native_value, JniHandleOwnership.DoNotTransfer);
			__this!.AdvisedMinimumAge = value!;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodEpisodeDetails']/method[@name='getAdvisedMinimumAge' and count(parameter)=0]"
		[Register ("getAdvisedMinimumAge", "()Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;", "GetGetAdvisedMinimumAgeHandler")]
		public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge? AdvisedMinimumAge {
			// Calls the Java getter with virtual dispatch, so an override in a subclass is used.
			// The wrapper that GetObject returns takes over the returned local reference.
			get {
				const string __id = "getAdvisedMinimumAge.()Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The setter has its own JNI name and handler, so Java calls to setAdvisedMinimumAge
			// on a managed subclass reach
			// n_SetAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_
			// separately from the getter path.
			[Register ("setAdvisedMinimumAge", "(Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;)V", "GetSetAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_Handler")]
			set {
				const string __id = "setAdvisedMinimumAge.(Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value passes IntPtr.Zero, so the Java setter receives null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the value's wrapper alive until the Java setter has returned, so its
					// handle stays valid for the whole call.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Callback cache for getAvailableAudioLanguages. The setter below has its own cache and
		/// handler.
		/// </summary>
		static Delegate? cb_getAvailableAudioLanguages;
#pragma warning disable 0169
		static Delegate GetGetAvailableAudioLanguagesHandler ()
		{
			if (cb_getAvailableAudioLanguages == null)
				cb_getAvailableAudioLanguages = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAvailableAudioLanguages);
			return cb_getAvailableAudioLanguages;
		}

		/// <summary>
		/// Java-to-.NET entry for the getter. It returns the C# property as a newly created Java
		/// string local reference, which becomes the Java method's result.
		/// </summary>
		static IntPtr n_GetAvailableAudioLanguages (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisodeDetails? __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisodeDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this!.AvailableAudioLanguages);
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
		/// Converts the incoming Java string without releasing it, because the reference belongs to
		/// the JNI call, then assigns the converted value through the C# setter.
		/// </summary>
		static void n_SetAvailableAudioLanguages_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisodeDetails? __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisodeDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this!.AvailableAudioLanguages = value!;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodEpisodeDetails']/method[@name='getAvailableAudioLanguages' and count(parameter)=0]"
		[Register ("getAvailableAudioLanguages", "()Ljava/lang/String;", "GetGetAvailableAudioLanguagesHandler")]
		public virtual unsafe string AvailableAudioLanguages {
			// Reads the Java string. TransferLocalRef lets GetString release the local reference
			// after copying the characters into a .NET string.
			get {
				const string __id = "getAvailableAudioLanguages.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAvailableAudioLanguages", "(Ljava/lang/String;)V", "GetSetAvailableAudioLanguages_Ljava_lang_String_Handler")]
			set {
				// Converts the .NET string to a Java local reference before the try block; the
				// finally block releases it even when the Java setter throws.
				IntPtr native_value = JNIEnv.NewString (value);
				const string __id = "setAvailableAudioLanguages.(Ljava/lang/String;)V";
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
		/// Callback caches and entries for the subtitle-language getter and setter, which follow
		/// the same shape as the audio-language members.
		/// </summary>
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
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisodeDetails? __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisodeDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this!.AvailableSubtitleLanguages);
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

		static void n_SetAvailableSubtitleLanguages_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisodeDetails? __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisodeDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this!.AvailableSubtitleLanguages = value!;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodEpisodeDetails']/method[@name='getAvailableSubtitleLanguages' and count(parameter)=0]"
		[Register ("getAvailableSubtitleLanguages", "()Ljava/lang/String;", "GetGetAvailableSubtitleLanguagesHandler")]
		public virtual unsafe string AvailableSubtitleLanguages {
			// Same conversion and release steps as AvailableAudioLanguages, for a separate Java
			// method pair.
			get {
				const string __id = "getAvailableSubtitleLanguages.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAvailableSubtitleLanguages", "(Ljava/lang/String;)V", "GetSetAvailableSubtitleLanguages_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				const string __id = "setAvailableSubtitleLanguages.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodEpisodeDetails']/method[@name='getAvailableUntil' and count(parameter)=0]"
		[Register ("getAvailableUntil", "()Ljava/util/Date;", "")]
		public unsafe global::Java.Util.Date? AvailableUntil {
			// Not overridable. The Register attribute has no handler name, there is no static
			// callback, and both accessors call the Java methods non-virtually. As a result, Java
			// code never routes these calls to managed code. ExpirationDate has the same Date type
			// but is virtual.
			get {
				const string __id = "getAvailableUntil.()Ljava/util/Date;";
				// Non-virtual call to the implementation declared on this class; the Date wrapper
				// then takes over the returned local reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAvailableUntil", "(Ljava/util/Date;)V", "")]
			set {
				const string __id = "setAvailableUntil.(Ljava/util/Date;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value passes IntPtr.Zero, and the finally block keeps the wrapper
					// alive until the call returns.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Callback cache for getContentSubtitle. There is no setter cache because this property is
		/// read-only.
		/// </summary>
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
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisodeDetails? __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisodeDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this!.ContentSubtitle);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodEpisodeDetails']/method[@name='getContentSubtitle' and count(parameter)=0]"
		[Register ("getContentSubtitle", "()Ljava/lang/String;", "GetGetContentSubtitleHandler")]
		public virtual unsafe string ContentSubtitle {
			// Read-only but virtual, so Java callers reach a managed override through
			// n_GetContentSubtitle.
			get {
				const string __id = "getContentSubtitle.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache and entry for getContentTitle; the property is read-only, so there is
		/// only a getter path.
		/// </summary>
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
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisodeDetails? __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisodeDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this!.ContentTitle);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodEpisodeDetails']/method[@name='getContentTitle' and count(parameter)=0]"
		[Register ("getContentTitle", "()Ljava/lang/String;", "GetGetContentTitleHandler")]
		public virtual unsafe string ContentTitle {
			// Virtual read of the Java string. The local reference is released once the string has
			// been copied.
			get {
				const string __id = "getContentTitle.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodEpisodeDetails']/method[@name='getDescription' and count(parameter)=0]"
		[Register ("getDescription", "()Ljava/lang/String;", "")]
		public unsafe string Description {
			// Non-virtual string property with no callback. The setter converts and releases its
			// Java string the same way the virtual string setters do.
			get {
				const string __id = "getDescription.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDescription", "(Ljava/lang/String;)V", "")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				const string __id = "setDescription.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodEpisodeDetails']/method[@name='isDescriptionLocked' and count(parameter)=0]"
		[Register ("isDescriptionLocked", "()Z", "")]
		public unsafe bool DescriptionLocked {
			// DescriptionLocked has no constructor parameter. After construction it holds whatever
			// value the Java constructor leaves, and it changes only through this setter.
			get {
				const string __id = "isDescriptionLocked.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[Register ("setDescriptionLocked", "(Z)V", "")]
			set {
				const string __id = "setDescriptionLocked.(Z)V";
				// Primitive setters need no try/finally, because a bool is passed by value, so
				// there is no local reference to release and no wrapper to keep alive.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodEpisodeDetails']/method[@name='getDurationMs' and count(parameter)=0]"
		[Register ("getDurationMs", "()J", "")]
		public unsafe long DurationMs {
			// J is the Java 64-bit long. The Int64 invocation variant returns it unchanged, so the
			// full range of the value is preserved.
			get {
				const string __id = "getDurationMs.()J";
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			}
			[Register ("setDurationMs", "(J)V", "")]
			set {
				const string __id = "setDurationMs.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodEpisodeDetails']/method[@name='getEpisodeNumber' and count(parameter)=0]"
		[Register ("getEpisodeNumber", "()I", "")]
		public unsafe int EpisodeNumber {
			get {
				const string __id = "getEpisodeNumber.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			[Register ("setEpisodeNumber", "(I)V", "")]
			set {
				const string __id = "setEpisodeNumber.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Callback caches for getExpirationDate and setExpirationDate, created on first use and
		/// reused afterwards.
		/// </summary>
		static Delegate? cb_getExpirationDate;
#pragma warning disable 0169
		static Delegate GetGetExpirationDateHandler ()
		{
			if (cb_getExpirationDate == null)
				cb_getExpirationDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExpirationDate);
			return cb_getExpirationDate;
		}

		/// <summary>
		/// Returns the C# property's Date as a new local reference for Java, which lets a managed
		/// override supply the value.
		/// </summary>
		static IntPtr n_GetExpirationDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisodeDetails? __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisodeDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this!.ExpirationDate);
		}
#pragma warning restore 0169

		static Delegate? cb_setExpirationDate_Ljava_util_Date_;
#pragma warning disable 0169
		static Delegate GetSetExpirationDate_Ljava_util_Date_Handler ()
		{
			if (cb_setExpirationDate_Ljava_util_Date_ == null)
				cb_setExpirationDate_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetExpirationDate_Ljava_util_Date_);
			return cb_setExpirationDate_Ljava_util_Date_;
		}

		/// <summary>
		/// Resolves the receiver and the Date argument without taking ownership of either
		/// reference, then assigns the Date through the C# setter.
		/// </summary>
		static void n_SetExpirationDate_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisodeDetails? __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisodeDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Date? value = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_value, JniHandleOwnership.DoNotTransfer);
			__this!.ExpirationDate = value!;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodEpisodeDetails']/method[@name='getExpirationDate' and count(parameter)=0]"
		[Register ("getExpirationDate", "()Ljava/util/Date;", "GetGetExpirationDateHandler")]
		public virtual unsafe global::Java.Util.Date? ExpirationDate {
			// Virtual, unlike AvailableUntil. Java calls reach managed overrides, and the C#
			// accessors dispatch virtually on the Java side.
			get {
				const string __id = "getExpirationDate.()Ljava/util/Date;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setExpirationDate", "(Ljava/util/Date;)V", "GetSetExpirationDate_Ljava_util_Date_Handler")]
			set {
				const string __id = "setExpirationDate.(Ljava/util/Date;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodEpisodeDetails']/method[@name='getGenre' and count(parameter)=0]"
		[Register ("getGenre", "()Ljava/lang/String;", "")]
		public unsafe string Genre {
			// Non-virtual string property. The getter releases the returned local reference, and
			// the setter releases the one it creates.
			get {
				const string __id = "getGenre.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setGenre", "(Ljava/lang/String;)V", "")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				const string __id = "setGenre.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback cache for getHasStartedWatching. Boolean results need no reference conversion.
		/// </summary>
		static Delegate? cb_getHasStartedWatching;
#pragma warning disable 0169
		static Delegate GetGetHasStartedWatchingHandler ()
		{
			if (cb_getHasStartedWatching == null)
				cb_getHasStartedWatching = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetHasStartedWatching);
			return cb_getHasStartedWatching;
		}

		/// <summary>
		/// Returns the bool as it is. Unlike the string and object callbacks, nothing has to be
		/// turned into a Java reference.
		/// </summary>
		static bool n_GetHasStartedWatching (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisodeDetails? __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisodeDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this!.HasStartedWatching;
		}
#pragma warning restore 0169

		static Delegate? cb_setHasStartedWatching_Z;
#pragma warning disable 0169
		static Delegate GetSetHasStartedWatching_ZHandler ()
		{
			if (cb_setHasStartedWatching_Z == null)
				cb_setHasStartedWatching_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetHasStartedWatching_Z);
			return cb_setHasStartedWatching_Z;
		}

		/// <summary>
		/// The value arrives as a plain bool, so only the receiver has to be resolved before the C#
		/// setter runs.
		/// </summary>
		static void n_SetHasStartedWatching_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisodeDetails? __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisodeDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this!.HasStartedWatching = value;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodEpisodeDetails']/method[@name='getHasStartedWatching' and count(parameter)=0]"
		[Register ("getHasStartedWatching", "()Z", "GetGetHasStartedWatchingHandler")]
		public virtual unsafe bool HasStartedWatching {
			// Virtual boolean read. Z in the signature is the Java boolean, which maps directly to
			// C# bool.
			get {
				const string __id = "getHasStartedWatching.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setHasStartedWatching", "(Z)V", "GetSetHasStartedWatching_ZHandler")]
			set {
				const string __id = "setHasStartedWatching.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Same callback shape as HasStartedWatching, used for the hearing-impaired flag's getter
		/// and setter.
		/// </summary>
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
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisodeDetails? __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisodeDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this!.HasSupportForHearingImpaired;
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

		static void n_SetHasSupportForHearingImpaired_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisodeDetails? __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisodeDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this!.HasSupportForHearingImpaired = value;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodEpisodeDetails']/method[@name='getHasSupportForHearingImpaired' and count(parameter)=0]"
		[Register ("getHasSupportForHearingImpaired", "()Z", "GetGetHasSupportForHearingImpairedHandler")]
		public virtual unsafe bool HasSupportForHearingImpaired {
			get {
				const string __id = "getHasSupportForHearingImpaired.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setHasSupportForHearingImpaired", "(Z)V", "GetSetHasSupportForHearingImpaired_ZHandler")]
			set {
				const string __id = "setHasSupportForHearingImpaired.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Same callback shape as HasStartedWatching, used for the visually-impaired flag's getter
		/// and setter.
		/// </summary>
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
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisodeDetails? __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisodeDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this!.HasSupportForVisuallyImpaired;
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

		static void n_SetHasSupportForVisuallyImpaired_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisodeDetails? __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisodeDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this!.HasSupportForVisuallyImpaired = value;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodEpisodeDetails']/method[@name='getHasSupportForVisuallyImpaired' and count(parameter)=0]"
		[Register ("getHasSupportForVisuallyImpaired", "()Z", "GetGetHasSupportForVisuallyImpairedHandler")]
		public virtual unsafe bool HasSupportForVisuallyImpaired {
			get {
				const string __id = "getHasSupportForVisuallyImpaired.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setHasSupportForVisuallyImpaired", "(Z)V", "GetSetHasSupportForVisuallyImpaired_ZHandler")]
			set {
				const string __id = "setHasSupportForVisuallyImpaired.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The Java getter is named isHd and the C# property is named Hd. The callback forwards to
		/// Hd, so a managed override of Hd answers Java calls to isHd.
		/// </summary>
		static Delegate? cb_isHd;
#pragma warning disable 0169
		static Delegate GetIsHdHandler ()
		{
			if (cb_isHd == null)
				cb_isHd = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsHd);
			return cb_isHd;
		}

		static bool n_IsHd (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisodeDetails? __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisodeDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this!.Hd;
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
		/// The incoming bool is named _set___ and is passed straight to the Hd setter.
		/// </summary>
		static void n_SetHd_Z (IntPtr jnienv, IntPtr native__this, bool _set___)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisodeDetails? __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisodeDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this!.Hd = _set___;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodEpisodeDetails']/method[@name='isHd' and count(parameter)=0]"
		[Register ("isHd", "()Z", "GetIsHdHandler")]
		public virtual unsafe bool Hd {
			// Virtual read and write of the flag that the constructor's isHd parameter sets at
			// index 6.
			get {
				const string __id = "isHd.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setHd", "(Z)V", "GetSetHd_ZHandler")]
			set {
				const string __id = "setHd.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Callback caches and entries for getId and setId, which are strings handled like the
		/// language properties.
		/// </summary>
		static Delegate? cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);
			return cb_getId;
		}

		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisodeDetails? __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisodeDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this!.Id);
		}
#pragma warning restore 0169

		static Delegate? cb_setId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetId_Ljava_lang_String_Handler ()
		{
			if (cb_setId_Ljava_lang_String_ == null)
				cb_setId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetId_Ljava_lang_String_);
			return cb_setId_Ljava_lang_String_;
		}

		static void n_SetId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisodeDetails? __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisodeDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this!.Id = value!;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodEpisodeDetails']/method[@name='getId' and count(parameter)=0]"
		[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
		public virtual unsafe string Id {
			// Virtual string property. The getter releases the returned local reference after
			// copying, and the setter releases the one it creates in its finally block.
			get {
				const string __id = "getId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setId", "(Ljava/lang/String;)V", "GetSetId_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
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

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodEpisodeDetails']/method[@name='isImageLocked' and count(parameter)=0]"
		[Register ("isImageLocked", "()Z", "")]
		public unsafe bool ImageLocked {
			// Non-virtual flag with no constructor parameter. It changes only through this setter.
			get {
				const string __id = "isImageLocked.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[Register ("setImageLocked", "(Z)V", "")]
			set {
				const string __id = "setImageLocked.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodEpisodeDetails']/method[@name='isPlayableOtt' and count(parameter)=0]"
		[Register ("isPlayableOtt", "()Z", "")]
		public unsafe bool PlayableOtt {
			// Non-virtual flag that the constructor's isPlayableOtt argument sets at index 14.
			get {
				const string __id = "isPlayableOtt.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[Register ("setPlayableOtt", "(Z)V", "")]
			set {
				const string __id = "setPlayableOtt.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodEpisodeDetails']/method[@name='getSeasonNumber' and count(parameter)=0]"
		[Register ("getSeasonNumber", "()I", "")]
		public unsafe int SeasonNumber {
			// Non-virtual int that the constructor's seasonNumber argument sets at index 3.
			get {
				const string __id = "getSeasonNumber.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			[Register ("setSeasonNumber", "(I)V", "")]
			set {
				const string __id = "setSeasonNumber.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodEpisodeDetails']/method[@name='getSeriesTitle' and count(parameter)=0]"
		[Register ("getSeriesTitle", "()Ljava/lang/String;", "")]
		public unsafe string SeriesTitle {
			// Non-virtual string that the constructor's seriesTitle argument sets at index 2.
			get {
				const string __id = "getSeriesTitle.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSeriesTitle", "(Ljava/lang/String;)V", "")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				const string __id = "setSeriesTitle.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodEpisodeDetails']/method[@name='isStreamLocked' and count(parameter)=0]"
		[Register ("isStreamLocked", "()Z", "")]
		public unsafe bool StreamLocked {
			// Non-virtual flag with no constructor parameter, like DescriptionLocked and
			// ImageLocked.
			get {
				const string __id = "isStreamLocked.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[Register ("setStreamLocked", "(Z)V", "")]
			set {
				const string __id = "setStreamLocked.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Callback caches for getThumbnailUrl and setThumbnailUrl, created on first use and reused
		/// afterwards.
		/// </summary>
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
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisodeDetails? __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisodeDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this!.ThumbnailUrl);
		}
#pragma warning restore 0169

		static Delegate? cb_setThumbnailUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetThumbnailUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setThumbnailUrl_Ljava_lang_String_ == null)
				cb_setThumbnailUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetThumbnailUrl_Ljava_lang_String_);
			return cb_setThumbnailUrl_Ljava_lang_String_;
		}

		static void n_SetThumbnailUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisodeDetails? __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisodeDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this!.ThumbnailUrl = value!;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodEpisodeDetails']/method[@name='getThumbnailUrl' and count(parameter)=0]"
		[Register ("getThumbnailUrl", "()Ljava/lang/String;", "GetGetThumbnailUrlHandler")]
		public virtual unsafe string ThumbnailUrl {
			// Virtual string property. The constructor's thumbnailUrl argument at index 13 sets
			// the same Java value.
			get {
				const string __id = "getThumbnailUrl.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setThumbnailUrl", "(Ljava/lang/String;)V", "GetSetThumbnailUrl_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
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

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodEpisodeDetails']/method[@name='getTitle' and count(parameter)=0]"
		[Register ("getTitle", "()Ljava/lang/String;", "")]
		public unsafe string Title {
			// Non-virtual. It calls getTitle, a separate Java method from getContentTitle, and
			// this binding does not relate the two.
			get {
				const string __id = "getTitle.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTitle", "(Ljava/lang/String;)V", "")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				const string __id = "setTitle.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodEpisodeDetails']/method[@name='isTitleLocked' and count(parameter)=0]"
		[Register ("isTitleLocked", "()Z", "")]
		public unsafe bool TitleLocked {
			// Non-virtual flag with no constructor parameter.
			get {
				const string __id = "isTitleLocked.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[Register ("setTitleLocked", "(Z)V", "")]
			set {
				const string __id = "setTitleLocked.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodEpisodeDetails']/method[@name='getYear' and count(parameter)=0]"
		[Register ("getYear", "()I", "")]
		public unsafe int Year {
			// Non-virtual int that the constructor's year argument sets at index 5.
			get {
				const string __id = "getYear.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			[Register ("setYear", "(I)V", "")]
			set {
				const string __id = "setYear.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Callback cache for formatDownloadText, used when Java calls the method on a managed
		/// subclass.
		/// </summary>
		static Delegate? cb_formatDownloadText_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetFormatDownloadText_Landroid_content_Context_Handler ()
		{
			if (cb_formatDownloadText_Landroid_content_Context_ == null)
				cb_formatDownloadText_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FormatDownloadText_Landroid_content_Context_);
			return cb_formatDownloadText_Landroid_content_Context_;
		}

		/// <summary>
		/// Java-to-.NET entry. It resolves the receiver and the Context argument, calls the C#
		/// method, and returns its string to Java as a new local reference.
		/// </summary>
		static IntPtr n_FormatDownloadText_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisodeDetails? __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisodeDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this!.FormatDownloadText (context!));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodEpisodeDetails']/method[@name='formatDownloadText' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("formatDownloadText", "(Landroid/content/Context;)Ljava/lang/String;", "GetFormatDownloadText_Landroid_content_Context_Handler")]
		public virtual unsafe string FormatDownloadText (global::Android.Content.Context? context)
		{
			// Passes the context by handle, or IntPtr.Zero when it is null, and invokes the Java
			// method virtually. The returned Java string is copied and its local reference
			// released, and the context wrapper stays alive until the call returns.
			const string __id = "formatDownloadText.(Landroid/content/Context;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Callback cache for formatMetaData, with the same create-once pattern as
		/// formatDownloadText.
		/// </summary>
		static Delegate? cb_formatMetaData_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetFormatMetaData_Landroid_content_Context_Handler ()
		{
			if (cb_formatMetaData_Landroid_content_Context_ == null)
				cb_formatMetaData_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FormatMetaData_Landroid_content_Context_);
			return cb_formatMetaData_Landroid_content_Context_;
		}

		/// <summary>
		/// Same entry shape as n_FormatDownloadText_Landroid_content_Context_, forwarding to the C#
		/// FormatMetaData.
		/// </summary>
		static IntPtr n_FormatMetaData_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisodeDetails? __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisodeDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this!.FormatMetaData (context!));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodEpisodeDetails']/method[@name='formatMetaData' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("formatMetaData", "(Landroid/content/Context;)Ljava/lang/String;", "GetFormatMetaData_Landroid_content_Context_Handler")]
		public virtual unsafe string FormatMetaData (global::Android.Content.Context? context)
		{
			// Same argument passing, virtual call and string conversion as FormatDownloadText, for
			// the Java method formatMetaData.
			const string __id = "formatMetaData.(Landroid/content/Context;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodEpisodeDetails']/method[@name='shouldShowParentalBlockPopup' and count(parameter)=0]"
		[Register ("shouldShowParentalBlockPopup", "()Z", "")]
		public unsafe bool ShouldShowParentalBlockPopup ()
		{
			// A non-virtual call with no handler, so the result always comes from the Java
			// implementation declared on this class, and no callback routes Java calls to managed
			// code.
			const string __id = "shouldShowParentalBlockPopup.()Z";
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
		}
	}
}
