/*
 * Exposes a Java tracking helper to managed code as static members, each of which forwards one
 * call across JNI and converts the result back. Every member builds an id string made of the Java
 * method name and its JNI signature. It passes that id, with a stack-allocated argument buffer, to
 * the shared `_members` table, then wraps any returned local reference in a managed object that
 * takes ownership of it. Object arguments travel as their peer handles and are kept reachable
 * until the call returns. String arguments are copied into new Java strings whose local references
 * are deleted afterwards. No managed field holds tracking state, so every getter reads whatever
 * the Java class holds at the moment of the call.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking
{
	/// <summary>
	/// Binds this managed type to the existing Java class at the given path.
	/// `DoNotGenerateAcw=true` means no Android callable wrapper is generated, because the Java
	/// type already exists and is only being called into.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/AdobeTrackingHelper", DoNotGenerateAcw=true)]
	public sealed class AdobeTrackingHelper : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='AdobeTrackingHelper']/field[@name='MINIMUM_ITEMS_TO_TRACK_TOTAL_ITEMS']"
		[Register ("MINIMUM_ITEMS_TO_TRACK_TOTAL_ITEMS")]
		public const int MinimumItemsToTrackTotalItems = (int) 4;

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='AdobeTrackingHelper']/method[@name='getCurrentScreen' and count(parameter)=0]"
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName CurrentScreen {
			// The signature's return part names `ScreenName` as an object type, so the call below
			// is made as an object-returning static invocation rather than a primitive one.
			[Register ("getCurrentScreen", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenName;", "")]
			get {
				// The id must match the Java method name and signature exactly, character for
				// character. If it drifts, `_members` cannot resolve the method, and the failure
				// shows up only when this getter runs.
				const string __id = "getCurrentScreen.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenName;";
				// The argument pointer is null because the Java getter takes no parameters. The
				// result is a local JNI reference to the returned object.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// `TransferLocalRef` hands the local reference to the wrapper, which then releases
				// it. Nothing here may delete `__rm` a second time.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='AdobeTrackingHelper']/method[@name='getPreviousScreen' and count(parameter)=0]"
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName PreviousScreen {
			// Same shape as `CurrentScreen`, bound to a different Java getter. Each read crosses
			// JNI again, so two reads in a row can differ if Java-side code changed the screen in
			// between.
			[Register ("getPreviousScreen", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenName;", "")]
			get {
				// The signature is identical to `getCurrentScreen` apart from the method name, so
				// the name part is the only thing that tells the two lookups apart.
				const string __id = "getPreviousScreen.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenName;";
				// A static call with no arguments. It returns a local reference that is owned by
				// the next line.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Wraps the returned `ScreenName` object, taking over the local reference as in
				// `CurrentScreen`.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenName> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='AdobeTrackingHelper']/method[@name='getVodCategoryTree' and count(parameter)=0]"
		public static unsafe global::System.Collections.Generic.IList<string> VodCategoryTree {
			// The Java signature returns a raw `java/util/List`, so JNI checks no element type.
			// The `string` element type exists only on the managed side.
			[Register ("getVodCategoryTree", "()Ljava/util/List;", "")]
			get {
				// The id carries the raw `List` return type, and it must stay that way for the
				// lookup to match the Java method.
				const string __id = "getVodCategoryTree.()Ljava/util/List;";
				// No arguments are passed. The result is a local reference to the Java list
				// object.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// `JavaList<string>.FromJniHandle` presents the Java list handle as an
				// `IList<string>` and takes ownership of the local reference through
				// `TransferLocalRef`.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='AdobeTrackingHelper']/method[@name='collectData' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("collectData", "(Landroid/app/Activity;)V", "")]
		public static unsafe void CollectData (global::Android.App.Activity? activity)
		{
			// The signature has one `Activity` parameter and a `V` return, which is why the call
			// below uses the void invocation.
			const string __id = "collectData.(Landroid/app/Activity;)V";
			try {
				// One argument slot on the stack. It lives only for this call frame, needs no heap
				// allocation, and is the reason the method is marked `unsafe`.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null activity becomes `IntPtr.Zero`, which Java receives as null. A non-null
				// activity is cast to `Java.Lang.Object` only to reach its JNI `Handle`.
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				// Static void call: no result reference comes back, so there is nothing to release
				// afterwards.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// After its `Handle` is read, `activity` is not used again. `KeepAlive` stops the
				// managed peer from being collected, and its handle released, while Java is still
				// using that handle. It sits in `finally` so it runs even when the call throws.
				global::System.GC.KeepAlive (activity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='AdobeTrackingHelper']/method[@name='formatDateTrackingValue' and count(parameter)=1 and parameter[1][@type='java.util.Calendar']]"
		[Register ("formatDateTrackingValue", "(Ljava/util/Calendar;)Ljava/lang/String;", "")]
		public static unsafe string FormatDateTrackingValue (global::Java.Util.Calendar? calendar)
		{
			// Takes a `java.util.Calendar` and returns a `java.lang.String`, as the
			// `Ljava/lang/String;` return in the signature shows.
			const string __id = "formatDateTrackingValue.(Ljava/util/Calendar;)Ljava/lang/String;";
			// The `try` covers only the call, so the `finally` below keeps `calendar` reachable
			// for exactly that span.
			try {
				// A single argument slot on the stack, as in `CollectData`.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null `Calendar` is sent as a Java null through `IntPtr.Zero`.
				__args [0] = new JniArgumentValue ((calendar == null) ? IntPtr.Zero : ((global::Java.Lang.Object) calendar).Handle);
				// The object-returning invocation yields a local reference to the Java string.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// `JNIEnv.GetString` copies the Java string into a managed `string`, and with
				// `TransferLocalRef` it also releases the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the `Calendar` peer alive until after the Java call and the string
				// conversion have finished.
				global::System.GC.KeepAlive (calendar);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='AdobeTrackingHelper']/method[@name='getMobileDataUsageTrackingString' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.enums.MobileDataUsage']]"
		[Register ("getMobileDataUsageTrackingString", "(Lmobi/valrora/bellelin/pxtvui/enums/MobileDataUsage;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction GetMobileDataUsageTrackingString (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.MobileDataUsage? mobileDataUsage)
		{
			// Despite its name, this method returns a `TrackAction` object, not a string; the
			// signature's return type is `TrackAction`.
			const string __id = "getMobileDataUsageTrackingString.(Lmobi/valrora/bellelin/pxtvui/enums/MobileDataUsage;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction;";
			// Argument packing and peer lifetime follow the same pattern as the other
			// single-object methods.
			try {
				// One argument slot for the `MobileDataUsage` value.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// `MobileDataUsage` is a Java object here, so a null is passed on as a Java null
				// rather than as any default value.
				__args [0] = new JniArgumentValue ((mobileDataUsage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mobileDataUsage).Handle);
				// An object-returning call, answering with a local reference to a `TrackAction`.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The `TrackAction` wrapper takes ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the `MobileDataUsage` peer reachable until the call completes.
				global::System.GC.KeepAlive (mobileDataUsage);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='AdobeTrackingHelper']/method[@name='getScreenPlayState' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.airing.Airing']]"
		[Register ("getScreenPlayState", "(Lmobi/valrora/bellelin/pxtvui/models/airing/Airing;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenPlayState;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenPlayState GetScreenPlayState (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.Airing? airing)
		{
			// This is the first of seven `GetScreenPlayState` overloads, each bound to a different
			// Java parameter type. C# picks the overload by the argument's static type at compile
			// time, so a bare `null` literal would be ambiguous and must be cast.
			const string __id = "getScreenPlayState.(Lmobi/valrora/bellelin/pxtvui/models/airing/Airing;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenPlayState;";
			// The `Airing` overload. Its id differs from its siblings only in the parameter type
			// inside the signature.
			try {
				// A single argument slot on the stack.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null `Airing` is passed to Java as null.
				__args [0] = new JniArgumentValue ((airing == null) ? IntPtr.Zero : ((global::Java.Lang.Object) airing).Handle);
				// Returns a local reference to a `ScreenPlayState` object.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The wrapper takes ownership of the returned `ScreenPlayState` reference.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenPlayState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps `airing` alive across the Java call.
				global::System.GC.KeepAlive (airing);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='AdobeTrackingHelper']/method[@name='getScreenPlayState' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.airing.PlayerAiring']]"
		[Register ("getScreenPlayState", "(Lmobi/valrora/bellelin/pxtvui/models/airing/PlayerAiring;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenPlayState;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenPlayState GetScreenPlayState (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.PlayerAiring? airing)
		{
			// The `PlayerAiring` overload. An argument typed as `Airing` in C# binds to the
			// previous overload instead, even if the Java object behind it is of another class.
			const string __id = "getScreenPlayState.(Lmobi/valrora/bellelin/pxtvui/models/airing/PlayerAiring;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenPlayState;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((airing == null) ? IntPtr.Zero : ((global::Java.Lang.Object) airing).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenPlayState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (airing);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='AdobeTrackingHelper']/method[@name='getScreenPlayState' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.channel.Channel']]"
		[Register ("getScreenPlayState", "(Lmobi/valrora/bellelin/pxtvui/models/channel/Channel;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenPlayState;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenPlayState GetScreenPlayState (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.Channel? channel)
		{
			// The `Channel` overload, resolved against the Java signature that takes
			// `models/channel/Channel`.
			const string __id = "getScreenPlayState.(Lmobi/valrora/bellelin/pxtvui/models/channel/Channel;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenPlayState;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((channel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) channel).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenPlayState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (channel);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='AdobeTrackingHelper']/method[@name='getScreenPlayState' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.channel.PlayerChannel']]"
		[Register ("getScreenPlayState", "(Lmobi/valrora/bellelin/pxtvui/models/channel/PlayerChannel;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenPlayState;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenPlayState GetScreenPlayState (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.PlayerChannel? channel)
		{
			// The `PlayerChannel` overload. It is kept distinct from `Channel` so that Java
			// dispatches on the exact parameter type written in this signature.
			const string __id = "getScreenPlayState.(Lmobi/valrora/bellelin/pxtvui/models/channel/PlayerChannel;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenPlayState;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((channel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) channel).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenPlayState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (channel);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='AdobeTrackingHelper']/method[@name='getScreenPlayState' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.recording.PlayerRecording']]"
		[Register ("getScreenPlayState", "(Lmobi/valrora/bellelin/pxtvui/models/recording/PlayerRecording;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenPlayState;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenPlayState GetScreenPlayState (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.PlayerRecording? recording)
		{
			// The `PlayerRecording` overload, bound to the `models/recording/PlayerRecording`
			// signature.
			const string __id = "getScreenPlayState.(Lmobi/valrora/bellelin/pxtvui/models/recording/PlayerRecording;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenPlayState;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((recording == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recording).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenPlayState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (recording);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='AdobeTrackingHelper']/method[@name='getScreenPlayState' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.recording.Recording']]"
		[Register ("getScreenPlayState", "(Lmobi/valrora/bellelin/pxtvui/models/recording/Recording;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenPlayState;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenPlayState GetScreenPlayState (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording? recording)
		{
			// The `Recording` overload. Its marshalling is identical to the others; only the
			// parameter type in the id changes.
			const string __id = "getScreenPlayState.(Lmobi/valrora/bellelin/pxtvui/models/recording/Recording;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenPlayState;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((recording == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recording).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenPlayState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (recording);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='AdobeTrackingHelper']/method[@name='getScreenPlayState' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.vod.VodEpisodeDetails']]"
		[Register ("getScreenPlayState", "(Lmobi/valrora/bellelin/pxtvui/models/vod/VodEpisodeDetails;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenPlayState;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenPlayState GetScreenPlayState (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisodeDetails? vodEpisodeDetails)
		{
			// The `VodEpisodeDetails` overload, bound to the `models/vod` package signature.
			const string __id = "getScreenPlayState.(Lmobi/valrora/bellelin/pxtvui/models/vod/VodEpisodeDetails;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenPlayState;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((vodEpisodeDetails == null) ? IntPtr.Zero : ((global::Java.Lang.Object) vodEpisodeDetails).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenPlayState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (vodEpisodeDetails);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='AdobeTrackingHelper']/method[@name='getScreenPlayState' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.vod.VodMovieDetails']]"
		[Register ("getScreenPlayState", "(Lmobi/valrora/bellelin/pxtvui/models/vod/VodMovieDetails;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenPlayState;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenPlayState GetScreenPlayState (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovieDetails? vodMovieDetails)
		{
			// The `VodMovieDetails` overload. It is the last of the seven, and all of them return
			// the same `ScreenPlayState` type.
			const string __id = "getScreenPlayState.(Lmobi/valrora/bellelin/pxtvui/models/vod/VodMovieDetails;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenPlayState;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((vodMovieDetails == null) ? IntPtr.Zero : ((global::Java.Lang.Object) vodMovieDetails).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenPlayState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (vodMovieDetails);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='AdobeTrackingHelper']/method[@name='init' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("init", "(Landroid/content/Context;)V", "")]
		public static unsafe void Init (global::Android.Content.Context? context)
		{
			// Takes an `android.content.Context`. Any managed `Context` subclass can be passed,
			// because only its handle crosses JNI.
			const string __id = "init.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// A void static call. Whatever it sets up is stored on the Java side, not in this
				// class.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps the `Context` peer reachable until `init` returns.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='AdobeTrackingHelper']/method[@name='isCurrentVodCategoryVisible' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isCurrentVodCategoryVisible", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsCurrentVodCategoryVisible (string? vodCategoryId)
		{
			// The signature's `Z` return marks a Java boolean, so the call below uses the boolean
			// invocation.
			const string __id = "isCurrentVodCategoryVisible.(Ljava/lang/String;)Z";
			// The managed string is copied into a new Java string before the `try`. The `finally`
			// then deletes a reference that was actually created.
			IntPtr native_vodCategoryId = JNIEnv.NewString (vodCategoryId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The raw handle of the new Java string is passed directly, since no managed peer
				// wraps it.
				__args [0] = new JniArgumentValue (native_vodCategoryId);
				// A primitive boolean comes back by value, so there is no returned reference to
				// take ownership of.
				bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				// Deletes the Java string's local reference even if the call throws. JNI local
				// references are limited per native frame, and leaking them over repeated calls
				// can exhaust that table.
				JNIEnv.DeleteLocalRef (native_vodCategoryId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='AdobeTrackingHelper']/method[@name='pauseDataCollection' and count(parameter)=0]"
		[Register ("pauseDataCollection", "()V", "")]
		public static unsafe void PauseDataCollection ()
		{
			// Takes no parameters, so no argument buffer is allocated and the pointer is null.
			const string __id = "pauseDataCollection.()V";
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='AdobeTrackingHelper']/method[@name='popVodCategory' and count(parameter)=0]"
		[Register ("popVodCategory", "()V", "")]
		public static unsafe void PopVodCategory ()
		{
			// Takes no arguments. What `popVodCategory` removes is decided entirely by the Java
			// class.
			const string __id = "popVodCategory.()V";
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='AdobeTrackingHelper']/method[@name='putVodCategory' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.vod.VodCategory']]"
		[Register ("putVodCategory", "(Lmobi/valrora/bellelin/pxtvui/models/vod/VodCategory;)V", "")]
		public static unsafe void PutVodCategory (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodCategory? vodCategory)
		{
			// Takes a `VodCategory` object, passed as its peer handle or as null.
			const string __id = "putVodCategory.(Lmobi/valrora/bellelin/pxtvui/models/vod/VodCategory;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((vodCategory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) vodCategory).Handle);
				// A void call. Any effect is visible later only through Java-side getters such as
				// `getVodCategoryTree`.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (vodCategory);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='AdobeTrackingHelper']/method[@name='setAccountId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setAccountId", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetAccountId (string? account)
		{
			// Single `String` parameter with a void return.
			const string __id = "setAccountId.(Ljava/lang/String;)V";
			// Copies `account` into a new Java string whose local reference the `finally` deletes.
			IntPtr native_account = JNIEnv.NewString (account);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_account);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_account);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='AdobeTrackingHelper']/method[@name='setCurrentScreen' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.utils.tracking.enums.TrackState']]"
		[Register ("setCurrentScreen", "(Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;)V", "")]
		public static unsafe void SetCurrentScreen (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState? state)
		{
			// Takes a `TrackState`, while `CurrentScreen` and `PreviousScreen` return
			// `ScreenName`. Any mapping between the two is done on the Java side.
			const string __id = "setCurrentScreen.(Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				// A null `TrackState` reaches Java as null through `IntPtr.Zero`.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (state);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='AdobeTrackingHelper']/method[@name='setLineNumberEncrypted' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setLineNumberEncrypted", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetLineNumberEncrypted (string? line)
		{
			// The string is passed to Java exactly as given. No managed code here transforms it,
			// whatever the method name suggests.
			const string __id = "setLineNumberEncrypted.(Ljava/lang/String;)V";
			// Creates the Java string copy that the `finally` releases.
			IntPtr native_line = JNIEnv.NewString (line);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_line);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_line);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='AdobeTrackingHelper']/method[@name='setSubscriptionId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setSubscriptionId", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetSubscriptionId (string? subscription)
		{
			// String setter, marshalled the same way as `SetAccountId`.
			const string __id = "setSubscriptionId.(Ljava/lang/String;)V";
			// Local reference for the subscription string, released in the `finally`.
			IntPtr native_subscription = JNIEnv.NewString (subscription);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_subscription);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_subscription);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='AdobeTrackingHelper']/method[@name='setUserProfile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setUserProfile", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetUserProfile (string? userProf)
		{
			// String setter bound to `setUserProfile`.
			const string __id = "setUserProfile.(Ljava/lang/String;)V";
			// The copy of `userProf` as a Java string, deleted after the call.
			IntPtr native_userProf = JNIEnv.NewString (userProf);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_userProf);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_userProf);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking']/class[@name='AdobeTrackingHelper']/method[@name='track' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.utils.tracking.TrackingData']]"
		[Register ("track", "(Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData;)V", "")]
		public static unsafe void Track (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.TrackingData? data)
		{
			// Takes a `TrackingData` object, built elsewhere, and hands its handle to Java's
			// `track`.
			const string __id = "track.(Lmobi/valrora/bellelin/pxtvui/utils/tracking/TrackingData;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				// A void call, so no result needs to be wrapped.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps `data` alive until `track` returns.
				global::System.GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// The single per-type table that every member above goes through. It is keyed by the Java
		/// class path and by this managed type, resolves methods from the id strings, and is
		/// created once with the type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/AdobeTrackingHelper", typeof (AdobeTrackingHelper));

		/// <summary>
		/// `new` hides the base member. It returns the JNI handle of this Java class, taken from
		/// `_members`.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Ties the `Java.Lang.Object` base class to this type's member table, so base logic
		/// resolves members against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class the base class compares against when it decides how to invoke members.
		/// Here it is always this helper's class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with `ThresholdClass`, taken from the same member table.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance handle. `transfer` states whether
		/// this wrapper takes ownership of that reference.
		/// </summary>
		internal AdobeTrackingHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
