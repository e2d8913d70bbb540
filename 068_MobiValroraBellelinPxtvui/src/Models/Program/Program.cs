/*
 * Exposes a Java class whose state includes titles, a synopsis, actor and director lists, season
 * and episode numbers, dates and flags to C# as UiProgram. Each property's getter and setter
 * forwards through JNI to the Java getX/setX method named in its Register attribute. Calls from C#
 * go through the shared static _members table. Calls from Java into a managed subclass arrive at
 * the static n_* callbacks, which find the managed peer and call the virtual member, so overrides
 * run whichever side starts the call. No property keeps a managed copy; every read and write is a
 * JNI call on the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Program {
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/models/program/Program", DoNotGenerateAcw=true)]
	public partial class UiProgram : global::Java.Lang.Object, global::Android.OS.IParcelable {
		/// <summary>
		/// Reads the Java class's static CREATOR field on every access; nothing is cached here. The
		/// lookup key joins the field name and its JNI type descriptor with a dot, and both must
		/// match the Java declaration exactly. TransferLocalRef lets the returned wrapper take over
		/// the local reference produced by the field read.
		/// </summary>
		public static global::Android.OS.IParcelableCreator Creator {
			[global::Android.Runtime.Register ("CREATOR")]
			get { return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator>(_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Returns the same class handle as ThresholdClass. Both come from _members, so neither
		/// does its own class lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the runtime the shared _members table. The InvokeVirtual* calls below compare this
		/// instance's runtime type with the type recorded in the table. That comparison decides
		/// between a normal virtual Java call and a non-virtual call when the instance is a managed
		/// subclass.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The threshold class and type mark UiProgram as the point where bound Java code ends and
		/// managed code begins. The runtime uses them when a managed subclass calls down into the
		/// Java implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Resolved from the typeof(UiProgram) argument given to _members, not from GetType(). A
		/// subclass therefore still reports UiProgram here unless it overrides this.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, for example one returned
		/// by a Java method. transfer says whether this wrapper takes over the given reference and
		/// must release it later.
		/// </summary>
		protected UiProgram (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java object through its no-argument constructor. The base call passes a
		/// zero handle, so no Java object exists until the steps below run.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe UiProgram () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when Java started construction and the runtime is now
			// building the matching managed peer. Creating a second Java object at that point
			// would tie this wrapper to a different instance than the one Java is constructing, so
			// the constructor returns early.
			if (Handle != IntPtr.Zero)
				return;

			// Receives GetType() rather than typeof(UiProgram), so a managed subclass gets an
			// instance of its own Java counterpart class. The reference returned here is local to
			// this call.
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Must run before FinishCreateInstance. It stores the handle on this wrapper and
			// registers the pairing, so any Java code reached while construction completes maps
			// back to this same managed object. TransferLocalRef makes the wrapper own the local
			// reference.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction using the same descriptor "()V", meaning no arguments and a
			// void return. It has to match the string passed to StartCreateInstance.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Rebuilds an object from a Parcel through the Java one-argument constructor. It follows
		/// the same early-return check and the same three creation steps as the no-argument
		/// constructor.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe UiProgram (global::Android.OS.Parcel @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One JNI argument slot on the stack. stackalloc memory ends with the method, so
				// __args is only valid for the calls made here.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null parcel is passed as a zero handle, which the Java constructor receives as
				// null.
				__args [0] = new JniArgumentValue ((@in == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
				global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the managed Parcel wrapper reachable until the JNI calls finish. Without
				// it, the collector could finalize the wrapper after its Handle was read,
				// releasing the Java reference while Java still uses it.
				GC.KeepAlive (@in);
			}
		}

		static Delegate cb_getActors;
#pragma warning disable 0169
		/// <summary>
		/// Found by the runtime through the third string of the getter's Register attribute when it
		/// registers natives for a subclass that overrides Actors. Renaming this method without
		/// updating that string breaks the override. The delegate type must match n_GetActors: two
		/// IntPtr in, an IntPtr out.
		/// </summary>
		static Delegate GetGetActorsHandler ()
		{
			if (cb_getActors == null)
				cb_getActors = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetActors);
			return cb_getActors;
		}

		/// <summary>
		/// Entry point for a Java call to getActors on an object whose managed type overrides
		/// Actors. GetObject uses DoNotTransfer because native__this belongs to the caller. Reading
		/// through the virtual property makes the override run, and the list becomes a new local
		/// reference that Java receives as the return value.
		/// </summary>
		static IntPtr n_GetActors (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.Actors);
		}
#pragma warning restore 0169

		static Delegate cb_setActors_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetActors_Ljava_util_List_Handler ()
		{
			if (cb_setActors_Ljava_util_List_ == null)
				cb_setActors_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetActors_Ljava_util_List_);
			return cb_setActors_Ljava_util_List_;
		}

		/// <summary>
		/// Wraps the incoming Java list with DoNotTransfer, since that reference belongs to Java's
		/// calling frame, then assigns through the virtual setter so a subclass override sees the
		/// value.
		/// </summary>
		static void n_SetActors_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_actors)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> value = global::Android.Runtime.JavaList<string>.FromJniHandle (native_actors, JniHandleOwnership.DoNotTransfer);
			__this.Actors = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Every read is a fresh JNI call to getActors; nothing is cached on the managed side. The
		/// descriptor "()Ljava/util/List;" means no arguments and a java.util.List result.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<string> Actors {
			[Register ("getActors", "()Ljava/util/List;", "GetGetActorsHandler")]
			get {
				// TransferLocalRef lets the list wrapper own the local reference returned by the
				// call and release it.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getActors.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setActors", "(Ljava/util/List;)V", "GetSetActors_Ljava_util_List_Handler")]
			set {
				// Converts the managed list into a Java list local reference before the call. The
				// finally block deletes it even when setActors throws, because the JNI local
				// reference table is finite and unreleased entries stay until the native frame
				// returns.
				IntPtr native_value = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setActors.(Ljava/util/List;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					// Keeps the managed list reachable until the converted reference has been used
					// by Java.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getAdvisedMinimumAge, filled lazily by the handler below on first
		/// request.
		/// </summary>
		static Delegate cb_getAdvisedMinimumAge;
#pragma warning disable 0169
		static Delegate GetGetAdvisedMinimumAgeHandler ()
		{
			if (cb_getAdvisedMinimumAge == null)
				cb_getAdvisedMinimumAge = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdvisedMinimumAge);
			return cb_getAdvisedMinimumAge;
		}

		/// <summary>
		/// JNIEnv.ToLocalJniHandle returns a new local reference to the Java object behind the
		/// managed value. Java owns it as the return value, so nothing here deletes it.
		/// </summary>
		static IntPtr n_GetAdvisedMinimumAge (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AdvisedMinimumAge);
		}
#pragma warning restore 0169

		static Delegate cb_setAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_;
#pragma warning disable 0169
		static Delegate GetSetAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_Handler ()
		{
			if (cb_setAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_ == null)
				cb_setAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_);
			return cb_setAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_;
		}

		/// <summary>
		/// GetObject returns the registered managed wrapper for this Java object, or creates one.
		/// DoNotTransfer leaves the caller's reference untouched.
		/// </summary>
		static void n_SetAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_ (IntPtr jnienv, IntPtr native__this, IntPtr native_advisedMinimumAge)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge value = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge> (native_advisedMinimumAge, JniHandleOwnership.DoNotTransfer);
			__this.AdvisedMinimumAge = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// The value is a Java object of the enums type, not a C# enum. It crosses JNI as an object
		/// handle and can be null.
		/// </summary>
		public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge AdvisedMinimumAge {
			[Register ("getAdvisedMinimumAge", "()Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;", "GetGetAdvisedMinimumAgeHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAdvisedMinimumAge.()Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAdvisedMinimumAge", "(Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;)V", "GetSetAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value reaches Java as a zero handle, which JNI treats as null. This
					// setter accepts null and passes it on unchanged.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setAdvisedMinimumAge.(Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;)V", this, __args);
				} finally {
					// Holds the managed value alive until its handle has been consumed by the
					// call.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getCategoryLabel, shared by every subclass that overrides
		/// CategoryLabel.
		/// </summary>
		static Delegate cb_getCategoryLabel;
#pragma warning disable 0169
		static Delegate GetGetCategoryLabelHandler ()
		{
			if (cb_getCategoryLabel == null)
				cb_getCategoryLabel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCategoryLabel);
			return cb_getCategoryLabel;
		}

		static IntPtr n_GetCategoryLabel (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.NewString builds a new Java string from the managed characters as a local
			// reference. Java takes it as the return value.
			return JNIEnv.NewString (__this.CategoryLabel);
		}
#pragma warning restore 0169

		static Delegate cb_setCategoryLabel_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCategoryLabel_Ljava_lang_String_Handler ()
		{
			if (cb_setCategoryLabel_Ljava_lang_String_ == null)
				cb_setCategoryLabel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCategoryLabel_Ljava_lang_String_);
			return cb_setCategoryLabel_Ljava_lang_String_;
		}

		static void n_SetCategoryLabel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_categoryLabel)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.GetString copies the Java string's characters into a managed string.
			// DoNotTransfer keeps the caller's reference intact.
			string value = JNIEnv.GetString (native_categoryLabel, JniHandleOwnership.DoNotTransfer);
			__this.CategoryLabel = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Strings cross as copies in both directions. The getter copies the Java string out, and
		/// the setter builds a new Java string from the value on each assignment.
		/// </summary>
		public virtual unsafe string CategoryLabel {
			[Register ("getCategoryLabel", "()Ljava/lang/String;", "GetGetCategoryLabelHandler")]
			get {
				// GetString copies the characters, and TransferLocalRef then releases the local
				// reference the call returned.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCategoryLabel.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCategoryLabel", "(Ljava/lang/String;)V", "GetSetCategoryLabel_Ljava_lang_String_Handler")]
			set {
				// No GC.KeepAlive is needed here, unlike the list and object setters. Only
				// native_value, a separate Java string built from value, is passed to Java.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setCategoryLabel.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Directors uses the same marshalling as Actors: a Java List of strings in both
		/// directions, converted with JavaList&lt;string&gt;.
		/// </summary>
		static Delegate cb_getDirectors;
#pragma warning disable 0169
		static Delegate GetGetDirectorsHandler ()
		{
			if (cb_getDirectors == null)
				cb_getDirectors = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDirectors);
			return cb_getDirectors;
		}

		static IntPtr n_GetDirectors (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.Directors);
		}
#pragma warning restore 0169

		static Delegate cb_setDirectors_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetDirectors_Ljava_util_List_Handler ()
		{
			if (cb_setDirectors_Ljava_util_List_ == null)
				cb_setDirectors_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDirectors_Ljava_util_List_);
			return cb_setDirectors_Ljava_util_List_;
		}

		/// <summary>
		/// Same ownership rule as the Actors callback: the list handle belongs to Java's frame and
		/// is only wrapped, never released here.
		/// </summary>
		static void n_SetDirectors_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_directors)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> value = global::Android.Runtime.JavaList<string>.FromJniHandle (native_directors, JniHandleOwnership.DoNotTransfer);
			__this.Directors = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read calls getDirectors on the Java object. Changes Java makes to its field show up
		/// on the next read.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<string> Directors {
			[Register ("getDirectors", "()Ljava/util/List;", "GetGetDirectorsHandler")]
			get {
				return global::Android.Runtime.JavaList<string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDirectors.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDirectors", "(Ljava/util/List;)V", "GetSetDirectors_Ljava_util_List_Handler")]
			set {
				// The local list reference made here is deleted in the finally block, whether or
				// not setDirectors succeeds.
				IntPtr native_value = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setDirectors.(Ljava/util/List;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getEpisodeNumber. Its delegate type returns an int, not a reference.
		/// </summary>
		static Delegate cb_getEpisodeNumber;
#pragma warning disable 0169
		static Delegate GetGetEpisodeNumberHandler ()
		{
			if (cb_getEpisodeNumber == null)
				cb_getEpisodeNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetEpisodeNumber);
			return cb_getEpisodeNumber;
		}

		/// <summary>
		/// A primitive int passes through JNI unchanged, so this callback needs no conversion and
		/// no reference handling.
		/// </summary>
		static int n_GetEpisodeNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EpisodeNumber;
		}
#pragma warning restore 0169

		static Delegate cb_setEpisodeNumber_I;
#pragma warning disable 0169
		static Delegate GetSetEpisodeNumber_IHandler ()
		{
			if (cb_setEpisodeNumber_I == null)
				cb_setEpisodeNumber_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetEpisodeNumber_I);
			return cb_setEpisodeNumber_I;
		}

		static void n_SetEpisodeNumber_I (IntPtr jnienv, IntPtr native__this, int episodeNumber)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EpisodeNumber = episodeNumber;
		}
#pragma warning restore 0169

		/// <summary>
		/// Plain int. Any value, including zero and negatives, is forwarded as is; no check is made
		/// on either path in this class.
		/// </summary>
		public virtual unsafe int EpisodeNumber {
			[Register ("getEpisodeNumber", "()I", "GetGetEpisodeNumberHandler")]
			get {
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("getEpisodeNumber.()I", this, null);
				return __ret;
			}
			[Register ("setEpisodeNumber", "(I)V", "GetSetEpisodeNumber_IHandler")]
			set {
				// No try/finally: an int argument creates no JNI reference that would need
				// releasing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setEpisodeNumber.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for getEpisodeTitle, matching the string marshalling used by
		/// CategoryLabel.
		/// </summary>
		static Delegate cb_getEpisodeTitle;
#pragma warning disable 0169
		static Delegate GetGetEpisodeTitleHandler ()
		{
			if (cb_getEpisodeTitle == null)
				cb_getEpisodeTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEpisodeTitle);
			return cb_getEpisodeTitle;
		}

		static IntPtr n_GetEpisodeTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.EpisodeTitle);
		}
#pragma warning restore 0169

		static Delegate cb_setEpisodeTitle_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetEpisodeTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setEpisodeTitle_Ljava_lang_String_ == null)
				cb_setEpisodeTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEpisodeTitle_Ljava_lang_String_);
			return cb_setEpisodeTitle_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the incoming Java string and assigns it through the virtual setter, so an
		/// overriding subclass receives managed text.
		/// </summary>
		static void n_SetEpisodeTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_episodeTitle)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_episodeTitle, JniHandleOwnership.DoNotTransfer);
			__this.EpisodeTitle = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// The descriptor "(Ljava/lang/String;)V" on the setter means one String argument and a
		/// void return.
		/// </summary>
		public virtual unsafe string EpisodeTitle {
			[Register ("getEpisodeTitle", "()Ljava/lang/String;", "GetGetEpisodeTitleHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getEpisodeTitle.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setEpisodeTitle", "(Ljava/lang/String;)V", "GetSetEpisodeTitle_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setEpisodeTitle.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Only a getter callback exists for this member. The Java class is bound here only through
		/// getFormattedCompletedMovie.
		/// </summary>
		static Delegate cb_getFormattedCompletedMovie;
#pragma warning disable 0169
		static Delegate GetGetFormattedCompletedMovieHandler ()
		{
			if (cb_getFormattedCompletedMovie == null)
				cb_getFormattedCompletedMovie = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFormattedCompletedMovie);
			return cb_getFormattedCompletedMovie;
		}

		static IntPtr n_GetFormattedCompletedMovie (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FormattedCompletedMovie);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only from C#, and a subclass can override only its getter. The text is produced by
		/// the Java getter; this class does no formatting of its own.
		/// </summary>
		public virtual unsafe string FormattedCompletedMovie {
			[Register ("getFormattedCompletedMovie", "()Ljava/lang/String;", "GetGetFormattedCompletedMovieHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getFormattedCompletedMovie.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getId. Id is marshalled like every other string property here.
		/// </summary>
		static Delegate cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);
			return cb_getId;
		}

		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		static Delegate cb_setId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetId_Ljava_lang_String_Handler ()
		{
			if (cb_setId_Ljava_lang_String_ == null)
				cb_setId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetId_Ljava_lang_String_);
			return cb_setId_Ljava_lang_String_;
		}

		static void n_SetId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			__this.Id = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Copied on every read through a JNI call. Code that reads Id repeatedly in a loop pays
		/// one JNI call per read.
		/// </summary>
		public virtual unsafe string Id {
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setId", "(Ljava/lang/String;)V", "GetSetId_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setId.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getIsBlackListed. The Java getter returns a boxed Boolean object, not
		/// a primitive.
		/// </summary>
		static Delegate cb_getIsBlackListed;
#pragma warning disable 0169
		static Delegate GetGetIsBlackListedHandler ()
		{
			if (cb_getIsBlackListed == null)
				cb_getIsBlackListed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIsBlackListed);
			return cb_getIsBlackListed;
		}

		static IntPtr n_GetIsBlackListed (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a local reference to the boxed Boolean, or a zero handle when the managed
			// value is null.
			return JNIEnv.ToLocalJniHandle (__this.IsBlackListed);
		}
#pragma warning restore 0169

		static Delegate cb_setIsBlackListed_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetSetIsBlackListed_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setIsBlackListed_Ljava_lang_Boolean_ == null)
				cb_setIsBlackListed_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetIsBlackListed_Ljava_lang_Boolean_);
			return cb_setIsBlackListed_Ljava_lang_Boolean_;
		}

		static void n_SetIsBlackListed_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_blackListed)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Boolean object without taking ownership of Java's reference.
			global::Java.Lang.Boolean value = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_blackListed, JniHandleOwnership.DoNotTransfer);
			__this.IsBlackListed = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boxed java.lang.Boolean rather than bool, so the value has three states: true, false and
		/// null. Callers must check for null before calling BooleanValue().
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean IsBlackListed {
			[Register ("getIsBlackListed", "()Ljava/lang/Boolean;", "GetGetIsBlackListedHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getIsBlackListed.()Ljava/lang/Boolean;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setIsBlackListed", "(Ljava/lang/Boolean;)V", "GetSetIsBlackListed_Ljava_lang_Boolean_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null maps to a zero handle, so setting null stores a Java null rather than
					// false.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setIsBlackListed.(Ljava/lang/Boolean;)V", this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getIsEpisodeOfSeries. Like IsBlackListed, it carries a boxed Boolean.
		/// </summary>
		static Delegate cb_getIsEpisodeOfSeries;
#pragma warning disable 0169
		static Delegate GetGetIsEpisodeOfSeriesHandler ()
		{
			if (cb_getIsEpisodeOfSeries == null)
				cb_getIsEpisodeOfSeries = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIsEpisodeOfSeries);
			return cb_getIsEpisodeOfSeries;
		}

		static IntPtr n_GetIsEpisodeOfSeries (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.IsEpisodeOfSeries);
		}
#pragma warning restore 0169

		static Delegate cb_setIsEpisodeOfSeries_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetSetIsEpisodeOfSeries_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setIsEpisodeOfSeries_Ljava_lang_Boolean_ == null)
				cb_setIsEpisodeOfSeries_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetIsEpisodeOfSeries_Ljava_lang_Boolean_);
			return cb_setIsEpisodeOfSeries_Ljava_lang_Boolean_;
		}

		static void n_SetIsEpisodeOfSeries_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_episodeOfSeries)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean value = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_episodeOfSeries, JniHandleOwnership.DoNotTransfer);
			__this.IsEpisodeOfSeries = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Also three-state: true, false or null. A null read must not be treated as false without
		/// an explicit check.
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean IsEpisodeOfSeries {
			[Register ("getIsEpisodeOfSeries", "()Ljava/lang/Boolean;", "GetGetIsEpisodeOfSeriesHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getIsEpisodeOfSeries.()Ljava/lang/Boolean;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setIsEpisodeOfSeries", "(Ljava/lang/Boolean;)V", "GetSetIsEpisodeOfSeries_Ljava_lang_Boolean_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setIsEpisodeOfSeries.(Ljava/lang/Boolean;)V", this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getLanguage.
		/// </summary>
		static Delegate cb_getLanguage;
#pragma warning disable 0169
		static Delegate GetGetLanguageHandler ()
		{
			if (cb_getLanguage == null)
				cb_getLanguage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLanguage);
			return cb_getLanguage;
		}

		static IntPtr n_GetLanguage (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Language);
		}
#pragma warning restore 0169

		static Delegate cb_setLanguage_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLanguage_Ljava_lang_String_Handler ()
		{
			if (cb_setLanguage_Ljava_lang_String_ == null)
				cb_setLanguage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLanguage_Ljava_lang_String_);
			return cb_setLanguage_Ljava_lang_String_;
		}

		static void n_SetLanguage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_language)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_language, JniHandleOwnership.DoNotTransfer);
			__this.Language = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// The language value is a free-form string; nothing in this class validates or normalises
		/// it.
		/// </summary>
		public virtual unsafe string Language {
			[Register ("getLanguage", "()Ljava/lang/String;", "GetGetLanguageHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getLanguage.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLanguage", "(Ljava/lang/String;)V", "GetSetLanguage_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setLanguage.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getPhotoUrl.
		/// </summary>
		static Delegate cb_getPhotoUrl;
#pragma warning disable 0169
		static Delegate GetGetPhotoUrlHandler ()
		{
			if (cb_getPhotoUrl == null)
				cb_getPhotoUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPhotoUrl);
			return cb_getPhotoUrl;
		}

		static IntPtr n_GetPhotoUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PhotoUrl);
		}
#pragma warning restore 0169

		static Delegate cb_setPhotoUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPhotoUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setPhotoUrl_Ljava_lang_String_ == null)
				cb_setPhotoUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPhotoUrl_Ljava_lang_String_);
			return cb_setPhotoUrl_Ljava_lang_String_;
		}

		static void n_SetPhotoUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_photoUrl)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_photoUrl, JniHandleOwnership.DoNotTransfer);
			__this.PhotoUrl = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Passed as a plain string. Nothing in this class parses it or checks that it is well
		/// formed.
		/// </summary>
		public virtual unsafe string PhotoUrl {
			[Register ("getPhotoUrl", "()Ljava/lang/String;", "GetGetPhotoUrlHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPhotoUrl.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPhotoUrl", "(Ljava/lang/String;)V", "GetSetPhotoUrl_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setPhotoUrl.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getProductionDate. The value is a java.util.Date object, not a
		/// managed DateTime.
		/// </summary>
		static Delegate cb_getProductionDate;
#pragma warning disable 0169
		static Delegate GetGetProductionDateHandler ()
		{
			if (cb_getProductionDate == null)
				cb_getProductionDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProductionDate);
			return cb_getProductionDate;
		}

		static IntPtr n_GetProductionDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ProductionDate);
		}
#pragma warning restore 0169

		static Delegate cb_setProductionDate_Ljava_util_Date_;
#pragma warning disable 0169
		static Delegate GetSetProductionDate_Ljava_util_Date_Handler ()
		{
			if (cb_setProductionDate_Ljava_util_Date_ == null)
				cb_setProductionDate_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetProductionDate_Ljava_util_Date_);
			return cb_setProductionDate_Ljava_util_Date_;
		}

		/// <summary>
		/// Wraps the incoming Date with DoNotTransfer and assigns it through the virtual setter.
		/// </summary>
		static void n_SetProductionDate_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_productionDate)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Date value = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_productionDate, JniHandleOwnership.DoNotTransfer);
			__this.ProductionDate = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// The managed value is a peer wrapper over a Java Date instance. Converting to DateTime is
		/// left to callers.
		/// </summary>
		public virtual unsafe global::Java.Util.Date ProductionDate {
			[Register ("getProductionDate", "()Ljava/util/Date;", "GetGetProductionDateHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getProductionDate.()Ljava/util/Date;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setProductionDate", "(Ljava/util/Date;)V", "GetSetProductionDate_Ljava_util_Date_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null Date is sent as a Java null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setProductionDate.(Ljava/util/Date;)V", this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getProgramMetaVisibility, whose value is an object of the models
		/// type.
		/// </summary>
		static Delegate cb_getProgramMetaVisibility;
#pragma warning disable 0169
		static Delegate GetGetProgramMetaVisibilityHandler ()
		{
			if (cb_getProgramMetaVisibility == null)
				cb_getProgramMetaVisibility = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProgramMetaVisibility);
			return cb_getProgramMetaVisibility;
		}

		static IntPtr n_GetProgramMetaVisibility (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ProgramMetaVisibility);
		}
#pragma warning restore 0169

		static Delegate cb_setProgramMetaVisibility_Lmobi_valrora_bellelin_pxtvui_models_ProgramMetaVisibility_;
#pragma warning disable 0169
		static Delegate GetSetProgramMetaVisibility_Lmobi_valrora_bellelin_pxtvui_models_ProgramMetaVisibility_Handler ()
		{
			if (cb_setProgramMetaVisibility_Lmobi_valrora_bellelin_pxtvui_models_ProgramMetaVisibility_ == null)
				cb_setProgramMetaVisibility_Lmobi_valrora_bellelin_pxtvui_models_ProgramMetaVisibility_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetProgramMetaVisibility_Lmobi_valrora_bellelin_pxtvui_models_ProgramMetaVisibility_);
			return cb_setProgramMetaVisibility_Lmobi_valrora_bellelin_pxtvui_models_ProgramMetaVisibility_;
		}

		static void n_SetProgramMetaVisibility_Lmobi_valrora_bellelin_pxtvui_models_ProgramMetaVisibility_ (IntPtr jnienv, IntPtr native__this, IntPtr native_programMetaVisibility)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.ProgramMetaVisibility value = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.ProgramMetaVisibility> (native_programMetaVisibility, JniHandleOwnership.DoNotTransfer);
			__this.ProgramMetaVisibility = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Passed by object handle in both directions. Null is allowed on the setter path.
		/// </summary>
		public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Models.ProgramMetaVisibility ProgramMetaVisibility {
			[Register ("getProgramMetaVisibility", "()Lmobi/valrora/bellelin/pxtvui/models/ProgramMetaVisibility;", "GetGetProgramMetaVisibilityHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.ProgramMetaVisibility> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getProgramMetaVisibility.()Lmobi/valrora/bellelin/pxtvui/models/ProgramMetaVisibility;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setProgramMetaVisibility", "(Lmobi/valrora/bellelin/pxtvui/models/ProgramMetaVisibility;)V", "GetSetProgramMetaVisibility_Lmobi_valrora_bellelin_pxtvui_models_ProgramMetaVisibility_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setProgramMetaVisibility.(Lmobi/valrora/bellelin/pxtvui/models/ProgramMetaVisibility;)V", this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getRuntimeMinutes.
		/// </summary>
		static Delegate cb_getRuntimeMinutes;
#pragma warning disable 0169
		static Delegate GetGetRuntimeMinutesHandler ()
		{
			if (cb_getRuntimeMinutes == null)
				cb_getRuntimeMinutes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRuntimeMinutes);
			return cb_getRuntimeMinutes;
		}

		static int n_GetRuntimeMinutes (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RuntimeMinutes;
		}
#pragma warning restore 0169

		static Delegate cb_setRuntimeMinutes_I;
#pragma warning disable 0169
		static Delegate GetSetRuntimeMinutes_IHandler ()
		{
			if (cb_setRuntimeMinutes_I == null)
				cb_setRuntimeMinutes_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetRuntimeMinutes_I);
			return cb_setRuntimeMinutes_I;
		}

		static void n_SetRuntimeMinutes_I (IntPtr jnienv, IntPtr native__this, int runtimeMinutes)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RuntimeMinutes = runtimeMinutes;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int forwarded unchanged through "()I" and "(I)V". No unit conversion or range check
		/// happens here.
		/// </summary>
		public virtual unsafe int RuntimeMinutes {
			[Register ("getRuntimeMinutes", "()I", "GetGetRuntimeMinutesHandler")]
			get {
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("getRuntimeMinutes.()I", this, null);
				return __ret;
			}
			[Register ("setRuntimeMinutes", "(I)V", "GetSetRuntimeMinutes_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setRuntimeMinutes.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for getSeasonNumber.
		/// </summary>
		static Delegate cb_getSeasonNumber;
#pragma warning disable 0169
		static Delegate GetGetSeasonNumberHandler ()
		{
			if (cb_getSeasonNumber == null)
				cb_getSeasonNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSeasonNumber);
			return cb_getSeasonNumber;
		}

		static int n_GetSeasonNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SeasonNumber;
		}
#pragma warning restore 0169

		static Delegate cb_setSeasonNumber_I;
#pragma warning disable 0169
		static Delegate GetSetSeasonNumber_IHandler ()
		{
			if (cb_setSeasonNumber_I == null)
				cb_setSeasonNumber_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetSeasonNumber_I);
			return cb_setSeasonNumber_I;
		}

		static void n_SetSeasonNumber_I (IntPtr jnienv, IntPtr native__this, int seasonNumber)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SeasonNumber = seasonNumber;
		}
#pragma warning restore 0169

		/// <summary>
		/// Plain int like EpisodeNumber. Both are set independently; this class keeps no link
		/// between them.
		/// </summary>
		public virtual unsafe int SeasonNumber {
			[Register ("getSeasonNumber", "()I", "GetGetSeasonNumberHandler")]
			get {
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("getSeasonNumber.()I", this, null);
				return __ret;
			}
			[Register ("setSeasonNumber", "(I)V", "GetSetSeasonNumber_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setSeasonNumber.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for getSeriesId.
		/// </summary>
		static Delegate cb_getSeriesId;
#pragma warning disable 0169
		static Delegate GetGetSeriesIdHandler ()
		{
			if (cb_getSeriesId == null)
				cb_getSeriesId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSeriesId);
			return cb_getSeriesId;
		}

		static IntPtr n_GetSeriesId (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SeriesId);
		}
#pragma warning restore 0169

		static Delegate cb_setSeriesId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSeriesId_Ljava_lang_String_Handler ()
		{
			if (cb_setSeriesId_Ljava_lang_String_ == null)
				cb_setSeriesId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSeriesId_Ljava_lang_String_);
			return cb_setSeriesId_Ljava_lang_String_;
		}

		static void n_SetSeriesId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_seriesId)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_seriesId, JniHandleOwnership.DoNotTransfer);
			__this.SeriesId = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// String key copied on each read. Comparing two reads requires string equality, not
		/// reference equality.
		/// </summary>
		public virtual unsafe string SeriesId {
			[Register ("getSeriesId", "()Ljava/lang/String;", "GetGetSeriesIdHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSeriesId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSeriesId", "(Ljava/lang/String;)V", "GetSetSeriesId_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setSeriesId.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getSynopsis.
		/// </summary>
		static Delegate cb_getSynopsis;
#pragma warning disable 0169
		static Delegate GetGetSynopsisHandler ()
		{
			if (cb_getSynopsis == null)
				cb_getSynopsis = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSynopsis);
			return cb_getSynopsis;
		}

		static IntPtr n_GetSynopsis (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Synopsis);
		}
#pragma warning restore 0169

		static Delegate cb_setSynopsis_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSynopsis_Ljava_lang_String_Handler ()
		{
			if (cb_setSynopsis_Ljava_lang_String_ == null)
				cb_setSynopsis_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSynopsis_Ljava_lang_String_);
			return cb_setSynopsis_Ljava_lang_String_;
		}

		static void n_SetSynopsis_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_synopsis)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_synopsis, JniHandleOwnership.DoNotTransfer);
			__this.Synopsis = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Long text is copied in full across JNI on every read and every write.
		/// </summary>
		public virtual unsafe string Synopsis {
			[Register ("getSynopsis", "()Ljava/lang/String;", "GetGetSynopsisHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSynopsis.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSynopsis", "(Ljava/lang/String;)V", "GetSetSynopsis_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setSynopsis.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getTitle.
		/// </summary>
		static Delegate cb_getTitle;
#pragma warning disable 0169
		static Delegate GetGetTitleHandler ()
		{
			if (cb_getTitle == null)
				cb_getTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTitle);
			return cb_getTitle;
		}

		static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Title);
		}
#pragma warning restore 0169

		static Delegate cb_setTitle_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setTitle_Ljava_lang_String_ == null)
				cb_setTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTitle_Ljava_lang_String_);
			return cb_setTitle_Ljava_lang_String_;
		}

		static void n_SetTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_title)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_title, JniHandleOwnership.DoNotTransfer);
			__this.Title = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Copied on each access like the other string properties.
		/// </summary>
		public virtual unsafe string Title {
			[Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTitle.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTitle", "(Ljava/lang/String;)V", "GetSetTitle_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setTitle.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for describeContents, part of the Parcelable members.
		/// </summary>
		static Delegate cb_describeContents;
#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}

		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Part of Android's Parcelable contract: the result is a bitmask Android reads to learn
		/// whether the parcel carries special objects such as file descriptors. The value comes
		/// from the Java implementation; this method only forwards it.
		/// </summary>
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for writeToParcel. Its delegate type takes a reference and an int and
		/// returns void.
		/// </summary>
		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Java passes flags as a raw int. The cast back to ParcelableWriteFlags keeps every bit,
		/// including bits with no named member, so an override sees exactly what Android sent.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.ParcelableWriteFlags flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (dest, flags);
		}
#pragma warning restore 0169

		/// <summary>
		/// Writes this object's state into dest by calling the Java writeToParcel. The Java code
		/// decides what is written and in what order, and that must stay in step with the Parcel
		/// constructor that reads it back.
		/// </summary>
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null dest is sent as a Java null.
				__args [0] = new JniArgumentValue ((dest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
				// This cast is the inverse of the one in n_WriteToParcel. For example,
				// ParcelableWriteFlags.ReturnValue is sent as 1.
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			} finally {
				// Keeps the Parcel wrapper reachable until writeToParcel has returned.
				GC.KeepAlive (dest);
			}
		}

		/// <summary>
		/// One static table shared by every instance. It holds the Java class name, which must
		/// match the Register attribute on the class, and resolves each name-plus-descriptor string
		/// above to a JNI member ID. A string that matches no Java member fails only when that call
		/// is first made. As a static initializer, it is set before any member of UiProgram uses
		/// it, even though it is declared last.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/models/program/Program", typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram));
	}
}
