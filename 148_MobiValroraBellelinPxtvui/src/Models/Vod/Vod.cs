/*
 * Exposes a Java media-catalogue record (titles, cast, episode and season numbers, durations,
 * dates and accessibility flags) to C# by holding a Java reference and forwarding each property
 * and method call through JNI. All of these calls look up their Java methods by name and signature
 * in the shared static _members table. Virtual members each have a cached callback delegate and a
 * static n_ method, so Java code calling one of them on a managed subclass reaches the C#
 * override. Non-virtual members always call the Java implementation directly and have no path
 * back. Strings and lists become temporary Java local references that are deleted after each call,
 * while wrapper arguments are kept reachable with GC.KeepAlive until the call returns. The nested
 * Creator wraps the Java parcel factory that rebuilds single records and arrays from a Parcel.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

#nullable restore

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Vod {
	/// <java-name>
	/// mobi/valrora/bellelin/pxtvui/models/vod/Vod
	/// </java-name>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/models/vod/Vod", DoNotGenerateAcw=true)]
	public class Vod : global::Java.Lang.Object, global::Android.OS.IParcelable, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.IDownloadableContent {
		/// <summary>
		/// Cached delegate that Java invokes for getAdvisedMinimumAge when the object's class is a
		/// managed subclass. It stays null until the runtime first asks for the handler and is
		/// reused for the rest of the process after that.
		/// </summary>
		static Delegate? cb_getAdvisedMinimumAge;
#pragma warning disable 0169
		static Delegate GetGetAdvisedMinimumAgeHandler ()
		{
			// The delegate is built only on the first request. JNINativeWrapper.CreateDelegate
			// wraps n_GetAdvisedMinimumAge with the runtime's exception handling for calls that
			// arrive from Java, and the cached delegate is returned on every later call.
			if (cb_getAdvisedMinimumAge is null)
				cb_getAdvisedMinimumAge = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdvisedMinimumAge);
			return cb_getAdvisedMinimumAge;
		}

		/// <summary>
		/// Entry point for Java calling getAdvisedMinimumAge on a managed subclass instance. It
		/// finds the managed peer and reads the property, so a C# override of the getter is what
		/// actually runs.
		/// </summary>
		static IntPtr n_GetAdvisedMinimumAge (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the reference to the calling JNI frame, which owns it, so this
			// wrapper lookup must not free it. The trailing ! only silences the nullable warning.
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java a new local reference to the enum's Java object, which the Java caller
			// then owns. A null property comes back as a zero handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.AdvisedMinimumAge);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same lazy cache as cb_getAdvisedMinimumAge, here for the setter whose JNI parameter is
		/// an AdvisedMinimumAge object.
		/// </summary>
		static Delegate? cb_setAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_;
#pragma warning disable 0169
		/// <summary>
		/// The long name repeats the parameter type from the JNI signature so that it stays
		/// distinct from other overloads. The Register attribute on the setter must spell it
		/// exactly the same way.
		/// </summary>
		static Delegate GetSetAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_Handler ()
		{
			if (cb_setAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_ is null)
				cb_setAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_);
			return cb_setAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_;
		}

		/// <summary>
		/// Java reaches this through setAdvisedMinimumAge on a managed subclass. Both references
		/// are wrapped without taking ownership, and the value is assigned through the property so
		/// that any setter override runs.
		/// </summary>
		static void n_SetAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null argument from Java arrives as a zero handle and becomes null here, so Java
			// code can clear the value through this path.
			global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge? value = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.AdvisedMinimumAge = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for getAvailableAudioLanguages, filled on first use like the other cb_
		/// fields.
		/// </summary>
		static Delegate? cb_getAvailableAudioLanguages;
#pragma warning disable 0169
		static Delegate GetGetAvailableAudioLanguagesHandler ()
		{
			if (cb_getAvailableAudioLanguages is null)
				cb_getAvailableAudioLanguages = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAvailableAudioLanguages);
			return cb_getAvailableAudioLanguages;
		}

		/// <summary>
		/// Reads the AvailableAudioLanguages property from the managed peer so that a subclass
		/// override supplies the string Java receives.
		/// </summary>
		static IntPtr n_GetAvailableAudioLanguages (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString allocates a fresh Java string holding the managed text as a new local
			// reference. The Java caller takes it over, so nothing is deleted here.
			return JNIEnv.NewString (__this.AvailableAudioLanguages);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setAvailableAudioLanguages callback. The suffix encodes its single
		/// java.lang.String parameter.
		/// </summary>
		static Delegate? cb_setAvailableAudioLanguages_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAvailableAudioLanguages_Ljava_lang_String_Handler ()
		{
			if (cb_setAvailableAudioLanguages_Ljava_lang_String_ is null)
				cb_setAvailableAudioLanguages_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAvailableAudioLanguages_Ljava_lang_String_);
			return cb_setAvailableAudioLanguages_Ljava_lang_String_;
		}

		/// <summary>
		/// Java hands over a string reference. It is copied into managed form before the property
		/// setter sees it.
		/// </summary>
		static void n_SetAvailableAudioLanguages_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java characters into a new managed string, or null for a null
			// reference. DoNotTransfer leaves the argument reference for the caller to free.
			string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.AvailableAudioLanguages = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Subtitle-language counterpart of cb_getAvailableAudioLanguages, using the same string
		/// marshalling.
		/// </summary>
		static Delegate? cb_getAvailableSubtitleLanguages;
#pragma warning disable 0169
		static Delegate GetGetAvailableSubtitleLanguagesHandler ()
		{
			if (cb_getAvailableSubtitleLanguages is null)
				cb_getAvailableSubtitleLanguages = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAvailableSubtitleLanguages);
			return cb_getAvailableSubtitleLanguages;
		}

		static IntPtr n_GetAvailableSubtitleLanguages (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// As with audio languages, the Java side receives a new string reference built from
			// the managed value, not the managed string itself.
			return JNIEnv.NewString (__this.AvailableSubtitleLanguages);
		}
#pragma warning restore 0169

		static Delegate? cb_setAvailableSubtitleLanguages_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAvailableSubtitleLanguages_Ljava_lang_String_Handler ()
		{
			if (cb_setAvailableSubtitleLanguages_Ljava_lang_String_ is null)
				cb_setAvailableSubtitleLanguages_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAvailableSubtitleLanguages_Ljava_lang_String_);
			return cb_setAvailableSubtitleLanguages_Ljava_lang_String_;
		}

		/// <summary>
		/// Mirrors n_SetAvailableAudioLanguages_Ljava_lang_String_ for the subtitle-language
		/// string: copy in, then assign through the virtual property.
		/// </summary>
		static void n_SetAvailableSubtitleLanguages_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.AvailableSubtitleLanguages = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// ContentSubtitle and ContentTitle have getters only, so each has one cached callback and
		/// no setter handler.
		/// </summary>
		static Delegate? cb_getContentSubtitle;
#pragma warning disable 0169
		static Delegate GetGetContentSubtitleHandler ()
		{
			if (cb_getContentSubtitle is null)
				cb_getContentSubtitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentSubtitle);
			return cb_getContentSubtitle;
		}

		/// <summary>
		/// Java getContentSubtitle on a managed subclass lands here. The returned string is
		/// whatever the managed property, or its override, produces.
		/// </summary>
		static IntPtr n_GetContentSubtitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ContentSubtitle);
		}
#pragma warning restore 0169

		static Delegate? cb_getContentTitle;
#pragma warning disable 0169
		static Delegate GetGetContentTitleHandler ()
		{
			if (cb_getContentTitle is null)
				cb_getContentTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentTitle);
			return cb_getContentTitle;
		}

		/// <summary>
		/// Same read-only path as n_GetContentSubtitle, for getContentTitle.
		/// </summary>
		static IntPtr n_GetContentTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ContentTitle);
		}
#pragma warning restore 0169

		/// <summary>
		/// Actors is not virtual, and its Register attributes give an empty handler name, so Java
		/// cannot call back into C# for it and a subclass cannot override it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:Make sure managed and JNI object references agree on ref-or-out and parameter passing", Justification = "This is a generated binding.")]
		public unsafe global::System.Collections.Generic.IList<string?> Actors {
			[global::Android.Runtime.Register ("getActors", "()Ljava/util/List;", "")]
			get {
				// The key has the form name.descriptor. _members uses it to look up and cache the
				// Java method ID, so both the name and ()Ljava/util/List; must match the Java
				// method exactly.
				const string __id = "getActors.()Ljava/util/List;";
				// A nonvirtual call, so the Java Vod implementation of getActors runs even if the
				// Java object belongs to a subclass that overrides it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes the returned JavaList wrapper the owner of the local
				// reference that Java returned, so it is not deleted here.
				return global::Android.Runtime.JavaList<string?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setActors", "(Ljava/util/List;)V", "")]
			set {
				const string __id = "setActors.(Ljava/util/List;)V";
				// Turns the managed list into a Java list local reference before the call. The
				// finally block deletes it, so repeated assignments do not pile up local
				// references.
				IntPtr native_value = global::Android.Runtime.JavaList<string?>.ToLocalJniHandle (value);
				try {
					// One argument slot on the stack. JNI reads it only during the call below, so
					// it does not need to outlive this block.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs even if the Java call throws, releasing the list reference created
					// above.
					JNIEnv.DeleteLocalRef (native_value);
					// Keeps the managed list reachable until the Java call has finished.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Virtual property. The Register attribute names GetGetAdvisedMinimumAgeHandler, which
		/// connects Java's getAdvisedMinimumAge back to this property when a managed subclass
		/// overrides it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:Make sure managed and JNI object references agree on ref-or-out and parameter passing", Justification = "This is a generated binding.")]
		public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge? AdvisedMinimumAge {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='Vod']/method[@name='getAdvisedMinimumAge' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAdvisedMinimumAge", "()Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;", "GetGetAdvisedMinimumAgeHandler")]
			get {
				const string __id = "getAdvisedMinimumAge.()Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;";
				// For a plain Vod this is an ordinary virtual Java call. For a managed subclass,
				// the Java Vod method is called nonvirtually, so an override that calls
				// base.AdvisedMinimumAge does not loop back through Java into itself. The wrapper
				// takes ownership of the returned reference.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='Vod']/method[@name='setAdvisedMinimumAge' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.enums.AdvisedMinimumAge']]"
			[global::Android.Runtime.Register ("setAdvisedMinimumAge", "(Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;)V", "GetSetAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_Handler")]
			set {
				// The key must match the Java setter name and its descriptor taking one
				// AdvisedMinimumAge and returning void (V).
				const string __id = "setAdvisedMinimumAge.(Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle, which Java sees as null. Otherwise
					// the wrapper's existing handle is passed without creating a new reference, so
					// the finally block has nothing to delete.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Stops the wrapper from being collected, and its finalizer from releasing the
					// Java object, while Java is still using the handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:Make sure managed and JNI object references agree on ref-or-out and parameter passing", Justification = "This is a generated binding.")]
		public virtual unsafe string? AvailableAudioLanguages {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='Vod']/method[@name='getAvailableAudioLanguages' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAvailableAudioLanguages", "()Ljava/lang/String;", "GetGetAvailableAudioLanguagesHandler")]
			get {
				// Descriptor ()Ljava/lang/String; means no arguments and a String result.
				const string __id = "getAvailableAudioLanguages.()Ljava/lang/String;";
				// GetString with TransferLocalRef copies the Java string into managed text and
				// frees the returned reference. A Java null gives a managed null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='Vod']/method[@name='setAvailableAudioLanguages' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setAvailableAudioLanguages", "(Ljava/lang/String;)V", "GetSetAvailableAudioLanguages_Ljava_lang_String_Handler")]
			set {
				// The setter key pairs the Java name with (Ljava/lang/String;)V, one String
				// argument and no result.
				const string __id = "setAvailableAudioLanguages.(Ljava/lang/String;)V";
				// Creates a Java string local reference from value before the call. The finally
				// block deletes it whether or not the call throws.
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

		/// <summary>
		/// Same virtual string pattern as AvailableAudioLanguages, with its own callback handlers
		/// for the subtitle-language string.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:Make sure managed and JNI object references agree on ref-or-out and parameter passing", Justification = "This is a generated binding.")]
		public virtual unsafe string? AvailableSubtitleLanguages {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='Vod']/method[@name='getAvailableSubtitleLanguages' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAvailableSubtitleLanguages", "()Ljava/lang/String;", "GetGetAvailableSubtitleLanguagesHandler")]
			get {
				const string __id = "getAvailableSubtitleLanguages.()Ljava/lang/String;";
				// Copies and frees the returned Java string exactly as the AvailableAudioLanguages
				// getter does.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='Vod']/method[@name='setAvailableSubtitleLanguages' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setAvailableSubtitleLanguages", "(Ljava/lang/String;)V", "GetSetAvailableSubtitleLanguages_Ljava_lang_String_Handler")]
			set {
				const string __id = "setAvailableSubtitleLanguages.(Ljava/lang/String;)V";
				// Temporary Java string for the argument; it is released in finally.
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

		/// <summary>
		/// Read-only from C#: only a getter is exposed, so the value can change only on the Java
		/// side.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:Make sure managed and JNI object references agree on ref-or-out and parameter passing", Justification = "This is a generated binding.")]
		public virtual unsafe string? ContentSubtitle {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='Vod']/method[@name='getContentSubtitle' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getContentSubtitle", "()Ljava/lang/String;", "GetGetContentSubtitleHandler")]
			get {
				const string __id = "getContentSubtitle.()Ljava/lang/String;";
				// Virtual read of getContentSubtitle, with the same string copy and release as the
				// other string getters.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Read-only like ContentSubtitle, backed by getContentTitle.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:Make sure managed and JNI object references agree on ref-or-out and parameter passing", Justification = "This is a generated binding.")]
		public virtual unsafe string? ContentTitle {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='Vod']/method[@name='getContentTitle' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getContentTitle", "()Ljava/lang/String;", "GetGetContentTitleHandler")]
			get {
				const string __id = "getContentTitle.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Follows the same list marshalling as Actors: nonvirtual, no callback handler, and a
		/// local list reference that is freed after each assignment.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:Make sure managed and JNI object references agree on ref-or-out and parameter passing", Justification = "This is a generated binding.")]
		public unsafe global::System.Collections.Generic.IList<string?> Directors {
			[global::Android.Runtime.Register ("getDirectors", "()Ljava/util/List;", "")]
			get {
				const string __id = "getDirectors.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The returned list wrapper owns the Java reference from getDirectors.
				return global::Android.Runtime.JavaList<string?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setDirectors", "(Ljava/util/List;)V", "")]
			set {
				const string __id = "setDirectors.(Ljava/util/List;)V";
				// Converts the managed list before the call so that Java receives a java.util.List
				// reference.
				IntPtr native_value = global::Android.Runtime.JavaList<string?>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// A long property with JNI descriptor J. Primitives travel by value, so there is no
		/// reference to delete and no KeepAlive is needed.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:Make sure managed and JNI object references agree on ref-or-out and parameter passing", Justification = "This is a generated binding.")]
		public unsafe long DurationMs {
			[global::Android.Runtime.Register ("getDurationMs", "()J", "")]
			get {
				const string __id = "getDurationMs.()J";
				// InvokeNonvirtualInt64Method returns the Java long directly as a C# long, with no
				// conversion.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setDurationMs", "(J)V", "")]
			set {
				const string __id = "setDurationMs.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// JniArgumentValue stores the long in the slot by value. For example, a 90-minute
				// item would be 5400000 if the value is in milliseconds.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// An int property with descriptor I. Like DurationMs, it is nonvirtual and passed by value
		/// in both directions.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:Make sure managed and JNI object references agree on ref-or-out and parameter passing", Justification = "This is a generated binding.")]
		public unsafe int EpisodeNumber {
			[global::Android.Runtime.Register ("getEpisodeNumber", "()I", "")]
			get {
				const string __id = "getEpisodeNumber.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setEpisodeNumber", "(I)V", "")]
			set {
				const string __id = "setEpisodeNumber.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int goes straight into the single argument slot, with no reference handling.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Callback cache for getExpirationDate, filled lazily like cb_getAdvisedMinimumAge.
		/// </summary>
		static Delegate? cb_getExpirationDate;
#pragma warning disable 0169
		static Delegate GetGetExpirationDateHandler ()
		{
			if (cb_getExpirationDate is null)
				cb_getExpirationDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExpirationDate);
			return cb_getExpirationDate;
		}

		/// <summary>
		/// Java getExpirationDate on a managed subclass is answered by the C# property, including
		/// any override.
		/// </summary>
		static IntPtr n_GetExpirationDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference to the Date's Java object, or a zero handle when the
			// property is null.
			return JNIEnv.ToLocalJniHandle (__this.ExpirationDate);
		}
#pragma warning restore 0169

		static Delegate? cb_setExpirationDate_Ljava_util_Date_;
#pragma warning disable 0169
		static Delegate GetSetExpirationDate_Ljava_util_Date_Handler ()
		{
			if (cb_setExpirationDate_Ljava_util_Date_ is null)
				cb_setExpirationDate_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetExpirationDate_Ljava_util_Date_);
			return cb_setExpirationDate_Ljava_util_Date_;
		}

		/// <summary>
		/// Entry point for setExpirationDate coming from Java on a managed subclass.
		/// </summary>
		static void n_SetExpirationDate_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the same Java Date object that Java passed in. A later change to that Date on
			// either side is seen by both.
			global::Java.Util.Date? value = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.ExpirationDate = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual Date property with a full callback pair, unlike ReleaseDate, which has no
		/// callback path.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:Make sure managed and JNI object references agree on ref-or-out and parameter passing", Justification = "This is a generated binding.")]
		public virtual unsafe global::Java.Util.Date? ExpirationDate {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='Vod']/method[@name='getExpirationDate' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getExpirationDate", "()Ljava/util/Date;", "GetGetExpirationDateHandler")]
			get {
				const string __id = "getExpirationDate.()Ljava/util/Date;";
				// The Date wrapper takes ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='Vod']/method[@name='setExpirationDate' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
			[global::Android.Runtime.Register ("setExpirationDate", "(Ljava/util/Date;)V", "GetSetExpirationDate_Ljava_util_Date_Handler")]
			set {
				const string __id = "setExpirationDate.(Ljava/util/Date;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null becomes a zero handle, otherwise the Date's existing handle is passed,
					// so no temporary reference is created.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Date wrapper alive until Java has finished with its handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// A string property without a virtual path. The text goes through NewString and GetString
		/// as in the virtual string properties, but the calls are nonvirtual.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:Make sure managed and JNI object references agree on ref-or-out and parameter passing", Justification = "This is a generated binding.")]
		public unsafe string? Genre {
			[global::Android.Runtime.Register ("getGenre", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getGenre.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Copies the Java string into managed text and frees the returned reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setGenre", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setGenre.(Ljava/lang/String;)V";
				// Temporary Java string for setGenre; it is deleted in finally.
				IntPtr native_value = JNIEnv.NewString (value);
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
		/// The boolean callbacks use the Z marshal delegates, which return or take a bool directly,
		/// so no reference handling appears in them.
		/// </summary>
		static Delegate? cb_getHasStartedWatching;
#pragma warning disable 0169
		static Delegate GetGetHasStartedWatchingHandler ()
		{
			if (cb_getHasStartedWatching is null)
				cb_getHasStartedWatching = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetHasStartedWatching);
			return cb_getHasStartedWatching;
		}

		/// <summary>
		/// The bool from the managed property, or its override, goes back to Java as a JNI boolean.
		/// </summary>
		static bool n_GetHasStartedWatching (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasStartedWatching;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setHasStartedWatching callback. The _Z suffix marks its boolean parameter.
		/// </summary>
		static Delegate? cb_setHasStartedWatching_Z;
#pragma warning disable 0169
		static Delegate GetSetHasStartedWatching_ZHandler ()
		{
			if (cb_setHasStartedWatching_Z is null)
				cb_setHasStartedWatching_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetHasStartedWatching_Z);
			return cb_setHasStartedWatching_Z;
		}

		/// <summary>
		/// Java passes the boolean by value. It is assigned through the property so that a setter
		/// override runs.
		/// </summary>
		static void n_SetHasStartedWatching_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.HasStartedWatching = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual bool property backed by getHasStartedWatching and setHasStartedWatching.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:Make sure managed and JNI object references agree on ref-or-out and parameter passing", Justification = "This is a generated binding.")]
		public virtual unsafe bool HasStartedWatching {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='Vod']/method[@name='getHasStartedWatching' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getHasStartedWatching", "()Z", "GetGetHasStartedWatchingHandler")]
			get {
				const string __id = "getHasStartedWatching.()Z";
				// Descriptor ()Z. The Java boolean comes back as a C# bool, with virtual or
				// nonvirtual dispatch chosen as described for AdvisedMinimumAge.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='Vod']/method[@name='setHasStartedWatching' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setHasStartedWatching", "(Z)V", "GetSetHasStartedWatching_ZHandler")]
			set {
				const string __id = "setHasStartedWatching.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool is packed into the argument slot by value.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Same bool callback pair as HasStartedWatching, here for getHasSupportForHearingImpaired.
		/// </summary>
		static Delegate? cb_getHasSupportForHearingImpaired;
#pragma warning disable 0169
		static Delegate GetGetHasSupportForHearingImpairedHandler ()
		{
			if (cb_getHasSupportForHearingImpaired is null)
				cb_getHasSupportForHearingImpaired = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetHasSupportForHearingImpaired);
			return cb_getHasSupportForHearingImpaired;
		}

		/// <summary>
		/// Reads the managed property so that an override decides what Java sees.
		/// </summary>
		static bool n_GetHasSupportForHearingImpaired (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasSupportForHearingImpaired;
		}
#pragma warning restore 0169

		static Delegate? cb_setHasSupportForHearingImpaired_Z;
#pragma warning disable 0169
		static Delegate GetSetHasSupportForHearingImpaired_ZHandler ()
		{
			if (cb_setHasSupportForHearingImpaired_Z is null)
				cb_setHasSupportForHearingImpaired_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetHasSupportForHearingImpaired_Z);
			return cb_setHasSupportForHearingImpaired_Z;
		}

		/// <summary>
		/// Assigns the Java-supplied flag through the virtual property.
		/// </summary>
		static void n_SetHasSupportForHearingImpaired_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.HasSupportForHearingImpaired = value;
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:Make sure managed and JNI object references agree on ref-or-out and parameter passing", Justification = "This is a generated binding.")]
		public virtual unsafe bool HasSupportForHearingImpaired {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='Vod']/method[@name='getHasSupportForHearingImpaired' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getHasSupportForHearingImpaired", "()Z", "GetGetHasSupportForHearingImpairedHandler")]
			get {
				const string __id = "getHasSupportForHearingImpaired.()Z";
				// Virtual boolean read, with no references to manage.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='Vod']/method[@name='setHasSupportForHearingImpaired' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setHasSupportForHearingImpaired", "(Z)V", "GetSetHasSupportForHearingImpaired_ZHandler")]
			set {
				const string __id = "setHasSupportForHearingImpaired.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Bool callback cache for getHasSupportForVisuallyImpaired, following the hearing-impaired
		/// pattern.
		/// </summary>
		static Delegate? cb_getHasSupportForVisuallyImpaired;
#pragma warning disable 0169
		static Delegate GetGetHasSupportForVisuallyImpairedHandler ()
		{
			if (cb_getHasSupportForVisuallyImpaired is null)
				cb_getHasSupportForVisuallyImpaired = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetHasSupportForVisuallyImpaired);
			return cb_getHasSupportForVisuallyImpaired;
		}

		static bool n_GetHasSupportForVisuallyImpaired (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed flag, or its override's result, to Java.
			return __this.HasSupportForVisuallyImpaired;
		}
#pragma warning restore 0169

		static Delegate? cb_setHasSupportForVisuallyImpaired_Z;
#pragma warning disable 0169
		static Delegate GetSetHasSupportForVisuallyImpaired_ZHandler ()
		{
			if (cb_setHasSupportForVisuallyImpaired_Z is null)
				cb_setHasSupportForVisuallyImpaired_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetHasSupportForVisuallyImpaired_Z);
			return cb_setHasSupportForVisuallyImpaired_Z;
		}

		static void n_SetHasSupportForVisuallyImpaired_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Stores the Java-supplied flag through the virtual property.
			__this.HasSupportForVisuallyImpaired = value;
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:Make sure managed and JNI object references agree on ref-or-out and parameter passing", Justification = "This is a generated binding.")]
		public virtual unsafe bool HasSupportForVisuallyImpaired {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='Vod']/method[@name='getHasSupportForVisuallyImpaired' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getHasSupportForVisuallyImpaired", "()Z", "GetGetHasSupportForVisuallyImpairedHandler")]
			get {
				const string __id = "getHasSupportForVisuallyImpaired.()Z";
				// Virtual boolean read for the visually-impaired flag.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='Vod']/method[@name='setHasSupportForVisuallyImpaired' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setHasSupportForVisuallyImpaired", "(Z)V", "GetSetHasSupportForVisuallyImpaired_ZHandler")]
			set {
				const string __id = "setHasSupportForVisuallyImpaired.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Typed as Java.Lang.Boolean? rather than bool, so it has three states: true, false and
		/// null, unlike bool properties such as Hd or PlayableOtt.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:Make sure managed and JNI object references agree on ref-or-out and parameter passing", Justification = "This is a generated binding.")]
		public unsafe global::Java.Lang.Boolean? HasTrailer {
			[global::Android.Runtime.Register ("getHasTrailer", "()Ljava/lang/Boolean;", "")]
			get {
				const string __id = "getHasTrailer.()Ljava/lang/Boolean;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// A Java null Boolean comes back as null, not false, so callers must handle the
				// null case.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setHasTrailer", "(Ljava/lang/Boolean;)V", "")]
			set {
				const string __id = "setHasTrailer.(Ljava/lang/Boolean;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passing null sends a Java null and leaves the flag unset rather than false.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// The Java getter is named isHd, so this cache and n_IsHd serve the managed property Hd.
		/// </summary>
		static Delegate? cb_isHd;
#pragma warning disable 0169
		static Delegate GetIsHdHandler ()
		{
			if (cb_isHd is null)
				cb_isHd = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsHd);
			return cb_isHd;
		}

		static bool n_IsHd (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads Hd from the peer, so an override of the Hd getter answers Java's isHd.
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

		/// <summary>
		/// The Java value arrives as the parameter _set___ and is assigned to Hd, which runs any
		/// override of its setter.
		/// </summary>
		static void n_SetHd_Z (IntPtr jnienv, IntPtr native__this, bool _set___)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Hd = _set___;
		}
#pragma warning restore 0169

		/// <summary>
		/// The Register names on this property are isHd and setHd, not getHd, matching the Java
		/// accessors.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:Make sure managed and JNI object references agree on ref-or-out and parameter passing", Justification = "This is a generated binding.")]
		public virtual unsafe bool Hd {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='Vod']/method[@name='isHd' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isHd", "()Z", "GetIsHdHandler")]
			get {
				const string __id = "isHd.()Z";
				// Descriptor ()Z, returned by value.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='Vod']/method[@name='setHd' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setHd", "(Z)V", "GetSetHd_ZHandler")]
			set {
				const string __id = "setHd.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Callback cache for getId. Id is one of the virtual string properties, so Java can reach
		/// a C# override.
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
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Builds a fresh Java string from the managed Id for the Java caller, who then owns
			// it.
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

		/// <summary>
		/// Java setId on a managed subclass copies the string in and assigns it through the
		/// property.
		/// </summary>
		static void n_SetId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java string gives a null Id.
			string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Id = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual string property whose Java name is getId, with setId as the setter.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:Make sure managed and JNI object references agree on ref-or-out and parameter passing", Justification = "This is a generated binding.")]
		public virtual unsafe string? Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='Vod']/method[@name='getId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				// Returns a copy of the Java string. Edits to the managed string do not affect the
				// Java object without a set.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='Vod']/method[@name='setId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setId", "(Ljava/lang/String;)V", "GetSetId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setId.(Ljava/lang/String;)V";
				// Temporary Java string for setId; it is released in finally.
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

		/// <summary>
		/// Long value passed by value, nonvirtual like DurationMs. Because both are longs, the
		/// value can be compared with DurationMs directly.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:Make sure managed and JNI object references agree on ref-or-out and parameter passing", Justification = "This is a generated binding.")]
		public unsafe long LastViewedPositionMs {
			[global::Android.Runtime.Register ("getLastViewedPositionMs", "()J", "")]
			get {
				const string __id = "getLastViewedPositionMs.()J";
				// Reads the long from Java directly.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setLastViewedPositionMs", "(J)V", "")]
			set {
				const string __id = "setLastViewedPositionMs.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Nullable Java Boolean like HasTrailer, where null is distinct from false.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:Make sure managed and JNI object references agree on ref-or-out and parameter passing", Justification = "This is a generated binding.")]
		public unsafe global::Java.Lang.Boolean? NewRelease {
			[global::Android.Runtime.Register ("getNewRelease", "()Ljava/lang/Boolean;", "")]
			get {
				const string __id = "getNewRelease.()Ljava/lang/Boolean;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// A Java null becomes a managed null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setNewRelease", "(Ljava/lang/Boolean;)V", "")]
			set {
				const string __id = "setNewRelease.(Ljava/lang/Boolean;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null clears the value on the Java side. Otherwise the existing wrapper
					// handle is passed.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Nonvirtual int property (descriptor I), passed by value.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:Make sure managed and JNI object references agree on ref-or-out and parameter passing", Justification = "This is a generated binding.")]
		public unsafe int NumberOfRentals {
			[global::Android.Runtime.Register ("getNumberOfRentals", "()I", "")]
			get {
				const string __id = "getNumberOfRentals.()I";
				// Returns the Java int directly; there is no conversion or range check.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setNumberOfRentals", "(I)V", "")]
			set {
				const string __id = "setNumberOfRentals.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The Java getter is isPlayableOtt, so the managed name drops the is prefix. It is
		/// nonvirtual and has no callback.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:Make sure managed and JNI object references agree on ref-or-out and parameter passing", Justification = "This is a generated binding.")]
		public unsafe bool PlayableOtt {
			[global::Android.Runtime.Register ("isPlayableOtt", "()Z", "")]
			get {
				const string __id = "isPlayableOtt.()Z";
				// A nonvirtual boolean call, so only the Java Vod implementation answers.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setPlayableOtt", "(Z)V", "")]
			set {
				const string __id = "setPlayableOtt.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Nonvirtual string property, with the same copy-in and copy-out as Genre.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:Make sure managed and JNI object references agree on ref-or-out and parameter passing", Justification = "This is a generated binding.")]
		public unsafe string? Plot {
			[global::Android.Runtime.Register ("getPlot", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getPlot.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Copies and frees the returned Java string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setPlot", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setPlot.(Ljava/lang/String;)V";
				// Creates a temporary Java string that the finally block deletes.
				IntPtr native_value = JNIEnv.NewString (value);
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
		/// Nonvirtual string property holding a URL as plain text. No parsing or validation happens
		/// here.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:Make sure managed and JNI object references agree on ref-or-out and parameter passing", Justification = "This is a generated binding.")]
		public unsafe string? PosterUrl {
			[global::Android.Runtime.Register ("getPosterUrl", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getPosterUrl.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setPosterUrl", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setPosterUrl.(Ljava/lang/String;)V";
				// Temporary Java string for the URL; it is deleted in finally.
				IntPtr native_value = JNIEnv.NewString (value);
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
		/// A Date property like ExpirationDate, but nonvirtual and with no callback handlers, so a
		/// subclass cannot override it from the Java side.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:Make sure managed and JNI object references agree on ref-or-out and parameter passing", Justification = "This is a generated binding.")]
		public unsafe global::Java.Util.Date? ReleaseDate {
			[global::Android.Runtime.Register ("getReleaseDate", "()Ljava/util/Date;", "")]
			get {
				const string __id = "getReleaseDate.()Ljava/util/Date;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The Date wrapper owns the returned reference. A Java null gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setReleaseDate", "(Ljava/util/Date;)V", "")]
			set {
				const string __id = "setReleaseDate.(Ljava/util/Date;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A zero handle is passed for null. Otherwise the Date's own handle is used,
					// without creating a temporary reference.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Int property passed by value, paired with EpisodeNumber at the same constructor
		/// positions 14 and 15.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:Make sure managed and JNI object references agree on ref-or-out and parameter passing", Justification = "This is a generated binding.")]
		public unsafe int SeasonNumber {
			[global::Android.Runtime.Register ("getSeasonNumber", "()I", "")]
			get {
				const string __id = "getSeasonNumber.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setSeasonNumber", "(I)V", "")]
			set {
				const string __id = "setSeasonNumber.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Nonvirtual string property with the same marshalling as Genre.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:Make sure managed and JNI object references agree on ref-or-out and parameter passing", Justification = "This is a generated binding.")]
		public unsafe string? SeriesId {
			[global::Android.Runtime.Register ("getSeriesId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getSeriesId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Copies the Java string into managed text.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setSeriesId", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setSeriesId.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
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
		/// Nonvirtual string property with the same marshalling as SeriesId.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:Make sure managed and JNI object references agree on ref-or-out and parameter passing", Justification = "This is a generated binding.")]
		public unsafe string? SeriesTitle {
			[global::Android.Runtime.Register ("getSeriesTitle", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getSeriesTitle.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Copies and frees the returned Java string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setSeriesTitle", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setSeriesTitle.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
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
		/// Nonvirtual string property. Its marshalling matches Plot, though both are separate Java
		/// fields reached by separate accessors.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:Make sure managed and JNI object references agree on ref-or-out and parameter passing", Justification = "This is a generated binding.")]
		public unsafe string? Synopsis {
			[global::Android.Runtime.Register ("getSynopsis", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getSynopsis.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setSynopsis", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setSynopsis.(Ljava/lang/String;)V";
				// Temporary Java string, released in finally.
				IntPtr native_value = JNIEnv.NewString (value);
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
		/// Callback cache for getThumbnailUrl, one of the virtual string members.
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
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Builds a new Java string from the managed ThumbnailUrl for the Java caller.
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

		/// <summary>
		/// Java setThumbnailUrl on a managed subclass copies the string in and assigns it through
		/// the property.
		/// </summary>
		static void n_SetThumbnailUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.ThumbnailUrl = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual counterpart of PosterUrl. Java can reach an override of it, but not of
		/// PosterUrl.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:Make sure managed and JNI object references agree on ref-or-out and parameter passing", Justification = "This is a generated binding.")]
		public virtual unsafe string? ThumbnailUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='Vod']/method[@name='getThumbnailUrl' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getThumbnailUrl", "()Ljava/lang/String;", "GetGetThumbnailUrlHandler")]
			get {
				const string __id = "getThumbnailUrl.()Ljava/lang/String;";
				// Copies and frees the returned Java string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='Vod']/method[@name='setThumbnailUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setThumbnailUrl", "(Ljava/lang/String;)V", "GetSetThumbnailUrl_Ljava_lang_String_Handler")]
			set {
				const string __id = "setThumbnailUrl.(Ljava/lang/String;)V";
				// Temporary Java string for the setter; it is deleted in finally.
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

		/// <summary>
		/// Nonvirtual string property. It is separate from the virtual ContentTitle, which is read
		/// through getContentTitle.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:Make sure managed and JNI object references agree on ref-or-out and parameter passing", Justification = "This is a generated binding.")]
		public unsafe string? Title {
			[global::Android.Runtime.Register ("getTitle", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTitle.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Copies and frees the returned Java string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setTitle", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setTitle.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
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
		/// Wraps a Java VodMetadataVisibility object. Null maps to a zero handle on set and back to
		/// null on get.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:Make sure managed and JNI object references agree on ref-or-out and parameter passing", Justification = "This is a generated binding.")]
		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMetadataVisibility? VodMetadataVisibility {
			[global::Android.Runtime.Register ("getVodMetadataVisibility", "()Lmobi/valrora/bellelin/pxtvui/models/vod/VodMetadataVisibility;", "")]
			get {
				const string __id = "getVodMetadataVisibility.()Lmobi/valrora/bellelin/pxtvui/models/vod/VodMetadataVisibility;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The wrapper takes ownership of the returned reference.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMetadataVisibility> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setVodMetadataVisibility", "(Lmobi/valrora/bellelin/pxtvui/models/vod/VodMetadataVisibility;)V", "")]
			set {
				const string __id = "setVodMetadataVisibility.(Lmobi/valrora/bellelin/pxtvui/models/vod/VodMetadataVisibility;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the visibility object's existing handle, or zero for null.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Shared member table for the Java class mobi/valrora/bellelin/pxtvui/models/vod/Vod.
		/// Every Java call made by Vod goes through it, and it caches method IDs by their
		/// name.descriptor keys. Being static readonly, it is built once when the type is first
		/// used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/models/vod/Vod", typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod));

		/// <summary>
		/// Raw JNI reference to the Java Vod class. The new modifier hides the base class_ref, so
		/// code that names Vod.class_ref gets this class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object the same member table, so base-class operations resolve
		/// against the Java Vod class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base class which Java class and managed type
		/// this wrapper was declared for. The runtime compares them with the actual type to choose
		/// between virtual and nonvirtual dispatch.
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
		/// Used by the runtime to wrap an existing Java Vod reference, for example when a getter
		/// here or elsewhere returns one. transfer states whether this wrapper takes ownership of
		/// javaReference.
		/// </summary>
		protected Vod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='Vod']/constructor[@name='Vod' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Vod () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the object was started from the Java side and only needs
			// its managed peer, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// StartCreateInstance uses GetType so that a managed subclass gets an instance of its
			// own Java class. SetHandle binds the new reference before FinishCreateInstance, which
			// for a managed subclass runs the Java constructor, so calls made during that
			// constructor find this peer. Reordering the three steps breaks that.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='Vod']/constructor[@name='Vod' and count(parameter)=29 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Boolean'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='mobi.valrora.bellelin.pxtvui.enums.AdvisedMinimumAge'] and parameter[7][@type='java.util.Date'] and parameter[8][@type='long'] and parameter[9][@type='long'] and parameter[10][@type='java.lang.String'] and parameter[11][@type='int'] and parameter[12][@type='java.lang.Boolean'] and parameter[13][@type='java.lang.String'] and parameter[14][@type='java.lang.String'] and parameter[15][@type='int'] and parameter[16][@type='int'] and parameter[17][@type='java.util.List&lt;java.lang.String>'] and parameter[18][@type='java.util.List&lt;java.lang.String>'] and parameter[19][@type='java.lang.String'] and parameter[20][@type='java.lang.String'] and parameter[21][@type='mobi.valrora.bellelin.pxtvui.models.vod.VodMetadataVisibility'] and parameter[22][@type='boolean'] and parameter[23][@type='boolean'] and parameter[24][@type='java.util.Date'] and parameter[25][@type='boolean'] and parameter[26][@type='boolean'] and parameter[27][@type='boolean'] and parameter[28][@type='java.lang.String'] and parameter[29][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/Boolean;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;Ljava/util/Date;JJLjava/lang/String;ILjava/lang/Boolean;Ljava/lang/String;Ljava/lang/String;IILjava/util/List;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/models/vod/VodMetadataVisibility;ZZLjava/util/Date;ZZZLjava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe Vod (string? id, global::Java.Lang.Boolean? hasTrailer, string? title, string? plot, string? synopsis, global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge? advisedMinimumAge, global::Java.Util.Date? releaseDate, long durationMs, long lastViewedPositionMs, string? genre, int numberOfRentals, global::Java.Lang.Boolean? newRelease, string? seriesId, string? seriesTitle, int seasonNumber, int episodeNumber, global::System.Collections.Generic.IList<string?>? actors, global::System.Collections.Generic.IList<string?>? directors, string? posterUrl, string? thumbnailUrl, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMetadataVisibility? vodMetadataVisibility, bool isPlayableOtt, bool isHd, global::Java.Util.Date? expirationDate, bool hasStartedWatching, bool hasSupportForHearingImpaired, bool hasSupportForVisuallyImpaired, string? availableAudioLanguages, string? availableSubtitleLanguages) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the parameterless constructor. None of the conversions below run
			// when the peer already has a handle.
			if (Handle != IntPtr.Zero)
				return;

			// Every string argument becomes a Java local reference before the try block. Each one
			// is deleted in finally after the call, including on failure.
			IntPtr native_id = JNIEnv.NewString (id);
			IntPtr native_title = JNIEnv.NewString (title);
			IntPtr native_plot = JNIEnv.NewString (plot);
			IntPtr native_synopsis = JNIEnv.NewString (synopsis);
			IntPtr native_genre = JNIEnv.NewString (genre);
			IntPtr native_seriesId = JNIEnv.NewString (seriesId);
			IntPtr native_seriesTitle = JNIEnv.NewString (seriesTitle);
			// Actors and directors become Java list local references. Their managed lists are also
			// kept alive in finally.
			IntPtr native_actors = global::Android.Runtime.JavaList<string?>.ToLocalJniHandle (actors);
			IntPtr native_directors = global::Android.Runtime.JavaList<string?>.ToLocalJniHandle (directors);
			IntPtr native_posterUrl = JNIEnv.NewString (posterUrl);
			IntPtr native_thumbnailUrl = JNIEnv.NewString (thumbnailUrl);
			IntPtr native_availableAudioLanguages = JNIEnv.NewString (availableAudioLanguages);
			IntPtr native_availableSubtitleLanguages = JNIEnv.NewString (availableSubtitleLanguages);
			try {
				// There are 29 slots, one per Java constructor parameter, and their order must
				// match the descriptor. For example, slots 7 and 8 are the JJ pair durationMs then
				// lastViewedPositionMs, and slots 14 and 15 are the II pair seasonNumber then
				// episodeNumber.
				JniArgumentValue* __args = stackalloc JniArgumentValue [29];
				__args [0] = new JniArgumentValue (native_id);
				// Arguments that are already Java wrappers pass their existing handle, or zero for
				// null. These handles are not deleted afterwards because this code did not create
				// them.
				__args [1] = new JniArgumentValue (hasTrailer == null ? IntPtr.Zero : ((global::Java.Lang.Object) hasTrailer).Handle);
				__args [2] = new JniArgumentValue (native_title);
				__args [3] = new JniArgumentValue (native_plot);
				__args [4] = new JniArgumentValue (native_synopsis);
				__args [5] = new JniArgumentValue (advisedMinimumAge == null ? IntPtr.Zero : ((global::Java.Lang.Object) advisedMinimumAge).Handle);
				__args [6] = new JniArgumentValue (releaseDate == null ? IntPtr.Zero : ((global::Java.Lang.Object) releaseDate).Handle);
				__args [7] = new JniArgumentValue (durationMs);
				__args [8] = new JniArgumentValue (lastViewedPositionMs);
				__args [9] = new JniArgumentValue (native_genre);
				__args [10] = new JniArgumentValue (numberOfRentals);
				__args [11] = new JniArgumentValue (newRelease == null ? IntPtr.Zero : ((global::Java.Lang.Object) newRelease).Handle);
				__args [12] = new JniArgumentValue (native_seriesId);
				__args [13] = new JniArgumentValue (native_seriesTitle);
				__args [14] = new JniArgumentValue (seasonNumber);
				__args [15] = new JniArgumentValue (episodeNumber);
				__args [16] = new JniArgumentValue (native_actors);
				__args [17] = new JniArgumentValue (native_directors);
				__args [18] = new JniArgumentValue (native_posterUrl);
				__args [19] = new JniArgumentValue (native_thumbnailUrl);
				// vodMetadataVisibility passes its own Handle without the cast to Java.Lang.Object
				// used for the other wrappers. Null again becomes a zero handle.
				__args [20] = new JniArgumentValue (vodMetadataVisibility == null ? IntPtr.Zero : vodMetadataVisibility.Handle);
				__args [21] = new JniArgumentValue (isPlayableOtt);
				__args [22] = new JniArgumentValue (isHd);
				__args [23] = new JniArgumentValue (expirationDate == null ? IntPtr.Zero : ((global::Java.Lang.Object) expirationDate).Handle);
				__args [24] = new JniArgumentValue (hasStartedWatching);
				__args [25] = new JniArgumentValue (hasSupportForHearingImpaired);
				__args [26] = new JniArgumentValue (hasSupportForVisuallyImpaired);
				__args [27] = new JniArgumentValue (native_availableAudioLanguages);
				__args [28] = new JniArgumentValue (native_availableSubtitleLanguages);
				// The full descriptor doubles as the lookup key for the constructor. Adding or
				// reordering a Java parameter means changing this string, the slot count and the
				// slot order together, in both calls.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/Boolean;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;Ljava/util/Date;JJLjava/lang/String;ILjava/lang/Boolean;Ljava/lang/String;Ljava/lang/String;IILjava/util/List;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/models/vod/VodMetadataVisibility;ZZLjava/util/Date;ZZZLjava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/Boolean;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;Ljava/util/Date;JJLjava/lang/String;ILjava/lang/Boolean;Ljava/lang/String;Ljava/lang/String;IILjava/util/List;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/models/vod/VodMetadataVisibility;ZZLjava/util/Date;ZZZLjava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Deletes exactly the local references created before the try block. Handles
				// borrowed from wrapper arguments are left alone.
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_title);
				JNIEnv.DeleteLocalRef (native_plot);
				JNIEnv.DeleteLocalRef (native_synopsis);
				JNIEnv.DeleteLocalRef (native_genre);
				JNIEnv.DeleteLocalRef (native_seriesId);
				JNIEnv.DeleteLocalRef (native_seriesTitle);
				JNIEnv.DeleteLocalRef (native_actors);
				JNIEnv.DeleteLocalRef (native_directors);
				JNIEnv.DeleteLocalRef (native_posterUrl);
				JNIEnv.DeleteLocalRef (native_thumbnailUrl);
				JNIEnv.DeleteLocalRef (native_availableAudioLanguages);
				JNIEnv.DeleteLocalRef (native_availableSubtitleLanguages);
				// Keeps each wrapper argument reachable until the Java constructor has returned,
				// so a finalizer cannot release a handle that is still in __args.
				global::System.GC.KeepAlive (hasTrailer);
				global::System.GC.KeepAlive (advisedMinimumAge);
				global::System.GC.KeepAlive (releaseDate);
				global::System.GC.KeepAlive (newRelease);
				global::System.GC.KeepAlive (actors);
				global::System.GC.KeepAlive (directors);
				global::System.GC.KeepAlive (vodMetadataVisibility);
				global::System.GC.KeepAlive (expirationDate);
			}
		}

		/// <summary>
		/// Callback cache for describeContents, part of the IParcelable contract this class
		/// implements.
		/// </summary>
		static Delegate? cb_describeContents;
#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents is null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Java describeContents on a managed subclass returns the managed result, passed back by
		/// value as an int.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='Vod']/method[@name='describeContents' and count(parameter)=0]"
		[global::Android.Runtime.Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			// Virtual int call. For a plain Vod, the Java implementation supplies the value.
			const string __id = "describeContents.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Callback cache for formatDownloadText, which takes an Android Context and returns a
		/// String.
		/// </summary>
		static Delegate? cb_formatDownloadText_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetFormatDownloadText_Landroid_content_Context_Handler ()
		{
			if (cb_formatDownloadText_Landroid_content_Context_ is null)
				cb_formatDownloadText_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FormatDownloadText_Landroid_content_Context_);
			return cb_formatDownloadText_Landroid_content_Context_;
		}

		/// <summary>
		/// Entry point for Java calling formatDownloadText on a managed subclass. The Context is
		/// wrapped without taking ownership, the managed method builds the text, and NewString
		/// returns it as a new local reference.
		/// </summary>
		static IntPtr n_FormatDownloadText_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java context reaches the managed method as null.
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FormatDownloadText (context));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='Vod']/method[@name='formatDownloadText' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("formatDownloadText", "(Landroid/content/Context;)Ljava/lang/String;", "GetFormatDownloadText_Landroid_content_Context_Handler")]
		public virtual unsafe string FormatDownloadText (global::Android.Content.Context? context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent to Java as null, and this code does not check it first.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("formatDownloadText.(Landroid/content/Context;)Ljava/lang/String;", this, __args);
				// The ! only silences the nullable warning for the declared non-null return.
				// GetString still yields null if Java returns null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the Context wrapper alive until the Java call completes.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Callback cache for formatMetaData, with the same shape as formatDownloadText.
		/// </summary>
		static Delegate? cb_formatMetaData_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetFormatMetaData_Landroid_content_Context_Handler ()
		{
			if (cb_formatMetaData_Landroid_content_Context_ is null)
				cb_formatMetaData_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FormatMetaData_Landroid_content_Context_);
			return cb_formatMetaData_Landroid_content_Context_;
		}

		static IntPtr n_FormatMetaData_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// Wraps the managed string result as a new Java string for the caller.
			return JNIEnv.NewString (__this.FormatMetaData (context));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='Vod']/method[@name='formatMetaData' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("formatMetaData", "(Landroid/content/Context;)Ljava/lang/String;", "GetFormatMetaData_Landroid_content_Context_Handler")]
		public virtual unsafe string FormatMetaData (global::Android.Content.Context? context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The lookup key is written inline here rather than as a const, but it must still
				// match the Java name and descriptor exactly.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("formatMetaData.(Landroid/content/Context;)Ljava/lang/String;", this, __args);
				// Same ! caveat as FormatDownloadText: a null Java result is returned as null
				// despite the non-null type.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Callback cache for writeToParcel, the second IParcelable member.
		/// </summary>
		static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I is null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Java writeToParcel on a managed subclass arrives here with the parcel reference and an
		/// int flags value.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native__out, int native_flags)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Parcel is wrapped without taking ownership, because the Java caller still owns
			// it.
			global::Android.OS.Parcel? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native__out, JniHandleOwnership.DoNotTransfer)!;
			// The raw int is cast to ParcelableWriteFlags without a check, so bits that have no
			// named member are kept as they are.
			global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (p0, p1);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:Make sure managed and JNI object references agree on ref-or-out and parameter passing", Justification = "This is a generated binding.")]
		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel? @out, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (@out == null ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
				// The flags go back to Java as their int value, the reverse of the cast in
				// n_WriteToParcel_Landroid_os_Parcel_I.
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			} finally {
				// Keeps the Parcel wrapper alive while Java writes into it.
				global::System.GC.KeepAlive (@out);
			}
		}

		/// <summary>
		/// Wrapper for the nested Java class Vod$Creator, the IParcelableCreator that rebuilds Vod
		/// objects and Vod arrays from parcels. It is sealed and all its calls are nonvirtual, so
		/// it has no callback handlers.
		/// </summary>
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/models/vod/Vod$Creator", DoNotGenerateAcw=true)]
		public sealed class Creator : global::Java.Lang.Object, global::Android.OS.IParcelableCreator
		{

			/// <summary>
			/// Creator's class_ref, Threshold members and _members all point at Vod$Creator. Inside
			/// this class, its own _members hides the outer Vod table.
			/// </summary>
			internal static new IntPtr class_ref {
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
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal constructor used by the runtime to wrap an existing Vod$Creator reference.
			/// Other assemblies can only use the public constructor.
			/// </summary>
			internal Creator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Member table for Vod$Creator, built once and used by every call in Creator.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/models/vod/Vod$Creator", typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod.Creator));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='Vod.Creator']/constructor[@name='Vod.Creator' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Creator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same adopt-or-create sequence as the Vod constructors: the early return, then
				// start, bind and finish.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='Vod.Creator']/method[@name='createFromParcel' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
			[global::Android.Runtime.Register ("createFromParcel", "(Landroid/os/Parcel;)Lmobi/valrora/bellelin/pxtvui/models/vod/Vod;", "")]
			public unsafe global::Java.Lang.Object CreateFromParcel (global::Android.OS.Parcel? parcel)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (parcel == null ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
					// The descriptor says the Java method returns a Vod, but the call is made
					// nonvirtually on the Creator.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("createFromParcel.(Landroid/os/Parcel;)Lmobi/valrora/bellelin/pxtvui/models/vod/Vod;", this, __args);
					// The result is wrapped as a plain Java.Lang.Object to fit IParcelableCreator,
					// so callers need a cast to use it as a Vod.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Keeps the Parcel wrapper alive until Java has finished reading from it.
					global::System.GC.KeepAlive (parcel);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='Vod.Creator']/method[@name='newArray' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("newArray", "(I)[Lmobi/valrora/bellelin/pxtvui/models/vod/Vod;", "")]
			public unsafe global::Java.Lang.Object[] NewArray (int size)
			{
				// Descriptor (I)[L...Vod; means one int argument and a Vod array result.
				const string __id = "newArray.(I)[Lmobi/valrora/bellelin/pxtvui/models/vod/Vod;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (size);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetArray takes ownership of the returned array reference and builds a managed
				// array with element type Vod, which is why the cast to Vod[] holds. For size 3,
				// the managed array has three elements.
				return (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod))!;
			}

		}
	}
}
