/*
 * Exposes a Java tracking helper class to .NET code, as static members that each call one static
 * Java method through JNI. Every member sends its call through the shared `_members` lookup, keyed
 * by a string of the form "name.signature". Arguments cross in one of two ways. Java object
 * arguments go as raw handles, and the managed wrapper is kept alive until the call returns.
 * String arguments are copied into Java strings, and those local references are freed in
 * `finally`. Object results come back as local references, which are handed over to the returned
 * wrapper or string. No managed state is stored here; any state behind current screen, previous
 * screen or the category tree lives on the Java side.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Mobi.Valrora.Bellelin.Pxtvui.Models;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking;
using IOException = Java.IO.IOException;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='AdobeTrackingHelper']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/AdobeTrackingHelper", DoNotGenerateAcw=true)]
	public sealed class AdobeTrackingHelper : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='AdobeTrackingHelper']/field[@name='MINIMUM_ITEMS_TO_TRACK_TOTAL_ITEMS']"
		[Register ("MINIMUM_ITEMS_TO_TRACK_TOTAL_ITEMS")]
		public const int MinimumItemsToTrackTotalItems = 4;

		/// <summary>
		/// Returns the JNI class handle that `_members` resolved, which is the same value as
		/// `ThresholdClass`.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base `Java.Lang.Object` the same static `_members` instance, so method lookups
		/// run against this Java class and not against a base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this exact Java class to the base type, together with `ThresholdType` below, so
		/// the runtime can tell this class from a subclass.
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
		/// Used only to wrap an existing Java reference; `transfer` tells the base how to treat
		/// that reference. No public constructor exists, so callers reach the class only through
		/// its static members.
		/// </summary>
		internal AdobeTrackingHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='AdobeTrackingHelper']/method[@name='getConsentLevelListString' and count(parameter)=0]"
		public static unsafe string? ConsentLevelListString {
			// Maps this getter to the Java method name and JNI signature; the empty third argument
			// means no override connector is registered.
			[global::Android.Runtime.Register ("getConsentLevelListString", "()Ljava/lang/String;", "")]
			get {
				// `_members` uses this "name.signature" key to find the Java static method and
				// cache its ID.
				const string __id = "getConsentLevelListString.()Ljava/lang/String;";
				// Passes null for the argument array because the Java method takes no parameters.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Converts the returned Java string to a .NET string and releases the local
				// reference, because ownership is transferred; a Java null yields null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='AdobeTrackingHelper']/method[@name='getCurrentScreen' and count(parameter)=0]"
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName? CurrentScreen {
			[global::Android.Runtime.Register ("getCurrentScreen", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenName;", "")]
			get {
				const string __id = "getCurrentScreen.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenName;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Wraps the returned handle as a `ScreenName`, taking over the local reference; a
				// zero handle comes back as null, as the nullable return type allows.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='AdobeTrackingHelper']/method[@name='getPreviousScreen' and count(parameter)=0]"
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName? PreviousScreen {
			[global::Android.Runtime.Register ("getPreviousScreen", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenName;", "")]
			get {
				const string __id = "getPreviousScreen.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenName;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Same lookup as `CurrentScreen`, but it calls the Java previous-screen getter;
				// the two are read independently and not as one snapshot.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='AdobeTrackingHelper']/method[@name='getVodCategoryTree' and count(parameter)=0]"
		public static unsafe global::System.Collections.Generic.IList<string>? VodCategoryTree {
			[global::Android.Runtime.Register ("getVodCategoryTree", "()Ljava/util/List;", "")]
			get {
				const string __id = "getVodCategoryTree.()Ljava/util/List;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Wraps the returned `java.util.List` as an `IList<string>` and takes ownership of
				// its local reference.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='AdobeTrackingHelper']/method[@name='collectData' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[global::Android.Runtime.Register ("collectData", "(Landroid/app/Activity;)V", "")]
		public static unsafe void CollectData (global::Android.App.Activity? activity)
		{
			// Key for a static void method that takes one `android.app.Activity`.
			const string __id = "collectData.(Landroid/app/Activity;)V";
			try {
				// A one-slot argument buffer on the stack; it is freed when the method returns, so
				// nothing here needs explicit cleanup.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null activity is passed to Java as a zero handle, that is, Java null;
				// otherwise the wrapper's existing handle is passed without a new reference.
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps the managed wrapper reachable until the Java call has returned, so it
				// can't be collected and its handle released while Java still uses it.
				global::System.GC.KeepAlive (activity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='AdobeTrackingHelper']/method[@name='forceUpdatePreviousScreen' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.utils.tracking.enums.TrackState']]"
		[global::Android.Runtime.Register ("forceUpdatePreviousScreen", "(Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;)V", "")]
		public static unsafe void ForceUpdatePreviousScreen (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState? state)
		{
			const string __id = "forceUpdatePreviousScreen.(Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null `state` crosses as Java null; whether Java accepts that is decided by the
				// Java method.
				__args [0] = new JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Runs even when Java throws, so the wrapper stays alive for the whole call.
				global::System.GC.KeepAlive (state);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='AdobeTrackingHelper']/method[@name='formatDateTrackingValue' and count(parameter)=1 and parameter[1][@type='java.util.Calendar']]"
		[global::Android.Runtime.Register ("formatDateTrackingValue", "(Ljava/util/Calendar;)Ljava/lang/String;", "")]
		public static unsafe string? FormatDateTrackingValue (global::Java.Util.Calendar? calendar)
		{
			const string __id = "formatDateTrackingValue.(Ljava/util/Calendar;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The calendar's handle is passed as is; Java works on the same calendar object.
				__args [0] = new JniArgumentValue ((calendar == null) ? IntPtr.Zero : ((global::Java.Lang.Object) calendar).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The result string's local reference is released as it is converted.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs after the return value has already been produced.
				global::System.GC.KeepAlive (calendar);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='AdobeTrackingHelper']/method[@name='getScreenPlayState' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.airing.Airing']]"
		[global::Android.Runtime.Register ("getScreenPlayState", "(Lmobi/valrora/bellelin/pxtvui/models/airing/Airing;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenPlayState;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenPlayState? GetScreenPlayState (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.Airing? airing)
		{
			// One of five `GetScreenPlayState` overloads. Each has its own JNI signature, so the
			// C# static type of the argument decides which Java overload runs. A bare `null`
			// argument is ambiguous in C#, so it must be cast to one model type.
			const string __id = "getScreenPlayState.(Lmobi/valrora/bellelin/pxtvui/models/airing/Airing;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenPlayState;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((airing == null) ? IntPtr.Zero : ((global::Java.Lang.Object) airing).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The `ScreenPlayState` wrapper takes ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenPlayState> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (airing);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='AdobeTrackingHelper']/method[@name='getScreenPlayState' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.channel.Channel']]"
		[global::Android.Runtime.Register ("getScreenPlayState", "(Lmobi/valrora/bellelin/pxtvui/models/channel/Channel;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenPlayState;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenPlayState? GetScreenPlayState (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.Channel? channel)
		{
			// Channel overload; the marshalling matches the `Airing` overload, and only the
			// signature in the key differs.
			const string __id = "getScreenPlayState.(Lmobi/valrora/bellelin/pxtvui/models/channel/Channel;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenPlayState;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((channel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) channel).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenPlayState> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (channel);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='AdobeTrackingHelper']/method[@name='getScreenPlayState' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.recording.Recording']]"
		[global::Android.Runtime.Register ("getScreenPlayState", "(Lmobi/valrora/bellelin/pxtvui/models/recording/Recording;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenPlayState;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenPlayState? GetScreenPlayState (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording? recording)
		{
			// Recording overload; the key must match the Java parameter type exactly, or the
			// method lookup fails.
			const string __id = "getScreenPlayState.(Lmobi/valrora/bellelin/pxtvui/models/recording/Recording;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenPlayState;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((recording == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recording).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenPlayState> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (recording);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='AdobeTrackingHelper']/method[@name='getScreenPlayState' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.vod.VodEpisodeDetails']]"
		[global::Android.Runtime.Register ("getScreenPlayState", "(Lmobi/valrora/bellelin/pxtvui/models/vod/VodEpisodeDetails;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenPlayState;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenPlayState? GetScreenPlayState (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisodeDetails? vodEpisodeDetails)
		{
			// Overload for `VodEpisodeDetails`, which is kept apart from `VodMovieDetails` by its
			// signature alone.
			const string __id = "getScreenPlayState.(Lmobi/valrora/bellelin/pxtvui/models/vod/VodEpisodeDetails;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenPlayState;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((vodEpisodeDetails == null) ? IntPtr.Zero : ((global::Java.Lang.Object) vodEpisodeDetails).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenPlayState> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (vodEpisodeDetails);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='AdobeTrackingHelper']/method[@name='getScreenPlayState' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.vod.VodMovieDetails']]"
		[global::Android.Runtime.Register ("getScreenPlayState", "(Lmobi/valrora/bellelin/pxtvui/models/vod/VodMovieDetails;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenPlayState;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenPlayState? GetScreenPlayState (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovieDetails? vodMovieDetails)
		{
			// Overload for `VodMovieDetails`; it is the last of the five `getScreenPlayState`
			// variants.
			const string __id = "getScreenPlayState.(Lmobi/valrora/bellelin/pxtvui/models/vod/VodMovieDetails;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenPlayState;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((vodMovieDetails == null) ? IntPtr.Zero : ((global::Java.Lang.Object) vodMovieDetails).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenPlayState> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (vodMovieDetails);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='AdobeTrackingHelper']/method[@name='init' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("init", "(Landroid/content/Context;)V", "")]
		public static unsafe void Init (global::Android.Content.Context? context)
		{
			// Key for the Java initialiser that takes an `android.content.Context`.
			const string __id = "init.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the context handle; a null context becomes Java null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='AdobeTrackingHelper']/method[@name='isCurrentVodCategoryVisible' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("isCurrentVodCategoryVisible", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsCurrentVodCategoryVisible (string? vodCategoryId)
		{
			const string __id = "isCurrentVodCategoryVisible.(Ljava/lang/String;)Z";
			// Creates a Java string copy of `vodCategoryId` as a local reference; it is created
			// before the `try`, so the `finally` below always has a value to free.
			var native_vodCategoryId = JNIEnv.NewString (vodCategoryId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_vodCategoryId);
				// The boolean comes back as a primitive, so there is no result reference to
				// release.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				// Frees the argument string's local reference even if Java throws, since local
				// references are limited within a JNI frame.
				JNIEnv.DeleteLocalRef (native_vodCategoryId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='AdobeTrackingHelper']/method[@name='pauseDataCollection' and count(parameter)=0]"
		[global::Android.Runtime.Register ("pauseDataCollection", "()V", "")]
		public static unsafe void PauseDataCollection ()
		{
			const string __id = "pauseDataCollection.()V";
			// Static call with no arguments; it reads and changes no managed state.
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='AdobeTrackingHelper']/method[@name='popVodCategory' and count(parameter)=0]"
		[global::Android.Runtime.Register ("popVodCategory", "()V", "")]
		public static unsafe void PopVodCategory ()
		{
			const string __id = "popVodCategory.()V";
			// Takes no arguments; any effect on the category tree read by `VodCategoryTree`
			// happens on the Java side.
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='AdobeTrackingHelper']/method[@name='putVodCategory' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.vod.VodCategory']]"
		[global::Android.Runtime.Register ("putVodCategory", "(Lmobi/valrora/bellelin/pxtvui/models/vod/VodCategory;)V", "")]
		public static unsafe void PutVodCategory (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodCategory? vodCategory)
		{
			// Key for the method that takes a single `VodCategory`.
			const string __id = "putVodCategory.(Lmobi/valrora/bellelin/pxtvui/models/vod/VodCategory;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null category becomes Java null.
				__args [0] = new JniArgumentValue ((vodCategory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) vodCategory).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (vodCategory);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='AdobeTrackingHelper']/method[@name='setAccountId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setAccountId", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetAccountId (string? account)
		{
			const string __id = "setAccountId.(Ljava/lang/String;)V";
			// The account string is copied into a new Java local reference, which the `finally`
			// deletes.
			var native_account = JNIEnv.NewString (account);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_account);
				// Void call; any Java exception surfaces only after the `finally` has freed the
				// string.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_account);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='AdobeTrackingHelper']/method[@name='setConsentLevel' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents.ThirdPartyConsentsState']]"
		[global::Android.Runtime.Register ("setConsentLevel", "(Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsState;)V", "")]
		public static unsafe void SetConsentLevel (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsState? thirdPartyConsentsState)
		{
			// Key names the consent-state type from the settings package, so the argument must be
			// that type's wrapper.
			const string __id = "setConsentLevel.(Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsState;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The consent state's handle is passed as is; a null state becomes Java null.
				__args [0] = new JniArgumentValue ((thirdPartyConsentsState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) thirdPartyConsentsState).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (thirdPartyConsentsState);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='AdobeTrackingHelper']/method[@name='setCurrentScreen' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.utils.tracking.enums.TrackState']]"
		[global::Android.Runtime.Register ("setCurrentScreen", "(Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;)V", "")]
		public static unsafe void SetCurrentScreen (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState? state)
		{
			// Same shape as `ForceUpdatePreviousScreen`, but this key names the Java
			// `setCurrentScreen` method.
			const string __id = "setCurrentScreen.(Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The `TrackState` handle is passed; the managed wrapper is kept alive in the
				// `finally`.
				__args [0] = new JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (state);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='AdobeTrackingHelper']/method[@name='setLineNumberEncrypted' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setLineNumberEncrypted", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetLineNumberEncrypted (string? line)
		{
			const string __id = "setLineNumberEncrypted.(Ljava/lang/String;)V";
			// The string is passed exactly as given; this method does not transform it.
			var native_line = JNIEnv.NewString (line);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_line);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Frees the Java copy of `line` after the call.
				JNIEnv.DeleteLocalRef (native_line);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='AdobeTrackingHelper']/method[@name='setSubscriptionId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setSubscriptionId", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetSubscriptionId (string? subscription)
		{
			const string __id = "setSubscriptionId.(Ljava/lang/String;)V";
			// Creates a Java local reference for the subscription string.
			var native_subscription = JNIEnv.NewString (subscription);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_subscription);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Releases that reference on both the normal path and the exception path.
				JNIEnv.DeleteLocalRef (native_subscription);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='AdobeTrackingHelper']/method[@name='setUserProfile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setUserProfile", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetUserProfile (string? userProf)
		{
			const string __id = "setUserProfile.(Ljava/lang/String;)V";
			// Copies `userProf` into a Java string for the call.
			var native_userProf = JNIEnv.NewString (userProf);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_userProf);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Deletes the local reference whether or not Java throws.
				JNIEnv.DeleteLocalRef (native_userProf);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='AdobeTrackingHelper']/method[@name='track' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.utils.tracking.TrackingData']]"
		[global::Android.Runtime.Register ("track", "(Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData;)V", "")]
		public static unsafe void Track (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData? data)
		{
			// Key for the method that takes one `TrackingData` object.
			const string __id = "track.(Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null `data` is passed as Java null; any check on it is left to Java.
				__args [0] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps `data` alive until Java is done with its handle.
				global::System.GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// The single static lookup table every member uses. Its class path must match the
		/// `Register` attribute on the class, or method lookups fail when first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/AdobeTrackingHelper", typeof (AdobeTrackingHelper));
	}
}
