/*
 * Exposes the Java class com/solralor/android/player/models/Track to C# as a managed peer, so C#
 * code can read and write its static field and call its methods over JNI. Every member goes
 * through the shared static _members table. That table finds Java field and method IDs from a
 * "name.signature" string and invokes them on the Java object that this peer's Handle refers to.
 * Each overridable member is paired with a static n_ callback and a delegate getter that creates
 * it on first use; the getter is named in the member's Register attribute, so Java calls on a
 * managed subclass reach the C# override. Java arguments are passed as local references in a
 * stack-allocated argument array and released in finally blocks after the call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.Accessibility;
using static Android.Views.ViewGroup;
using Java.Interop;
using Java.Lang;
using Java.Nio;
namespace Com.Solralor.Android.Player.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solralor.android.player.models']/class[@name='Track']"
	[global::Android.Runtime.Register ("com/solralor/android/player/models/Track", DoNotGenerateAcw=true)]
	public class Track : global::Java.Lang.Object {
		// Metadata.xml XPath constant field reference: path="/api/package[@name='com.solralor.android.player.models']/class[@name='Track']/field[@name='LABEL_LOCALE']"
		[Register ("LABEL_LOCALE")]
		public static global::Java.Util.Locale? LabelLocale {
			// Reads the static Java field by the id "name.type-signature". Every Track peer and
			// every thread sees the same value, because it lives in the Java class rather than in
			// this object.
			get {
				const string __id = "LABEL_LOCALE.Ljava/util/Locale;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference returned by the field read to the
				// wrapper. The wrapper then owns it, so no separate DeleteLocalRef is needed here.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "LABEL_LOCALE.Ljava/util/Locale;";
				// The setter makes its own local reference to the Locale's Java object, so the
				// field can be written through JniObjectReference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					var __v = new JniObjectReference (native_value);
					_members.StaticFields.SetValue (__id, __v);
				} finally {
					// Runs even when SetValue throws, so a failed write does not leave the
					// temporary local reference in the JNI local table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player.models']/class[@name='Track']/field[@name='UNKNOWN_INDEX']"
		[Register ("UNKNOWN_INDEX")]
		public const int UnknownIndex = (int) -1;

		/// <summary>
		/// One lookup table per managed type, keyed by the Java class name. It caches the field and
		/// method IDs that the "name.signature" strings throughout the class resolve to, and all
		/// instances share it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/solralor/android/player/models/Track", typeof (Track));

		/// <summary>
		/// Raw handle of the Java class itself rather than of any instance. It is exposed
		/// internally for code that needs the class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Tells the base Java.Lang.Object which member table to use. Calls made through base-class
		/// helpers then resolve against Track's Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type at which this
		/// peer sits in the hierarchy. The base Java.Lang.Object reads them when it deals with
		/// calls on derived types.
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
		/// Wraps a Java object that already exists instead of creating one. The transfer flag says
		/// whether this peer takes over the caller's reference or must leave it alone.
		/// </summary>
		protected Track (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solralor.android.player.models']/class[@name='Track']/constructor[@name='Track' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Track () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle may already be set, for example when a Java-created object is being
			// activated as this managed type. In that case the constructor stops here so it does
			// not create a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass be created as its own matching Java type
			// rather than as a plain Track.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// The Java no-argument constructor runs only after SetHandle, so that by then this
			// peer already refers to the Java object being built.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate? cb_getDescriptors;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is built on first request and kept in cb_getDescriptors. Every later
		/// registration reuses the same instance instead of wrapping n_GetDescriptors again.
		/// </summary>
		static Delegate GetGetDescriptorsHandler ()
		{
			if (cb_getDescriptors == null)
				cb_getDescriptors = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDescriptors);
			return cb_getDescriptors;
		}

		/// <summary>
		/// Entry point used when Java calls getDescriptors on an object whose class overrides it in
		/// C#. DoNotTransfer is used because the this-reference belongs to the JNI caller and must
		/// not be released here.
		/// </summary>
		static IntPtr n_GetDescriptors (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.Models.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed list to a new local reference. That reference is returned to
			// Java, which then owns it.
			return JavaList<Com.Solralor.Android.Player.DashDescriptor>.ToLocalJniHandle (__this.Descriptors);
		}
#pragma warning restore 0169

		static Delegate? cb_setDescriptors_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching pattern as the getter handler, for the setter's callback delegate.
		/// </summary>
		static Delegate GetSetDescriptors_Ljava_util_List_Handler ()
		{
			if (cb_setDescriptors_Ljava_util_List_ == null)
				cb_setDescriptors_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDescriptors_Ljava_util_List_);
			return cb_setDescriptors_Ljava_util_List_;
		}

		/// <summary>
		/// Callback path for Java calls to setDescriptors. It routes into the C# Descriptors
		/// setter, which a subclass may override.
		/// </summary>
		static void n_SetDescriptors_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_descriptors)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.Models.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java list reference belongs to the caller, so it is wrapped with DoNotTransfer
			// and not deleted afterwards.
			var descriptors = JavaList<Com.Solralor.Android.Player.DashDescriptor>.FromJniHandle (native_descriptors, JniHandleOwnership.DoNotTransfer)!;
			__this.Descriptors = descriptors;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and setter call Java's getDescriptors and setDescriptors virtually. A Java
		/// subclass or a managed override therefore decides the actual behavior.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Solralor.Android.Player.DashDescriptor> Descriptors {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player.models']/class[@name='Track']/method[@name='getDescriptors' and count(parameter)=0]"
			[Register ("getDescriptors", "()Ljava/util/List;", "GetGetDescriptorsHandler")]
			get {
				const string __id = "getDescriptors.()Ljava/util/List;";

				// The call returns a local reference. TransferLocalRef on the next line makes the
				// JavaList wrapper responsible for releasing it.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JavaList<global::Com.Solralor.Android.Player.DashDescriptor>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player.models']/class[@name='Track']/method[@name='setDescriptors' and count(parameter)=1 and parameter[1][@type='java.util.List<com.solralor.android.player.DashDescriptor>']]"
			[Register ("setDescriptors", "(Ljava/util/List;)V", "GetSetDescriptors_Ljava_util_List_Handler")]
			set {
				const string __id = "setDescriptors.(Ljava/util/List;)V";

				// Creates a Java list reference for the value. It is deleted in the finally block
				// whether or not the Java call succeeds.
				IntPtr native_value = JavaList<global::Com.Solralor.Android.Player.DashDescriptor>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					// KeepAlive keeps the managed list reachable until the Java call has returned.
					// Without it the collector could reclaim the list while Java still uses the
					// handle made from it.
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_isTrickModeTrack;
#pragma warning disable 0169
		/// <summary>
		/// Only a getter handler exists, because the Java side has no isTrickModeTrack setter and
		/// the C# property is read-only.
		/// </summary>
		static Delegate GetIsTrickModeTrackHandler ()
		{
			if (cb_isTrickModeTrack == null)
				cb_isTrickModeTrack = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsTrickModeTrack);
			return cb_isTrickModeTrack;
		}

		/// <summary>
		/// Lets a Java caller reach a C# override of IsTrickModeTrack. The result is returned
		/// directly as a JNI boolean.
		/// </summary>
		static bool n_IsTrickModeTrack (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.Models.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsTrickModeTrack;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsTrickModeTrack {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player.models']/class[@name='Track']/method[@name='isTrickModeTrack' and count(parameter)=0]"
			[Register ("isTrickModeTrack", "()Z", "GetIsTrickModeTrackHandler")]
			get {
				const string __id = "isTrickModeTrack.()Z";

				// The property passes no arguments, so null stands in for the argument array.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getOriginalGroupIndex;
#pragma warning disable 0169
		static Delegate GetGetOriginalGroupIndexHandler ()
		{
			if (cb_getOriginalGroupIndex == null)
				cb_getOriginalGroupIndex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetOriginalGroupIndex);
			return cb_getOriginalGroupIndex;
		}

		/// <summary>
		/// Java-to-managed bridge for getOriginalGroupIndex. Values pass through unchanged as
		/// 32-bit ints.
		/// </summary>
		static int n_GetOriginalGroupIndex (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.Models.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.OriginalGroupIndex;
		}
#pragma warning restore 0169

		static Delegate? cb_setOriginalGroupIndex_I;
#pragma warning disable 0169
		static Delegate GetSetOriginalGroupIndex_IHandler ()
		{
			if (cb_setOriginalGroupIndex_I == null)
				cb_setOriginalGroupIndex_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetOriginalGroupIndex_I);
			return cb_setOriginalGroupIndex_I;
		}

		/// <summary>
		/// Java-to-managed bridge for setOriginalGroupIndex. The int argument needs no conversion
		/// and no reference cleanup.
		/// </summary>
		static void n_SetOriginalGroupIndex_I (IntPtr jnienv, IntPtr native__this, int originalGroupIndex)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.Models.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OriginalGroupIndex = originalGroupIndex;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes forward to Java's getOriginalGroupIndex and setOriginalGroupIndex. The
		/// value is held by the Java object, not by this peer.
		/// </summary>
		public virtual unsafe int OriginalGroupIndex {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player.models']/class[@name='Track']/method[@name='getOriginalGroupIndex' and count(parameter)=0]"
			[Register ("getOriginalGroupIndex", "()I", "GetGetOriginalGroupIndexHandler")]
			get {
				const string __id = "getOriginalGroupIndex.()I";

				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player.models']/class[@name='Track']/method[@name='setOriginalGroupIndex' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setOriginalGroupIndex", "(I)V", "GetSetOriginalGroupIndex_IHandler")]
			set {
				const string __id = "setOriginalGroupIndex.(I)V";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A primitive int goes into the argument slot by value, so the setter has no
					// local reference to delete afterwards.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_getOriginalTrackIndex;
#pragma warning disable 0169
		/// <summary>
		/// Handler for OriginalTrackIndex follows the same pattern as OriginalGroupIndex: the
		/// delegate is created once and then reused.
		/// </summary>
		static Delegate GetGetOriginalTrackIndexHandler ()
		{
			if (cb_getOriginalTrackIndex == null)
				cb_getOriginalTrackIndex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetOriginalTrackIndex);
			return cb_getOriginalTrackIndex;
		}

		static int n_GetOriginalTrackIndex (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.Models.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.OriginalTrackIndex;
		}
#pragma warning restore 0169

		static Delegate? cb_setOriginalTrackIndex_I;
#pragma warning disable 0169
		static Delegate GetSetOriginalTrackIndex_IHandler ()
		{
			if (cb_setOriginalTrackIndex_I == null)
				cb_setOriginalTrackIndex_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetOriginalTrackIndex_I);
			return cb_setOriginalTrackIndex_I;
		}

		static void n_SetOriginalTrackIndex_I (IntPtr jnienv, IntPtr native__this, int originalTrackIndex)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.Models.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OriginalTrackIndex = originalTrackIndex;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java's getOriginalTrackIndex and setOriginalTrackIndex, passing ints through
		/// unchanged.
		/// </summary>
		public virtual unsafe int OriginalTrackIndex {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player.models']/class[@name='Track']/method[@name='getOriginalTrackIndex' and count(parameter)=0]"
			[Register ("getOriginalTrackIndex", "()I", "GetGetOriginalTrackIndexHandler")]
			get {
				const string __id = "getOriginalTrackIndex.()I";

				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player.models']/class[@name='Track']/method[@name='setOriginalTrackIndex' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setOriginalTrackIndex", "(I)V", "GetSetOriginalTrackIndex_IHandler")]
			set {
				const string __id = "setOriginalTrackIndex.(I)V";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_getTrackIndex;
#pragma warning disable 0169
		/// <summary>
		/// Cached handler for the TrackIndex getter callback, built on first request.
		/// </summary>
		static Delegate GetGetTrackIndexHandler ()
		{
			if (cb_getTrackIndex == null)
				cb_getTrackIndex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTrackIndex);
			return cb_getTrackIndex;
		}

		static int n_GetTrackIndex (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.Models.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TrackIndex;
		}
#pragma warning restore 0169

		static Delegate? cb_setTrackIndex_I;
#pragma warning disable 0169
		static Delegate GetSetTrackIndex_IHandler ()
		{
			if (cb_setTrackIndex_I == null)
				cb_setTrackIndex_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTrackIndex_I);
			return cb_setTrackIndex_I;
		}

		static void n_SetTrackIndex_I (IntPtr jnienv, IntPtr native__this, int trackIndex)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.Models.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TrackIndex = trackIndex;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java's getTrackIndex and setTrackIndex. Whatever range checks exist live in
		/// the Java methods, not here.
		/// </summary>
		public virtual unsafe int TrackIndex {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player.models']/class[@name='Track']/method[@name='getTrackIndex' and count(parameter)=0]"
			[Register ("getTrackIndex", "()I", "GetGetTrackIndexHandler")]
			get {
				const string __id = "getTrackIndex.()I";

				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player.models']/class[@name='Track']/method[@name='setTrackIndex' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setTrackIndex", "(I)V", "GetSetTrackIndex_IHandler")]
			set {
				const string __id = "setTrackIndex.(I)V";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the addDescriptor callback, used when Java calls addDescriptor on a
		/// managed subclass.
		/// </summary>
		static Delegate? cb_addDescriptor_Lcom_solralor_android_player_DashDescriptor_;
#pragma warning disable 0169
		static Delegate GetAddDescriptor_Lcom_solralor_android_player_DashDescriptor_Handler ()
		{
			if (cb_addDescriptor_Lcom_solralor_android_player_DashDescriptor_ == null)
				cb_addDescriptor_Lcom_solralor_android_player_DashDescriptor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddDescriptor_Lcom_solralor_android_player_DashDescriptor_);
			return cb_addDescriptor_Lcom_solralor_android_player_DashDescriptor_;
		}

		/// <summary>
		/// Callback from Java into a possibly overridden AddDescriptor.
		/// </summary>
		static void n_AddDescriptor_Lcom_solralor_android_player_DashDescriptor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dashDescriptor)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.Models.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Gets or creates the managed peer for the Java descriptor. DoNotTransfer leaves the
			// caller's reference alone.
			var dashDescriptor = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.DashDescriptor> (native_dashDescriptor, JniHandleOwnership.DoNotTransfer)!;
			__this.AddDescriptor (dashDescriptor);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player.models']/class[@name='Track']/method[@name='addDescriptor' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.DashDescriptor']]"
		[Register ("addDescriptor", "(Lcom/solralor/android/player/DashDescriptor;)V", "GetAddDescriptor_Lcom_solralor_android_player_DashDescriptor_Handler")]
		public virtual unsafe void AddDescriptor (global::Com.Solralor.Android.Player.DashDescriptor dashDescriptor)
		{
			// The signature in the id must match the Java method exactly, including the full class
			// path of the parameter type, or the method lookup fails.
			const string __id = "addDescriptor.(Lcom/solralor/android/player/DashDescriptor;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument is passed as IntPtr.Zero, which Java receives as null. Otherwise
				// the peer's existing handle is used, so no new reference is created and none has
				// to be deleted.
				__args [0] = new JniArgumentValue ((dashDescriptor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dashDescriptor).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the descriptor peer alive while Java uses its handle, so the collector
				// cannot finalize it in the middle of the call.
				GC.KeepAlive (dashDescriptor);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player.models']/class[@name='Track']/method[@name='getLocalizedLanguageName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getLocalizedLanguageName", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? GetLocalizedLanguageName (string? language)
		{
			// Static and registered without a handler name, so it cannot be overridden and always
			// calls the Java static method directly.
			const string __id = "getLocalizedLanguageName.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_language = JNIEnv.NewString (language);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_language);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef lets GetString release the returned Java string reference after
				// converting it to a C# string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the Java string made from the argument, on both the success path and the
				// exception path.
				JNIEnv.DeleteLocalRef (native_language);
			}
		}

		static Delegate? cb_hasTrickModeId_I;
#pragma warning disable 0169
		/// <summary>
		/// Cached handler so Java calls to hasTrickModeId reach a C# override.
		/// </summary>
		static Delegate GetHasTrickModeId_IHandler ()
		{
			if (cb_hasTrickModeId_I == null)
				cb_hasTrickModeId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_HasTrickModeId_I);
			return cb_hasTrickModeId_I;
		}

		static bool n_HasTrickModeId_I (IntPtr jnienv, IntPtr native__this, int trickModeId)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.Models.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasTrickModeId (trickModeId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player.models']/class[@name='Track']/method[@name='hasTrickModeId' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("hasTrickModeId", "(I)Z", "GetHasTrickModeId_IHandler")]
		public virtual unsafe bool HasTrickModeId (int trickModeId)
		{
			// Virtual call to Java's hasTrickModeId, passing the id as a plain int.
			const string __id = "hasTrickModeId.(I)Z";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (trickModeId);
				// The Java boolean comes back as a C# bool with no further conversion.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached handler for the setTrickModeIds callback from Java.
		/// </summary>
		static Delegate? cb_setTrickModeIds_arrayI;
#pragma warning disable 0169
		static Delegate GetSetTrickModeIds_arrayIHandler ()
		{
			if (cb_setTrickModeIds_arrayI == null)
				cb_setTrickModeIds_arrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTrickModeIds_arrayI);
			return cb_setTrickModeIds_arrayI;
		}

		static void n_SetTrickModeIds_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_trickModeIds)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.Models.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the Java int[] into a managed int[] so the override can work on ordinary C#
			// data.
			var trickModeIds = (int[]?) JNIEnv.GetArray (native_trickModeIds, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.SetTrickModeIds (trickModeIds);
			// After the override returns, any element changes it made are written back into the
			// Java array, so the Java caller sees them. A null array skips the write-back.
			if (trickModeIds is not null)
				JNIEnv.CopyArray (trickModeIds, native_trickModeIds);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player.models']/class[@name='Track']/method[@name='setTrickModeIds' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[Register ("setTrickModeIds", "([I)V", "GetSetTrickModeIds_arrayIHandler")]
		public virtual unsafe void SetTrickModeIds (int[]? trickModeIds)
		{
			const string __id = "setTrickModeIds.([I)V";

			// Builds a Java int[] from the managed array to pass as the single argument.
			IntPtr native_trickModeIds = JNIEnv.NewArray (trickModeIds);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_trickModeIds);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (trickModeIds is not null) {
					// Copies the Java array back into the caller's managed array, so element
					// changes made by the Java method are visible in C#. The local reference is
					// deleted afterwards.
					JNIEnv.CopyArray (native_trickModeIds, trickModeIds);
					JNIEnv.DeleteLocalRef (native_trickModeIds);
				}
				// Keeps the managed array reachable until the copy-back above has finished.
				GC.KeepAlive (trickModeIds);
			}
		}
	}
}
