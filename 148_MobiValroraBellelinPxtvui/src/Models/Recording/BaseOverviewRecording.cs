/*
 * Makes a Java recording-overview class usable from managed code through JNI. Each property and
 * method forwards to the Java method of the same name, using a "name.signature" id that is
 * resolved through the shared static _members table, so the Java object holds all the state and
 * nothing is stored on the managed side. For each Java method a managed subclass may override, a
 * lazily cached static delegate wraps an n_ callback. When Java calls that method, the callback
 * finds the managed wrapper for the Java this and runs the managed virtual member. Constructors
 * create the Java peer first and then bind this wrapper to it. GetRecordingDescription has no body
 * here, so concrete subclasses must supply it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Recording {
	/// <summary>
	/// DoNotGenerateAcw=true tells the Android build not to emit a Java wrapper class for this
	/// type. The JNI class name registered here therefore has to exist in the Java code the app
	/// ships, and managed subclasses get Java types that derive from it.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/models/recording/BaseOverviewRecording", DoNotGenerateAcw=true)]
	public abstract class BaseOverviewRecording : BaseRecording {
		/// <summary>
		/// Each cb_ field caches one callback delegate for one overridable Java method. It stays
		/// null until its Get...Handler method first runs and is then reused. Because the static
		/// field holds the delegate, it stays reachable for as long as Java may call through it.
		/// </summary>
		static Delegate? cb_getAvailableUntil;
		static Delegate? cb_setAvailableUntil_Ljava_util_Date_;
		static Delegate? cb_isCanWatch;
		static Delegate? cb_setCanWatch_Z;
		static Delegate? cb_getCategoryLabel;
		static Delegate? cb_setCategoryLabel_Ljava_lang_String_;
		static Delegate? cb_getChannelLogoUri;
		static Delegate? cb_setChannelLogoUri_Ljava_lang_String_;
		static Delegate? cb_getChannelName;
		static Delegate? cb_setChannelName_Ljava_lang_String_;
		static Delegate? cb_isHd;
		static Delegate? cb_setHd_Z;
		static Delegate? cb_getImageUri;
		static Delegate? cb_setImageUri_Ljava_lang_String_;
		static Delegate? cb_isNeverPlayable;
		static Delegate? cb_setNeverPlayable_Z;
		static Delegate? cb_isPartOfSeriesOrGrouping;
		static Delegate? cb_setPartOfSeriesOrGrouping_Z;
		static Delegate? cb_getProgramAdvisedMinimumAge;
		static Delegate? cb_setProgramAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_;
		static Delegate? cb_getProgramMetaVisibility;
		static Delegate? cb_setProgramMetaVisibility_Lmobi_valrora_bellelin_pxtvui_models_ProgramMetaVisibility_;
		static Delegate? cb_getProgramTitle;
		static Delegate? cb_setProgramTitle_Ljava_lang_String_;
		static Delegate? cb_isRecorded;
		static Delegate? cb_setRecorded_Z;
		static Delegate? cb_isRecordingNow;
		static Delegate? cb_setRecordingNow_Z;
		static Delegate? cb_isRecordingPlanned;
		static Delegate? cb_setRecordingPlanned_Z;
		static Delegate? cb_isScheduledForSeriesRecording;
		static Delegate? cb_setScheduledForSeriesRecording_Z;
		static Delegate? cb_getStart;
		static Delegate? cb_setStart_Ljava_util_Date_;
		static Delegate? cb_getTrackingChannelName;
		/// <summary>
		/// The two tracking names have only getter callbacks, matching the read-only overrides
		/// further down.
		/// </summary>
		static Delegate? cb_getTrackingProgramTitle;
		/// <summary>
		/// expiresSoon, formatDate and getRecordingDescription are plain methods rather than
		/// property accessors, but their delegates follow the same lazy, cached pattern.
		/// </summary>
		static Delegate? cb_expiresSoon;
		static Delegate? cb_formatDate_Ljava_util_Date_;
		static Delegate? cb_getRecordingDescription_Landroid_content_Context_;

		/// <summary>
		/// Abstract, with no managed body, so every concrete managed subclass must implement it.
		/// Java calls reach that implementation through
		/// n_GetRecordingDescription_Landroid_content_Context_, which is reached through the
		/// handler named by the third Register argument.
		/// </summary>
		[Register ("getRecordingDescription", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetRecordingDescription_Landroid_content_Context_Handler")]
		public abstract string? GetRecordingDescription (global::Android.Content.Context? p0);

		/// <summary>
		/// Native handle of the Java class this type is bound to, read from _members. The new
		/// modifier hides the BaseRecording member of the same name, so code using this type gets
		/// this class rather than the base class.
		/// </summary>
		internal static new nint class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the runtime this class's member table, the same one every accessor below uses,
			// so ids such as "isHd.()Z" are resolved against this Java class.
			get => _members;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			// Reports the JNI class handle this level of the hierarchy is bound to. It comes from
			// _members, just like class_ref.
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type paired with the JNI class in _members, which is
			// BaseOverviewRecording itself.
			get => _members.ManagedPeerType;
		}

		/// <summary>
		/// Used when a Java object already exists and needs a managed wrapper. The handle is
		/// adopted as it is and no Java constructor runs; transfer says whether this wrapper takes
		/// over the reference it is given.
		/// </summary>
		protected BaseOverviewRecording (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		
		[Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
		public unsafe BaseOverviewRecording () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given a zero handle, so normally no peer exists yet. If a
			// handle is already set when this body runs, the Java object was created first and is
			// already bound. Creating a second Java object here would leave the first one without
			// a wrapper, so the body returns instead.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is used rather than this class because the class is abstract: GetType() is
			// always a concrete subclass, whose own Java type must be the one instantiated.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The new local reference is handed to this wrapper, which takes ownership of it
			// before the Java constructor runs.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java ()V constructor on the object that is already bound. Because SetHandle
			// came first, a callback made from inside that constructor can already find this
			// wrapper through its handle.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Rebuilds a recording from an Android Parcel. It uses the same create, bind, construct
		/// order as the parameterless constructor, and a null parcel reaches Java as a null
		/// reference.
		/// </summary>
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
		protected unsafe BaseOverviewRecording (global::Android.OS.Parcel? @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One JNI argument slot on the stack. It only has to live for this call, which is
				// enough because the Java constructor runs synchronously inside it.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The parcel wrapper's existing handle is passed without creating a new reference,
				// so there is nothing to free afterwards.
				__args [0] = new JniArgumentValue ((@in == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the managed Parcel wrapper reachable until Java has finished with its
				// handle. Without this, the wrapper could be collected in the middle of the call
				// and its reference released.
				global::System.GC.KeepAlive (@in);
			}
		}

#pragma warning disable android1001

		/// <summary>
		/// The runtime calls this by the name given in the getter's Register attribute. It does so
		/// when a managed subclass overrides AvailableUntil and the Java getAvailableUntil needs a
		/// native entry point.
		/// </summary>
		static Delegate GetGetAvailableUntilHandler ()
		{
			if (cb_getAvailableUntil is null)
				cb_getAvailableUntil = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAvailableUntil);
			return cb_getAvailableUntil;
		}

		/// <summary>
		/// Entry point from Java into managed code. The Date is returned as a new local reference,
		/// which then belongs to the Java caller.
		/// </summary>
		static IntPtr n_GetAvailableUntil (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the incoming this reference belongs to the JNI call
			// frame. The lookup returns the managed wrapper of that Java object, so any managed
			// override is the code that runs.
			var __this = global::Java.Lang.Object.GetObject<BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AvailableUntil);
		}

		static Delegate GetSetAvailableUntil_Ljava_util_Date_Handler ()
		{
			if (cb_setAvailableUntil_Ljava_util_Date_ is null)
				cb_setAvailableUntil_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAvailableUntil_Ljava_util_Date_);
			return cb_setAvailableUntil_Ljava_util_Date_;
		}

		static void n_SetAvailableUntil_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_availableUntil)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument may be null, and it is stored as given. DoNotTransfer leaves the
			// caller's reference untouched.
			var availableUntil = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_availableUntil, JniHandleOwnership.DoNotTransfer);
			__this.AvailableUntil = availableUntil;
		}
#pragma warning restore android1001

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
		public virtual unsafe global::Java.Util.Date? AvailableUntil {
			[Register ("getAvailableUntil", "()Ljava/util/Date;", "GetGetAvailableUntilHandler")]
			get {
				const string __id = "getAvailableUntil.()Ljava/util/Date;";
				// This is a virtual JNI call, so if a Java subclass overrides getAvailableUntil,
				// that override is what runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// With TransferLocalRef, the wrapper takes the returned local reference and
				// releases it. Without that, each read would leave one local reference behind.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAvailableUntil", "(Ljava/util/Date;)V", "GetSetAvailableUntil_Ljava_util_Date_Handler")] set {
				const string __id = "setAvailableUntil.(Ljava/util/Date;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle, which Java sees as null. Otherwise
					// the Date wrapper's own handle is passed and no new reference is created.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Date wrapper alive until the Java setter has returned, for the
					// same reason as in the Parcel constructor.
					global::System.GC.KeepAlive (value);
				}
			}
		}

#pragma warning disable android1001

		static Delegate GetIsCanWatchHandler ()
		{
			if (cb_isCanWatch is null)
				cb_isCanWatch = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCanWatch);
			return cb_isCanWatch;
		}

		/// <summary>
		/// A boolean maps directly onto a JNI jboolean, so neither direction needs any reference
		/// handling.
		/// </summary>
		static bool n_IsCanWatch (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CanWatch;
		}

		static Delegate GetSetCanWatch_ZHandler ()
		{
			if (cb_setCanWatch_Z is null)
				cb_setCanWatch_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetCanWatch_Z);
			return cb_setCanWatch_Z;
		}

		static void n_SetCanWatch_Z (IntPtr jnienv, IntPtr native__this, bool canWatch)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CanWatch = canWatch;
		}
#pragma warning restore android1001

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
		public virtual unsafe bool CanWatch {
			[Register ("isCanWatch", "()Z", "GetIsCanWatchHandler")]
			get {
				const string __id = "isCanWatch.()Z";
				// The value comes straight from the Java isCanWatch result, and this wrapper adds
				// no default of its own.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setCanWatch", "(Z)V", "GetSetCanWatch_ZHandler")] set {
				const string __id = "setCanWatch.(Z)V";
				// A primitive argument needs nothing released or kept alive afterwards, unlike the
				// string and object setters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

#pragma warning disable android1001

		static Delegate GetGetCategoryLabelHandler ()
		{
			if (cb_getCategoryLabel is null)
				cb_getCategoryLabel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCategoryLabel);
			return cb_getCategoryLabel;
		}

		static IntPtr n_GetCategoryLabel (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString creates a new Java string holding a copy of the managed text. The caller
			// gets it as a local reference.
			return JNIEnv.NewString (__this.CategoryLabel);
		}

		static Delegate GetSetCategoryLabel_Ljava_lang_String_Handler ()
		{
			if (cb_setCategoryLabel_Ljava_lang_String_ is null)
				cb_setCategoryLabel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCategoryLabel_Ljava_lang_String_);
			return cb_setCategoryLabel_Ljava_lang_String_;
		}

		static void n_SetCategoryLabel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_categoryLabel)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java characters into a managed string. DoNotTransfer leaves the
			// incoming reference to the caller, who frees it.
			var categoryLabel = JNIEnv.GetString (native_categoryLabel, JniHandleOwnership.DoNotTransfer)!;
			__this.CategoryLabel = categoryLabel;
		}
#pragma warning restore android1001

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
		public virtual unsafe string? CategoryLabel {
			[Register ("getCategoryLabel", "()Ljava/lang/String;", "GetGetCategoryLabelHandler")]
			get {
				const string __id = "getCategoryLabel.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The Java string is copied into a managed string, and TransferLocalRef lets
				// GetString release the local reference the call returned.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCategoryLabel", "(Ljava/lang/String;)V", "GetSetCategoryLabel_Ljava_lang_String_Handler")] set {
				const string __id = "setCategoryLabel.(Ljava/lang/String;)V";
				// Each write creates a new Java string as a local reference. The finally block
				// frees it even if the Java setter throws.
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Freeing it here stops repeated writes from filling the JNI local reference
					// table. The Java object keeps whatever reference it stored for itself.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable android1001

		static Delegate GetGetChannelLogoUriHandler ()
		{
			if (cb_getChannelLogoUri is null)
				cb_getChannelLogoUri = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetChannelLogoUri);
			return cb_getChannelLogoUri;
		}

		static IntPtr n_GetChannelLogoUri (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Uses the same string marshalling as CategoryLabel: the managed value is copied into
			// a new Java string for the caller.
			return JNIEnv.NewString (__this.ChannelLogoUri);
		}

		static Delegate GetSetChannelLogoUri_Ljava_lang_String_Handler ()
		{
			if (cb_setChannelLogoUri_Ljava_lang_String_ is null)
				cb_setChannelLogoUri_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetChannelLogoUri_Ljava_lang_String_);
			return cb_setChannelLogoUri_Ljava_lang_String_;
		}

		static void n_SetChannelLogoUri_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_channelLogoUri)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The URI travels only as text here; it is not parsed or checked in either direction.
			var channelLogoUri = JNIEnv.GetString (native_channelLogoUri, JniHandleOwnership.DoNotTransfer)!;
			__this.ChannelLogoUri = channelLogoUri;
		}
#pragma warning restore android1001

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
		public virtual unsafe string? ChannelLogoUri {
			[Register ("getChannelLogoUri", "()Ljava/lang/String;", "GetGetChannelLogoUriHandler")]
			get {
				const string __id = "getChannelLogoUri.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// This is the only read path, so each access costs one JNI call and one string
				// copy.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setChannelLogoUri", "(Ljava/lang/String;)V", "GetSetChannelLogoUri_Ljava_lang_String_Handler")] set {
				const string __id = "setChannelLogoUri.(Ljava/lang/String;)V";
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

#pragma warning disable android1001

		static Delegate GetGetChannelNameHandler ()
		{
			if (cb_getChannelName is null)
				cb_getChannelName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetChannelName);
			return cb_getChannelName;
		}

		static IntPtr n_GetChannelName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The channel name is returned to Java as a new local string, built from whatever the
			// managed override produces.
			return JNIEnv.NewString (__this.ChannelName);
		}

		static Delegate GetSetChannelName_Ljava_lang_String_Handler ()
		{
			if (cb_setChannelName_Ljava_lang_String_ is null)
				cb_setChannelName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetChannelName_Ljava_lang_String_);
			return cb_setChannelName_Ljava_lang_String_;
		}

		static void n_SetChannelName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_channelName)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var channelName = JNIEnv.GetString (native_channelName, JniHandleOwnership.DoNotTransfer)!;
			__this.ChannelName = channelName;
		}
#pragma warning restore android1001

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
		public virtual unsafe string? ChannelName {
			[Register ("getChannelName", "()Ljava/lang/String;", "GetGetChannelNameHandler")]
			get {
				const string __id = "getChannelName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setChannelName", "(Ljava/lang/String;)V", "GetSetChannelName_Ljava_lang_String_Handler")] set {
				const string __id = "setChannelName.(Ljava/lang/String;)V";
				// This follows the same allocate, call, free order as the other string setters,
				// and a new Java string is created on every assignment.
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

#pragma warning disable android1001

		static Delegate GetIsHdHandler ()
		{
			if (cb_isHd is null)
				cb_isHd = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsHd);
			return cb_isHd;
		}

		static bool n_IsHd (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed Hd value, which is the subclass override if there is one, or
			// else a call back into Java isHd.
			return __this.Hd;
		}

		static Delegate GetSetHd_ZHandler ()
		{
			if (cb_setHd_Z is null)
				cb_setHd_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetHd_Z);
			return cb_setHd_Z;
		}

		static void n_SetHd_Z (IntPtr jnienv, IntPtr native__this, bool hd)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Hd = hd;
		}
#pragma warning restore android1001

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
		public virtual unsafe bool Hd {
			[Register ("isHd", "()Z", "GetIsHdHandler")]
			get {
				const string __id = "isHd.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setHd", "(Z)V", "GetSetHd_ZHandler")] set {
				const string __id = "setHd.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

#pragma warning disable android1001

		static Delegate GetGetImageUriHandler ()
		{
			if (cb_getImageUri is null)
				cb_getImageUri = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetImageUri);
			return cb_getImageUri;
		}

		static IntPtr n_GetImageUri (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ImageUri is copied across as a plain string, like ChannelLogoUri.
			return JNIEnv.NewString (__this.ImageUri);
		}

		static Delegate GetSetImageUri_Ljava_lang_String_Handler ()
		{
			if (cb_setImageUri_Ljava_lang_String_ is null)
				cb_setImageUri_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetImageUri_Ljava_lang_String_);
			return cb_setImageUri_Ljava_lang_String_;
		}

		static void n_SetImageUri_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageUri)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var imageUri = JNIEnv.GetString (native_imageUri, JniHandleOwnership.DoNotTransfer)!;
			__this.ImageUri = imageUri;
		}
#pragma warning restore android1001

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
		public virtual unsafe string? ImageUri {
			[Register ("getImageUri", "()Ljava/lang/String;", "GetGetImageUriHandler")]
			get {
				const string __id = "getImageUri.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setImageUri", "(Ljava/lang/String;)V", "GetSetImageUri_Ljava_lang_String_Handler")] set {
				const string __id = "setImageUri.(Ljava/lang/String;)V";
				// A new Java string is created, passed to setImageUri and freed in the finally
				// block.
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

#pragma warning disable android1001

		static Delegate GetIsNeverPlayableHandler ()
		{
			if (cb_isNeverPlayable is null)
				cb_isNeverPlayable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsNeverPlayable);
			return cb_isNeverPlayable;
		}

		static bool n_IsNeverPlayable (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NeverPlayable is a plain boolean flag. This callback links it to no other property,
			// such as CanWatch.
			return __this.NeverPlayable;
		}

		static Delegate GetSetNeverPlayable_ZHandler ()
		{
			if (cb_setNeverPlayable_Z is null)
				cb_setNeverPlayable_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetNeverPlayable_Z);
			return cb_setNeverPlayable_Z;
		}

		static void n_SetNeverPlayable_Z (IntPtr jnienv, IntPtr native__this, bool neverPlayable)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.NeverPlayable = neverPlayable;
		}
#pragma warning restore android1001

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
		public virtual unsafe bool NeverPlayable {
			[Register ("isNeverPlayable", "()Z", "GetIsNeverPlayableHandler")]
			get {
				const string __id = "isNeverPlayable.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setNeverPlayable", "(Z)V", "GetSetNeverPlayable_ZHandler")] set {
				const string __id = "setNeverPlayable.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

#pragma warning disable android1001

		static Delegate GetIsPartOfSeriesOrGroupingHandler ()
		{
			if (cb_isPartOfSeriesOrGrouping is null)
				cb_isPartOfSeriesOrGrouping = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPartOfSeriesOrGrouping);
			return cb_isPartOfSeriesOrGrouping;
		}

		static bool n_IsPartOfSeriesOrGrouping (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The callback forwards the managed PartOfSeriesOrGrouping value to Java unchanged.
			return __this.PartOfSeriesOrGrouping;
		}

		static Delegate GetSetPartOfSeriesOrGrouping_ZHandler ()
		{
			if (cb_setPartOfSeriesOrGrouping_Z is null)
				cb_setPartOfSeriesOrGrouping_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetPartOfSeriesOrGrouping_Z);
			return cb_setPartOfSeriesOrGrouping_Z;
		}

		static void n_SetPartOfSeriesOrGrouping_Z (IntPtr jnienv, IntPtr native__this, bool partOfSeriesOrGrouping)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PartOfSeriesOrGrouping = partOfSeriesOrGrouping;
		}
#pragma warning restore android1001

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
		public virtual unsafe bool PartOfSeriesOrGrouping {
			[Register ("isPartOfSeriesOrGrouping", "()Z", "GetIsPartOfSeriesOrGroupingHandler")]
			get {
				const string __id = "isPartOfSeriesOrGrouping.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setPartOfSeriesOrGrouping", "(Z)V", "GetSetPartOfSeriesOrGrouping_ZHandler")] set {
				const string __id = "setPartOfSeriesOrGrouping.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

#pragma warning disable android1001

		static Delegate GetGetProgramAdvisedMinimumAgeHandler ()
		{
			if (cb_getProgramAdvisedMinimumAge is null)
				cb_getProgramAdvisedMinimumAge = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProgramAdvisedMinimumAge);
			return cb_getProgramAdvisedMinimumAge;
		}

		static IntPtr n_GetProgramAdvisedMinimumAge (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The enum value is a Java object, so like the Date properties it travels as a
			// reference rather than as a number.
			return JNIEnv.ToLocalJniHandle (__this.ProgramAdvisedMinimumAge);
		}

		static Delegate GetSetProgramAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_Handler ()
		{
			if (cb_setProgramAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_ is null)
				cb_setProgramAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetProgramAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_);
			return cb_setProgramAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_;
		}

		static void n_SetProgramAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_ (IntPtr jnienv, IntPtr native__this, IntPtr native_programAdvisedMinimumAge)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Gets the managed wrapper for the Java enum constant that was passed in.
			var programAdvisedMinimumAge = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge> (native_programAdvisedMinimumAge, JniHandleOwnership.DoNotTransfer);
			__this.ProgramAdvisedMinimumAge = programAdvisedMinimumAge;
		}
#pragma warning restore android1001

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
		public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge ProgramAdvisedMinimumAge {
			[Register ("getProgramAdvisedMinimumAge", "()Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;", "GetGetProgramAdvisedMinimumAgeHandler")]
			get {
				const string __id = "getProgramAdvisedMinimumAge.()Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setProgramAdvisedMinimumAge", "(Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;)V", "GetSetProgramAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_Handler")] set {
				const string __id = "setProgramAdvisedMinimumAge.(Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The enum constant is passed by its handle and kept alive until the call
					// returns, just as Date values are.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

#pragma warning disable android1001

		static Delegate GetGetProgramMetaVisibilityHandler ()
		{
			if (cb_getProgramMetaVisibility is null)
				cb_getProgramMetaVisibility = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProgramMetaVisibility);
			return cb_getProgramMetaVisibility;
		}

		static IntPtr n_GetProgramMetaVisibility (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The visibility model is returned to Java as a local reference to the same Java
			// object the managed wrapper stands for.
			return JNIEnv.ToLocalJniHandle (__this.ProgramMetaVisibility);
		}

		static Delegate GetSetProgramMetaVisibility_Lmobi_valrora_bellelin_pxtvui_models_ProgramMetaVisibility_Handler ()
		{
			if (cb_setProgramMetaVisibility_Lmobi_valrora_bellelin_pxtvui_models_ProgramMetaVisibility_ is null)
				cb_setProgramMetaVisibility_Lmobi_valrora_bellelin_pxtvui_models_ProgramMetaVisibility_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetProgramMetaVisibility_Lmobi_valrora_bellelin_pxtvui_models_ProgramMetaVisibility_);
			return cb_setProgramMetaVisibility_Lmobi_valrora_bellelin_pxtvui_models_ProgramMetaVisibility_;
		}

		static void n_SetProgramMetaVisibility_Lmobi_valrora_bellelin_pxtvui_models_ProgramMetaVisibility_ (IntPtr jnienv, IntPtr native__this, IntPtr native_programMetaVisibility)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var programMetaVisibility = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.ProgramMetaVisibility> (native_programMetaVisibility, JniHandleOwnership.DoNotTransfer);
			__this.ProgramMetaVisibility = programMetaVisibility;
		}
#pragma warning restore android1001

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
		public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Models.ProgramMetaVisibility? ProgramMetaVisibility {
			[Register ("getProgramMetaVisibility", "()Lmobi/valrora/bellelin/pxtvui/models/ProgramMetaVisibility;", "GetGetProgramMetaVisibilityHandler")]
			get {
				const string __id = "getProgramMetaVisibility.()Lmobi/valrora/bellelin/pxtvui/models/ProgramMetaVisibility;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Each read wraps the object the Java getter currently returns, and null comes
				// back as null.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.ProgramMetaVisibility> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setProgramMetaVisibility", "(Lmobi/valrora/bellelin/pxtvui/models/ProgramMetaVisibility;)V", "GetSetProgramMetaVisibility_Lmobi_valrora_bellelin_pxtvui_models_ProgramMetaVisibility_Handler")] set {
				const string __id = "setProgramMetaVisibility.(Lmobi/valrora/bellelin/pxtvui/models/ProgramMetaVisibility;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

#pragma warning disable android1001

		static Delegate GetGetProgramTitleHandler ()
		{
			if (cb_getProgramTitle is null)
				cb_getProgramTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProgramTitle);
			return cb_getProgramTitle;
		}

		static IntPtr n_GetProgramTitle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ProgramTitle);
		}

		static Delegate GetSetProgramTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setProgramTitle_Ljava_lang_String_ is null)
				cb_setProgramTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetProgramTitle_Ljava_lang_String_);
			return cb_setProgramTitle_Ljava_lang_String_;
		}

		static void n_SetProgramTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_programTitle)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var programTitle = JNIEnv.GetString (native_programTitle, JniHandleOwnership.DoNotTransfer)!;
			__this.ProgramTitle = programTitle;
		}
#pragma warning restore android1001

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
		public virtual unsafe string? ProgramTitle {
			[Register ("getProgramTitle", "()Ljava/lang/String;", "GetGetProgramTitleHandler")]
			get {
				const string __id = "getProgramTitle.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setProgramTitle", "(Ljava/lang/String;)V", "GetSetProgramTitle_Ljava_lang_String_Handler")] set {
				const string __id = "setProgramTitle.(Ljava/lang/String;)V";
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

#pragma warning disable android1001

		static Delegate GetIsRecordedHandler ()
		{
			if (cb_isRecorded is null)
				cb_isRecorded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsRecorded);
			return cb_isRecorded;
		}

		static bool n_IsRecorded (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Booleans from here down to ScheduledForSeriesRecording repeat this pattern: a cached
			// delegate, a callback and a virtual property that calls Java.
			return __this.Recorded;
		}

		static Delegate GetSetRecorded_ZHandler ()
		{
			if (cb_setRecorded_Z is null)
				cb_setRecorded_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetRecorded_Z);
			return cb_setRecorded_Z;
		}

		static void n_SetRecorded_Z (IntPtr jnienv, IntPtr native__this, bool recorded)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Recorded = recorded;
		}
#pragma warning restore android1001

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
		public virtual unsafe bool Recorded {
			[Register ("isRecorded", "()Z", "GetIsRecordedHandler")]
			get {
				const string __id = "isRecorded.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setRecorded", "(Z)V", "GetSetRecorded_ZHandler")] set {
				const string __id = "setRecorded.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

#pragma warning disable android1001

		static Delegate GetIsRecordingNowHandler ()
		{
			if (cb_isRecordingNow is null)
				cb_isRecordingNow = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsRecordingNow);
			return cb_isRecordingNow;
		}

		static bool n_IsRecordingNow (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed RecordingNow value to Java. This wrapper does not cross-check
			// the recording flags against one another.
			return __this.RecordingNow;
		}

		static Delegate GetSetRecordingNow_ZHandler ()
		{
			if (cb_setRecordingNow_Z is null)
				cb_setRecordingNow_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetRecordingNow_Z);
			return cb_setRecordingNow_Z;
		}

		static void n_SetRecordingNow_Z (IntPtr jnienv, IntPtr native__this, bool recordingNow)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RecordingNow = recordingNow;
		}
#pragma warning restore android1001

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
		public virtual unsafe bool RecordingNow {
			[Register ("isRecordingNow", "()Z", "GetIsRecordingNowHandler")]
			get {
				const string __id = "isRecordingNow.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setRecordingNow", "(Z)V", "GetSetRecordingNow_ZHandler")] set {
				const string __id = "setRecordingNow.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

#pragma warning disable android1001

		static Delegate GetIsRecordingPlannedHandler ()
		{
			if (cb_isRecordingPlanned is null)
				cb_isRecordingPlanned = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsRecordingPlanned);
			return cb_isRecordingPlanned;
		}

		static bool n_IsRecordingPlanned (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The callback for isRecordingPlanned forwards the managed value unchanged.
			return __this.RecordingPlanned;
		}

		static Delegate GetSetRecordingPlanned_ZHandler ()
		{
			if (cb_setRecordingPlanned_Z is null)
				cb_setRecordingPlanned_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetRecordingPlanned_Z);
			return cb_setRecordingPlanned_Z;
		}

		static void n_SetRecordingPlanned_Z (IntPtr jnienv, IntPtr native__this, bool recordingPlanned)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RecordingPlanned = recordingPlanned;
		}
#pragma warning restore android1001

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
		public virtual unsafe bool RecordingPlanned {
			[Register ("isRecordingPlanned", "()Z", "GetIsRecordingPlannedHandler")]
			get {
				const string __id = "isRecordingPlanned.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setRecordingPlanned", "(Z)V", "GetSetRecordingPlanned_ZHandler")] set {
				const string __id = "setRecordingPlanned.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

#pragma warning disable android1001

		static Delegate GetIsScheduledForSeriesRecordingHandler ()
		{
			if (cb_isScheduledForSeriesRecording is null)
				cb_isScheduledForSeriesRecording = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsScheduledForSeriesRecording);
			return cb_isScheduledForSeriesRecording;
		}

		static bool n_IsScheduledForSeriesRecording (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ScheduledForSeriesRecording is read through the managed wrapper, so a subclass
			// override decides what Java sees.
			return __this.ScheduledForSeriesRecording;
		}

		static Delegate GetSetScheduledForSeriesRecording_ZHandler ()
		{
			if (cb_setScheduledForSeriesRecording_Z is null)
				cb_setScheduledForSeriesRecording_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetScheduledForSeriesRecording_Z);
			return cb_setScheduledForSeriesRecording_Z;
		}

		static void n_SetScheduledForSeriesRecording_Z (IntPtr jnienv, IntPtr native__this, bool scheduledForSeriesRecording)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ScheduledForSeriesRecording = scheduledForSeriesRecording;
		}
#pragma warning restore android1001

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
		public virtual unsafe bool ScheduledForSeriesRecording {
			[Register ("isScheduledForSeriesRecording", "()Z", "GetIsScheduledForSeriesRecordingHandler")]
			get {
				const string __id = "isScheduledForSeriesRecording.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setScheduledForSeriesRecording", "(Z)V", "GetSetScheduledForSeriesRecording_ZHandler")] set {
				const string __id = "setScheduledForSeriesRecording.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

#pragma warning disable android1001

		static Delegate GetGetStartHandler ()
		{
			if (cb_getStart is null)
				cb_getStart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStart);
			return cb_getStart;
		}

		static IntPtr n_GetStart (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Start is sent back to Java as a local reference to the Date object, or as null.
			return JNIEnv.ToLocalJniHandle (__this.Start);
		}

		static Delegate GetSetStart_Ljava_util_Date_Handler ()
		{
			if (cb_setStart_Ljava_util_Date_ is null)
				cb_setStart_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetStart_Ljava_util_Date_);
			return cb_setStart_Ljava_util_Date_;
		}

		static void n_SetStart_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_start)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Date passed in from Java is wrapped without taking over its reference, then
			// stored.
			var start = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_start, JniHandleOwnership.DoNotTransfer);
			__this.Start = start;
		}
#pragma warning restore android1001

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
		public virtual unsafe global::Java.Util.Date? Start {
			[Register ("getStart", "()Ljava/util/Date;", "GetGetStartHandler")]
			get {
				const string __id = "getStart.()Ljava/util/Date;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The start time is read from Java on every access, in the same way as
				// AvailableUntil.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setStart", "(Ljava/util/Date;)V", "GetSetStart_Ljava_util_Date_Handler")] set {
				const string __id = "setStart.(Ljava/util/Date;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

#pragma warning disable android1001

		static Delegate GetGetTrackingChannelNameHandler ()
		{
			if (cb_getTrackingChannelName is null)
				cb_getTrackingChannelName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTrackingChannelName);
			return cb_getTrackingChannelName;
		}

		static IntPtr n_GetTrackingChannelName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Passes the managed TrackingChannelName to Java as a new string. That value may come
			// from a managed subclass override.
			return JNIEnv.NewString (__this.TrackingChannelName);
		}
#pragma warning restore android1001

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
		public override unsafe string? TrackingChannelName {
			[Register ("getTrackingChannelName", "()Ljava/lang/String;", "GetGetTrackingChannelNameHandler")]
			get {
				const string __id = "getTrackingChannelName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable android1001

		static Delegate GetGetTrackingProgramTitleHandler ()
		{
			if (cb_getTrackingProgramTitle is null)
				cb_getTrackingProgramTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTrackingProgramTitle);
			return cb_getTrackingProgramTitle;
		}

		static IntPtr n_GetTrackingProgramTitle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The tracking program title goes to Java as a new local string, like the channel name
			// above.
			return JNIEnv.NewString (__this.TrackingProgramTitle);
		}
#pragma warning restore android1001

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
		public override unsafe string? TrackingProgramTitle {
			[Register ("getTrackingProgramTitle", "()Ljava/lang/String;", "GetGetTrackingProgramTitleHandler")]
			get {
				const string __id = "getTrackingProgramTitle.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable android1001

		static Delegate GetExpiresSoonHandler ()
		{
			if (cb_expiresSoon is null)
				cb_expiresSoon = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_ExpiresSoon);
			return cb_expiresSoon;
		}

		/// <summary>
		/// Java's expiresSoon arrives here and runs the managed ExpiresSoon. By default that calls
		/// back into Java, unless a managed subclass has replaced it.
		/// </summary>
		static bool n_ExpiresSoon (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ExpiresSoon ();
		}
#pragma warning restore android1001

		[Register ("expiresSoon", "()Z", "GetExpiresSoonHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
		public virtual unsafe bool ExpiresSoon ()
		{
			const string __id = "expiresSoon.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

#pragma warning disable android1001

		static Delegate GetFormatDate_Ljava_util_Date_Handler ()
		{
			if (cb_formatDate_Ljava_util_Date_ is null)
				cb_formatDate_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FormatDate_Ljava_util_Date_);
			return cb_formatDate_Ljava_util_Date_;
		}

		/// <summary>
		/// The Date from Java may be null. The formatted result goes back to Java as a new local
		/// string.
		/// </summary>
		static IntPtr n_FormatDate_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_date)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var date = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_date, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FormatDate (date));
		}
#pragma warning restore android1001

		[Register ("formatDate", "(Ljava/util/Date;)Ljava/lang/String;", "GetFormatDate_Ljava_util_Date_Handler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
		protected virtual unsafe string? FormatDate (global::Java.Util.Date? date)
		{
			const string __id = "formatDate.(Ljava/util/Date;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((date == null) ? IntPtr.Zero : ((global::Java.Lang.Object) date).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is copied into a managed string, and its local reference is released.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the date wrapper alive until the Java call has read its handle.
				global::System.GC.KeepAlive (date);
			}
		}

#pragma warning disable android1001

		static Delegate GetGetRecordingDescription_Landroid_content_Context_Handler ()
		{
			if (cb_getRecordingDescription_Landroid_content_Context_ is null)
				cb_getRecordingDescription_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetRecordingDescription_Landroid_content_Context_);
			return cb_getRecordingDescription_Landroid_content_Context_;
		}

		/// <summary>
		/// Java's getRecordingDescription arrives here and calls the managed subclass's
		/// implementation of the abstract method. It passes the wrapped Context, which may be null.
		/// </summary>
		static IntPtr n_GetRecordingDescription_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseOverviewRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Whatever text the managed implementation returns is handed back to Java as a new
			// local string.
			return JNIEnv.NewString (__this.GetRecordingDescription (p0));
		}
#pragma warning restore android1001

		/// <summary>
		/// Built once for this type from its JNI class name and managed type. Every id string above
		/// is resolved through it, and being static it is initialised before any accessor or
		/// constructor uses it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/models/recording/BaseOverviewRecording", typeof (BaseOverviewRecording));
	}
}
