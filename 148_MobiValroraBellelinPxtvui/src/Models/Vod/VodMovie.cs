/*
 * Wraps a Java object of class mobi/valrora/bellelin/pxtvui/models/vod/VodMovie so managed code
 * can read and write its movie fields through JNI. Each property getter and setter forwards to the
 * Java method of the same purpose. It finds that method through the shared static _members table,
 * using a name-plus-signature string, and converts strings, enum objects and primitives across the
 * boundary. Calls in the other direction go through static n_ methods, which the Get...Handler
 * factories named in each Register attribute hand out lazily. They make Java calls land on the
 * virtual managed members, so an override in a managed subclass is what Java sees. The public
 * constructor creates a new Java instance; the protected one adopts an existing JNI reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Vod {

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodMovie']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/models/vod/VodMovie", DoNotGenerateAcw=true)]
	public class VodMovie : global::Java.Lang.Object {

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodMovie']/method[@name='getAdvisedMinimumAge' and count(parameter)=0]"
		public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge AdvisedMinimumAge {
			// The Register attribute binds this getter to Java's getAdvisedMinimumAge, whose
			// signature returns an AdvisedMinimumAge object. It also names
			// GetGetAdvisedMinimumAgeHandler as the factory the runtime asks for a callback when a
			// managed subclass overrides this property and Java must be routed back to managed
			// code.
			[Register ("getAdvisedMinimumAge", "()Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;", "GetGetAdvisedMinimumAgeHandler")]
			get {
				// The id is the Java method name, a dot, then its JNI signature. _members uses the
				// whole string as its lookup key, so it must match the Java declaration exactly or
				// the method cannot be resolved at run time.
				const string __id = "getAdvisedMinimumAge.()Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;";
				// Passing null means the method takes no arguments, and the result is a JNI local
				// reference to the Java return value. Dispatch is virtual when the runtime type is
				// VodMovie itself. For a managed subclass the Java implementation can be called
				// non-virtually, which keeps a base call inside an override from recursing.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// With TransferLocalRef, GetObject takes ownership of the local reference and
				// releases it. It returns the managed wrapper, reusing an existing peer when one
				// is registered for that Java object. A Java null arrives as a zero handle and
				// gives null.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The setter's signature takes one AdvisedMinimumAge object and returns void, shown by
			// the trailing V.
			[Register ("setAdvisedMinimumAge", "(Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;)V", "GetSetAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_Handler")]
			set {
				const string __id = "setAdvisedMinimumAge.(Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;)V";
				try {
					// The one-slot argument buffer lives on the stack and is valid only while this
					// call runs. That is enough, because JNI reads the arguments during the call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle, which the Java setter receives as
					// null. Otherwise the peer's existing handle is passed as is, so no new
					// reference is created and nothing has to be deleted afterwards.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Only the raw handle reached JNI. Without KeepAlive the collector could treat
					// value as unreachable and finalize it, releasing its Java reference, while
					// the Java setter is still running.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodMovie']/method[@name='getAvailableAudioLanguages' and count(parameter)=0]"
		public virtual unsafe string AvailableAudioLanguages {
			// Getter for a java.lang.String result. Strings use a different marshaling path from
			// the enum object above: they are copied, not wrapped as peers.
			[Register ("getAvailableAudioLanguages", "()Ljava/lang/String;", "GetGetAvailableAudioLanguagesHandler")]
			get {
				const string __id = "getAvailableAudioLanguages.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java characters into a new managed string. TransferLocalRef
				// then deletes the local reference, and a Java null comes back as a null string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The setter signature takes one java.lang.String and returns void.
			[Register ("setAvailableAudioLanguages", "(Ljava/lang/String;)V", "GetSetAvailableAudioLanguages_Ljava_lang_String_Handler")]
			set {
				const string __id = "setAvailableAudioLanguages.(Ljava/lang/String;)V";
				// NewString makes a Java copy of value and returns a new local reference. It is
				// created before the try, so the finally only ever deletes a reference that was
				// actually made.
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Local references are a limited per-thread resource. Deleting this one in
					// finally, even if the Java setter throws, stops repeated assignments from
					// piling up references on the calling thread.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodMovie']/method[@name='getAvailableSubtitleLanguages' and count(parameter)=0]"
		public virtual unsafe string AvailableSubtitleLanguages {
			// Marshaled exactly like AvailableAudioLanguages, but bound to its own Java pair,
			// getAvailableSubtitleLanguages and setAvailableSubtitleLanguages.
			[Register ("getAvailableSubtitleLanguages", "()Ljava/lang/String;", "GetGetAvailableSubtitleLanguagesHandler")]
			get {
				const string __id = "getAvailableSubtitleLanguages.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAvailableSubtitleLanguages", "(Ljava/lang/String;)V", "GetSetAvailableSubtitleLanguages_Ljava_lang_String_Handler")]
			set {
				const string __id = "setAvailableSubtitleLanguages.(Ljava/lang/String;)V";
				// Each assignment makes its own Java string copy; nothing is cached, so setting
				// the same text twice creates and frees two references.
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodMovie']/method[@name='getDurationMs' and count(parameter)=0]"
		public virtual unsafe long DurationMs {
			// The signature ()J denotes a Java long, which maps to a 64-bit C# long with no
			// conversion or loss of range.
			[Register ("getDurationMs", "()J", "GetGetDurationMsHandler")]
			get {
				const string __id = "getDurationMs.()J";
				// A primitive result comes back by value. Unlike the string and object getters,
				// there is no reference to own or release.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
			[Register ("setDurationMs", "(J)V", "GetSetDurationMs_JHandler")]
			set {
				const string __id = "setDurationMs.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The long is stored directly in the argument slot. No try/finally is needed here,
				// because no JNI reference is created.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodMovie']/method[@name='getGenre' and count(parameter)=0]"
		public virtual unsafe string Genre {
			// Genre is a plain string property with the same copy-in, copy-out handling as the
			// language properties.
			[Register ("getGenre", "()Ljava/lang/String;", "GetGetGenreHandler")]
			get {
				const string __id = "getGenre.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setGenre", "(Ljava/lang/String;)V", "GetSetGenre_Ljava_lang_String_Handler")]
			set {
				const string __id = "setGenre.(Ljava/lang/String;)V";
				// A null Genre is sent to the Java setter as a zero handle, that is, as Java null.
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodMovie']/method[@name='hasSupportForHearingImpaired' and count(parameter)=0]"
		public virtual unsafe bool HasSupportForHearingImpaired {
			// The Java getter is named hasSupportForHearingImpaired, not get or is, and the
			// property keeps that name. Z in the signature is a Java boolean, returned through
			// InvokeVirtualBooleanMethod as a C# bool.
			[Register ("hasSupportForHearingImpaired", "()Z", "GetHasSupportForHearingImpairedHandler")]
			get {
				const string __id = "hasSupportForHearingImpaired.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setHasSupportForHearingImpaired", "(Z)V", "GetSetHasSupportForHearingImpaired_ZHandler")]
			set {
				const string __id = "setHasSupportForHearingImpaired.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool goes into the slot as a JNI boolean. As with the other primitive
				// setters, there are no references to clean up.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodMovie']/method[@name='hasSupportForVisuallyImpaired' and count(parameter)=0]"
		public virtual unsafe bool HasSupportForVisuallyImpaired {
			// Separate flag with its own Java pair; setting it leaves HasSupportForHearingImpaired
			// untouched from the managed side.
			[Register ("hasSupportForVisuallyImpaired", "()Z", "GetHasSupportForVisuallyImpairedHandler")]
			get {
				const string __id = "hasSupportForVisuallyImpaired.()Z";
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

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodMovie']/method[@name='isHd' and count(parameter)=0]"
		public virtual unsafe bool Hd {
			// Java's isHd getter appears as the property Hd, dropping the is prefix, while the
			// setter keeps its Java name setHd.
			[Register ("isHd", "()Z", "GetIsHdHandler")]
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

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodMovie']/method[@name='getId' and count(parameter)=0]"
		public virtual unsafe string Id {
			// Id is carried as a java.lang.String, not a number. A Java null Id arrives as a null
			// string, so callers comparing ids must handle null.
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setId", "(Ljava/lang/String;)V", "GetSetId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setId.(Ljava/lang/String;)V";
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodMovie']/method[@name='isImageLocked' and count(parameter)=0]"
		public virtual unsafe bool ImageLocked {
			// ImageLocked, StreamLocked and TitleLocked are three independent boolean pairs. This
			// property only reads or writes isImageLocked and setImageLocked.
			[Register ("isImageLocked", "()Z", "GetIsImageLockedHandler")]
			get {
				const string __id = "isImageLocked.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setImageLocked", "(Z)V", "GetSetImageLocked_ZHandler")]
			set {
				const string __id = "setImageLocked.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodMovie']/method[@name='getLastViewedPositionMs' and count(parameter)=0]"
		public virtual unsafe long LastViewedPositionMs {
			// This is a Java long, like DurationMs. Nothing here relates the two values, so a
			// position that is negative or larger than the duration is passed through unchanged.
			[Register ("getLastViewedPositionMs", "()J", "GetGetLastViewedPositionMsHandler")]
			get {
				const string __id = "getLastViewedPositionMs.()J";
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
			[Register ("setLastViewedPositionMs", "(J)V", "GetSetLastViewedPositionMs_JHandler")]
			set {
				const string __id = "setLastViewedPositionMs.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodMovie']/method[@name='isPlayableOtt' and count(parameter)=0]"
		public virtual unsafe bool PlayableOtt {
			// Boolean pair bound to isPlayableOtt and setPlayableOtt. Its value is whatever the
			// Java object holds; nothing is checked or derived here.
			[Register ("isPlayableOtt", "()Z", "GetIsPlayableOttHandler")]
			get {
				const string __id = "isPlayableOtt.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setPlayableOtt", "(Z)V", "GetSetPlayableOtt_ZHandler")]
			set {
				const string __id = "setPlayableOtt.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodMovie']/method[@name='isStreamLocked' and count(parameter)=0]"
		public virtual unsafe bool StreamLocked {
			// Boolean pair bound to isStreamLocked and setStreamLocked, read and written with the
			// same JNI boolean calls as the other flags.
			[Register ("isStreamLocked", "()Z", "GetIsStreamLockedHandler")]
			get {
				const string __id = "isStreamLocked.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setStreamLocked", "(Z)V", "GetSetStreamLocked_ZHandler")]
			set {
				const string __id = "setStreamLocked.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodMovie']/method[@name='getThumbnailUrl' and count(parameter)=0]"
		public virtual unsafe string ThumbnailUrl {
			// The URL is treated as opaque text. It is not parsed or validated here, so any
			// string, including null or empty, goes to Java as given.
			[Register ("getThumbnailUrl", "()Ljava/lang/String;", "GetGetThumbnailUrlHandler")]
			get {
				const string __id = "getThumbnailUrl.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setThumbnailUrl", "(Ljava/lang/String;)V", "GetSetThumbnailUrl_Ljava_lang_String_Handler")]
			set {
				const string __id = "setThumbnailUrl.(Ljava/lang/String;)V";
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodMovie']/method[@name='getTitle' and count(parameter)=0]"
		public virtual unsafe string Title {
			// Title uses the same string marshaling. Note that TitleLocked is a separate Java
			// flag, and setting Title here does not consult it.
			[Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
			get {
				const string __id = "getTitle.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTitle", "(Ljava/lang/String;)V", "GetSetTitle_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTitle.(Ljava/lang/String;)V";
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodMovie']/method[@name='isTitleLocked' and count(parameter)=0]"
		public virtual unsafe bool TitleLocked {
			// Boolean pair bound to isTitleLocked and setTitleLocked.
			[Register ("isTitleLocked", "()Z", "GetIsTitleLockedHandler")]
			get {
				const string __id = "isTitleLocked.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setTitleLocked", "(Z)V", "GetSetTitleLocked_ZHandler")]
			set {
				const string __id = "setTitleLocked.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodMovie']/method[@name='getYear' and count(parameter)=0]"
		public virtual unsafe int Year {
			[Register ("getYear", "()I", "GetGetYearHandler")]
			get {
				const string __id = "getYear.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setYear", "(I)V", "GetSetYear_IHandler")]
			set {
				const string __id = "setYear.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodMovie']/constructor[@name='VodMovie' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe VodMovie () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor ran with a zero handle. A non-zero handle here means this peer
			// is already bound to a Java object, so creating a new Java instance would leave a
			// second, orphaned object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// ()V is the JNI signature of Java's no-argument constructor.
			const string __id = "()V";
			// Passing the runtime type rather than typeof(VodMovie) lets a managed subclass get an
			// instance of its own Java class. The call yields a local reference to the new object.
			var __rm = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// SetHandle takes over the local reference and registers this peer. That way the
			// managed object is known to the runtime before FinishCreateInstance completes the
			// Java side.
			SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Must come after SetHandle, because it operates on this peer's handle.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached callback delegate for getAdvisedMinimumAge. It stays null until the runtime first
		/// asks for the handler. Keeping it in a static field also holds the delegate alive while
		/// native code uses its function pointer.
		/// </summary>
		static Delegate? cb_getAdvisedMinimumAge;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this factory by the name given in the getter's Register attribute when
		/// it registers native methods for a managed subclass's Java class.
		/// </summary>
		static Delegate GetGetAdvisedMinimumAgeHandler ()
		{
			// The first call builds the wrapper and later calls reuse it. CreateDelegate wraps
			// n_GetAdvisedMinimumAge so that a managed exception is reported to Java instead of
			// unwinding through native frames. The cast picks the delegate type that matches its
			// (IntPtr, IntPtr) to IntPtr shape.
			if (cb_getAdvisedMinimumAge == null)
				cb_getAdvisedMinimumAge = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdvisedMinimumAge);
			return cb_getAdvisedMinimumAge;
		}

		/// <summary>
		/// Java calls land here. jnienv is the calling thread's JNI environment and native__this is
		/// the Java object the call was made on.
		/// </summary>
		static IntPtr n_GetAdvisedMinimumAge (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the Java caller still owns native__this. Reading the
			// virtual property lets a managed override supply the value, and ToLocalJniHandle
			// hands Java a new local reference of its own.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AdvisedMinimumAge);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for setAdvisedMinimumAge, filled on first request like the
		/// getter's.
		/// </summary>
		static Delegate? cb_setAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_;
#pragma warning disable 0169
		static Delegate GetSetAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_Handler ()
		{
			// This delegate shape takes the environment, this and one reference argument, and
			// returns nothing, matching the Java setter.
			if (cb_setAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_ == null)
				cb_setAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_);
			return cb_setAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_;
		}

		/// <summary>
		/// native_advisedMinimumAge is borrowed from the Java caller and is zero when Java passed
		/// null.
		/// </summary>
		static void n_SetAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_ (IntPtr jnienv, IntPtr native__this, IntPtr native_advisedMinimumAge)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument is wrapped without taking its reference. The ! only quiets nullable
			// analysis: a zero handle still yields null, and the setter then forwards it to Java
			// as null.
			global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge value = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge> (native_advisedMinimumAge, JniHandleOwnership.DoNotTransfer)!;
			// Assigning through the virtual property lets a managed override receive the value
			// Java passed in.
			__this.AdvisedMinimumAge = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for getAvailableAudioLanguages.
		/// </summary>
		static Delegate? cb_getAvailableAudioLanguages;
#pragma warning disable 0169
		static Delegate GetGetAvailableAudioLanguagesHandler ()
		{
			if (cb_getAvailableAudioLanguages == null)
				cb_getAvailableAudioLanguages = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAvailableAudioLanguages);
			return cb_getAvailableAudioLanguages;
		}

		static IntPtr n_GetAvailableAudioLanguages (IntPtr jnienv, IntPtr native__this)
		{
			// NewString gives Java a fresh local reference to a copy of the managed string. The
			// Java caller owns it once this returns, so nothing here deletes it.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AvailableAudioLanguages);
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

		static void n_SetAvailableAudioLanguages_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_availableAudioLanguages)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The string argument belongs to the Java caller. It is copied into a managed string
			// with DoNotTransfer and is not deleted here.
			string? value = JNIEnv.GetString (native_availableAudioLanguages, JniHandleOwnership.DoNotTransfer);
			__this.AvailableAudioLanguages = value;
		}
#pragma warning restore 0169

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
			// Same copy-out as the audio languages getter, reading AvailableSubtitleLanguages
			// through its virtual property.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AvailableSubtitleLanguages);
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

		static void n_SetAvailableSubtitleLanguages_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_availableSubtitleLanguages)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The borrowed Java string is copied, and a Java null gives a null managed value.
			string? value = JNIEnv.GetString (native_availableSubtitleLanguages, JniHandleOwnership.DoNotTransfer);
			__this.AvailableSubtitleLanguages = value;
		}
#pragma warning restore 0169

		static Delegate? cb_getDurationMs;
#pragma warning disable 0169
		static Delegate GetGetDurationMsHandler ()
		{
			if (cb_getDurationMs == null)
				cb_getDurationMs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetDurationMs);
			return cb_getDurationMs;
		}

		/// <summary>
		/// The long is returned by value, so no references are involved in either direction.
		/// </summary>
		static long n_GetDurationMs (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DurationMs;
		}
#pragma warning restore 0169

		static Delegate? cb_setDurationMs_J;
#pragma warning disable 0169
		static Delegate GetSetDurationMs_JHandler ()
		{
			if (cb_setDurationMs_J == null)
				cb_setDurationMs_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetDurationMs_J);
			return cb_setDurationMs_J;
		}

		/// <summary>
		/// durationMs arrives by value and is assigned through the virtual property, so an override
		/// sees exactly what Java sent.
		/// </summary>
		static void n_SetDurationMs_J (IntPtr jnienv, IntPtr native__this, long durationMs)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DurationMs = durationMs;
		}
#pragma warning restore 0169

		static Delegate? cb_getGenre;
#pragma warning disable 0169
		/// <summary>
		/// Each Java method has its own cached field, so these delegates are created independently
		/// and only for the methods that are actually registered.
		/// </summary>
		static Delegate GetGetGenreHandler ()
		{
			if (cb_getGenre == null)
				cb_getGenre = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGenre);
			return cb_getGenre;
		}

		static IntPtr n_GetGenre (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Genre);
		}
#pragma warning restore 0169

		static Delegate? cb_setGenre_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetGenre_Ljava_lang_String_Handler ()
		{
			if (cb_setGenre_Ljava_lang_String_ == null)
				cb_setGenre_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGenre_Ljava_lang_String_);
			return cb_setGenre_Ljava_lang_String_;
		}

		/// <summary>
		/// native_genre is borrowed, so ownership stays with Java and only a managed copy is made
		/// below.
		/// </summary>
		static void n_SetGenre_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_genre)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? value = JNIEnv.GetString (native_genre, JniHandleOwnership.DoNotTransfer);
			__this.Genre = value;
		}
#pragma warning restore 0169

		static Delegate? cb_hasSupportForHearingImpaired;
#pragma warning disable 0169
		static Delegate GetHasSupportForHearingImpairedHandler ()
		{
			// This shape takes the environment and this and returns a boolean, matching the
			// hasSupportForHearingImpaired getter.
			if (cb_hasSupportForHearingImpaired == null)
				cb_hasSupportForHearingImpaired = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasSupportForHearingImpaired);
			return cb_hasSupportForHearingImpaired;
		}

		static bool n_HasSupportForHearingImpaired (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.HasSupportForHearingImpaired;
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
		/// The boolean comes straight from the Java call and is assigned through the virtual
		/// property.
		/// </summary>
		static void n_SetHasSupportForHearingImpaired_Z (IntPtr jnienv, IntPtr native__this, bool hasSupportForHearingImpaired)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.HasSupportForHearingImpaired = hasSupportForHearingImpaired;
		}
#pragma warning restore 0169

		static Delegate? cb_hasSupportForVisuallyImpaired;
#pragma warning disable 0169
		static Delegate GetHasSupportForVisuallyImpairedHandler ()
		{
			if (cb_hasSupportForVisuallyImpaired == null)
				cb_hasSupportForVisuallyImpaired = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasSupportForVisuallyImpaired);
			return cb_hasSupportForVisuallyImpaired;
		}

		static bool n_HasSupportForVisuallyImpaired (IntPtr jnienv, IntPtr native__this)
		{
			// The read goes through the overridable property, so a subclass can compute this flag
			// for Java callers.
			return Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.HasSupportForVisuallyImpaired;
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

		static void n_SetHasSupportForVisuallyImpaired_Z (IntPtr jnienv, IntPtr native__this, bool hasSupportForVisuallyImpaired)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.HasSupportForVisuallyImpaired = hasSupportForVisuallyImpaired;
		}
#pragma warning restore 0169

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
			// Java's isHd maps onto the managed property Hd here.
			return Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Hd;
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

		static void n_SetHd_Z (IntPtr jnienv, IntPtr native__this, bool hd)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Stores through the virtual Hd setter, which for an unmodified VodMovie forwards to
			// Java's setHd.
			__this.Hd = hd;
		}
#pragma warning restore 0169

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
			// A null Id is sent to Java as a null reference; otherwise the copy is owned by the
			// Java caller.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Id);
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

		static void n_SetId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The borrowed id string is copied without deleting Java's reference to it.
			string? value = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			__this.Id = value;
		}
#pragma warning restore 0169

		static Delegate? cb_isImageLocked;
#pragma warning disable 0169
		static Delegate GetIsImageLockedHandler ()
		{
			if (cb_isImageLocked == null)
				cb_isImageLocked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsImageLocked);
			return cb_isImageLocked;
		}

		static bool n_IsImageLocked (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the overridable ImageLocked value to Java.
			return Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ImageLocked;
		}
#pragma warning restore 0169

		static Delegate? cb_setImageLocked_Z;
#pragma warning disable 0169
		static Delegate GetSetImageLocked_ZHandler ()
		{
			if (cb_setImageLocked_Z == null)
				cb_setImageLocked_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetImageLocked_Z);
			return cb_setImageLocked_Z;
		}

		static void n_SetImageLocked_Z (IntPtr jnienv, IntPtr native__this, bool imageLocked)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ImageLocked = imageLocked;
		}
#pragma warning restore 0169

		static Delegate? cb_getLastViewedPositionMs;
#pragma warning disable 0169
		static Delegate GetGetLastViewedPositionMsHandler ()
		{
			if (cb_getLastViewedPositionMs == null)
				cb_getLastViewedPositionMs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetLastViewedPositionMs);
			return cb_getLastViewedPositionMs;
		}

		static long n_GetLastViewedPositionMs (IntPtr jnienv, IntPtr native__this)
		{
			// The long position is returned unchanged, with no clamping against DurationMs.
			return Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.LastViewedPositionMs;
		}
#pragma warning restore 0169

		static Delegate? cb_setLastViewedPositionMs_J;
#pragma warning disable 0169
		static Delegate GetSetLastViewedPositionMs_JHandler ()
		{
			if (cb_setLastViewedPositionMs_J == null)
				cb_setLastViewedPositionMs_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetLastViewedPositionMs_J);
			return cb_setLastViewedPositionMs_J;
		}

		static void n_SetLastViewedPositionMs_J (IntPtr jnienv, IntPtr native__this, long lastViewedPositionMs)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Any long Java passes, including a negative one, is assigned as is.
			__this.LastViewedPositionMs = lastViewedPositionMs;
		}
#pragma warning restore 0169

		static Delegate? cb_isPlayableOtt;
#pragma warning disable 0169
		static Delegate GetIsPlayableOttHandler ()
		{
			if (cb_isPlayableOtt == null)
				cb_isPlayableOtt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPlayableOtt);
			return cb_isPlayableOtt;
		}

		static bool n_IsPlayableOtt (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the overridable PlayableOtt value to Java.
			return Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.PlayableOtt;
		}
#pragma warning restore 0169

		static Delegate? cb_setPlayableOtt_Z;
#pragma warning disable 0169
		static Delegate GetSetPlayableOtt_ZHandler ()
		{
			if (cb_setPlayableOtt_Z == null)
				cb_setPlayableOtt_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetPlayableOtt_Z);
			return cb_setPlayableOtt_Z;
		}

		static void n_SetPlayableOtt_Z (IntPtr jnienv, IntPtr native__this, bool playableOtt)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PlayableOtt = playableOtt;
		}
#pragma warning restore 0169

		static Delegate? cb_isStreamLocked;
#pragma warning disable 0169
		static Delegate GetIsStreamLockedHandler ()
		{
			if (cb_isStreamLocked == null)
				cb_isStreamLocked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsStreamLocked);
			return cb_isStreamLocked;
		}

		static bool n_IsStreamLocked (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the overridable StreamLocked value to Java.
			return Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.StreamLocked;
		}
#pragma warning restore 0169

		static Delegate? cb_setStreamLocked_Z;
#pragma warning disable 0169
		static Delegate GetSetStreamLocked_ZHandler ()
		{
			if (cb_setStreamLocked_Z == null)
				cb_setStreamLocked_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetStreamLocked_Z);
			return cb_setStreamLocked_Z;
		}

		static void n_SetStreamLocked_Z (IntPtr jnienv, IntPtr native__this, bool streamLocked)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StreamLocked = streamLocked;
		}
#pragma warning restore 0169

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
			// The URL text is copied out unmodified; its contents are not checked.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ThumbnailUrl);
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

		static void n_SetThumbnailUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_thumbnailUrl)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The borrowed URL string is copied; Java keeps ownership of its reference.
			string? value = JNIEnv.GetString (native_thumbnailUrl, JniHandleOwnership.DoNotTransfer);
			__this.ThumbnailUrl = value;
		}
#pragma warning restore 0169

		static Delegate? cb_getTitle;
#pragma warning disable 0169
		static Delegate GetGetTitleHandler ()
		{
			if (cb_getTitle == null)
				cb_getTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTitle);
			return cb_getTitle;
		}

		static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
		{
			// Copies Title out for Java; the TitleLocked flag plays no part in this path.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Title);
		}
#pragma warning restore 0169

		static Delegate? cb_setTitle_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setTitle_Ljava_lang_String_ == null)
				cb_setTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTitle_Ljava_lang_String_);
			return cb_setTitle_Ljava_lang_String_;
		}

		static void n_SetTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_title)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? value = JNIEnv.GetString (native_title, JniHandleOwnership.DoNotTransfer);
			__this.Title = value;
		}
#pragma warning restore 0169

		static Delegate? cb_isTitleLocked;
#pragma warning disable 0169
		static Delegate GetIsTitleLockedHandler ()
		{
			if (cb_isTitleLocked == null)
				cb_isTitleLocked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsTitleLocked);
			return cb_isTitleLocked;
		}

		static bool n_IsTitleLocked (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the overridable TitleLocked value to Java.
			return Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.TitleLocked;
		}
#pragma warning restore 0169

		static Delegate? cb_setTitleLocked_Z;
#pragma warning disable 0169
		static Delegate GetSetTitleLocked_ZHandler ()
		{
			if (cb_setTitleLocked_Z == null)
				cb_setTitleLocked_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetTitleLocked_Z);
			return cb_setTitleLocked_Z;
		}

		static void n_SetTitleLocked_Z (IntPtr jnienv, IntPtr native__this, bool titleLocked)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TitleLocked = titleLocked;
		}
#pragma warning restore 0169

		static Delegate? cb_getYear;
#pragma warning disable 0169
		static Delegate GetGetYearHandler ()
		{
			if (cb_getYear == null)
				cb_getYear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetYear);
			return cb_getYear;
		}

		static int n_GetYear (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Year;
		}
#pragma warning restore 0169

		static Delegate? cb_setYear_I;
#pragma warning disable 0169
		static Delegate GetSetYear_IHandler ()
		{
			if (cb_setYear_I == null)
				cb_setYear_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetYear_I);
			return cb_setYear_I;
		}

		static void n_SetYear_I (IntPtr jnienv, IntPtr native__this, int year)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The int arrives by value and is assigned without a range check.
			__this.Year = year;
		}
#pragma warning restore 0169

		/// <summary>
		/// This is the only callback here without a setter partner, because the Java member is a
		/// no-argument query method rather than a property.
		/// </summary>
		static Delegate? cb_shouldShowParentalBlockPopup;
#pragma warning disable 0169
		static Delegate GetShouldShowParentalBlockPopupHandler ()
		{
			if (cb_shouldShowParentalBlockPopup == null)
				cb_shouldShowParentalBlockPopup = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_ShouldShowParentalBlockPopup);
			return cb_shouldShowParentalBlockPopup;
		}

		static bool n_ShouldShowParentalBlockPopup (IntPtr jnienv, IntPtr native__this)
		{
			// Calls the virtual method, so a managed override decides the answer Java receives.
			return Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ShouldShowParentalBlockPopup ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodMovie']/method[@name='shouldShowParentalBlockPopup' and count(parameter)=0]"
		[Register ("shouldShowParentalBlockPopup", "()Z", "GetShouldShowParentalBlockPopupHandler")]
		public virtual unsafe bool ShouldShowParentalBlockPopup ()
		{
			// The answer is computed entirely by the Java method. Nothing in this class combines
			// AdvisedMinimumAge or the lock flags itself.
			const string __id = "shouldShowParentalBlockPopup.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		/// <summary>
		/// JNI class reference for the bound Java class, read from _members. It is the same handle
		/// ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// One table for this type. It holds the JNI type name and the managed type, resolves the
		/// Java class, and looks up methods by the __id strings. All properties, the query method
		/// and the constructor share it. As a static readonly field, it is built once per type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/models/vod/VodMovie", typeof (VodMovie));

		/// <summary>
		/// Hidden from the debugger and editor completion. It gives the base class this type's
		/// member table, so its own calls resolve against the VodMovie Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class handle and the managed type of
		/// this binding. The runtime uses them to tell the bound type apart from managed
		/// subclasses.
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
		/// Used when the runtime wraps an existing Java VodMovie, for example through GetObject in
		/// the n_ callbacks. transfer says whether this peer takes over javaReference or leaves it
		/// with the caller.
		/// </summary>
		protected VodMovie (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
