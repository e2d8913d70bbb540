/*
 * Exposes the constants of a Java enum of stream states to managed code through JNI, using the
 * same pattern as PlayerState. Each of the eleven static properties reads its Java static field on
 * every access and wraps it. ValueOf and Values delegate to the Java enum. Several names appear in
 * both enums, such as Buffering, Paused, Playing and Stopped, but they belong to separate Java
 * types. A StreamState constant is never the same object as a PlayerState one, and neither can be
 * used where the other type is expected.
 */
using System;
using Android;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/class[@name='StreamState']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/StreamState", DoNotGenerateAcw=true)]
	public sealed class StreamState : global::Java.Lang.Enum
	{
		/// <summary>
		/// Member table for this enum only. It is separate from PlayerState's, so field keys here
		/// resolve against this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/StreamState", typeof (StreamState));

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/class[@name='StreamState']/field[@name='BUFFERING']"
		[Register ("BUFFERING")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.StreamState? Buffering {
			get {
				// The key ends with this enum's descriptor. Reusing a PlayerState key here would
				// make the field lookup fail at run time.
				const string __id = "BUFFERING.Lmobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/StreamState;";
				// A fresh JNI field read on every property access, with no value kept in managed
				// code.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Takes over the returned local reference. The result is nullable because a zero
				// handle gives null.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.StreamState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/class[@name='StreamState']/field[@name='CONNECTION_RETURNED']"
		[Register ("CONNECTION_RETURNED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.StreamState? ConnectionReturned {
			get {
				const string __id = "CONNECTION_RETURNED.Lmobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/StreamState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.StreamState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/class[@name='StreamState']/field[@name='ERROR_CONNECTION_OUT']"
		[Register ("ERROR_CONNECTION_OUT")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.StreamState? ErrorConnectionOut {
			get {
				const string __id = "ERROR_CONNECTION_OUT.Lmobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/StreamState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.StreamState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/class[@name='StreamState']/field[@name='ERROR_ENCODING']"
		[Register ("ERROR_ENCODING")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.StreamState? ErrorEncoding {
			get {
				const string __id = "ERROR_ENCODING.Lmobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/StreamState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.StreamState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/class[@name='StreamState']/field[@name='ERROR_GENERAL']"
		[Register ("ERROR_GENERAL")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.StreamState? ErrorGeneral {
			get {
				// ERROR_GENERAL appears only in this enum. PlayerState's nearest constant is plain
				// Error.
				const string __id = "ERROR_GENERAL.Lmobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/StreamState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.StreamState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/class[@name='StreamState']/field[@name='NONE']"
		[Register ("NONE")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.StreamState? None {
			get {
				// None is a real enum constant read from Java, not a null reference. A null result
				// from this property would mean the field itself held null.
				const string __id = "NONE.Lmobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/StreamState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.StreamState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/class[@name='StreamState']/field[@name='OPENED']"
		[Register ("OPENED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.StreamState? Opened {
			get {
				// OPENED is another constant found only in this enum.
				const string __id = "OPENED.Lmobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/StreamState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.StreamState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/class[@name='StreamState']/field[@name='PAUSED']"
		[Register ("PAUSED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.StreamState? Paused {
			get {
				const string __id = "PAUSED.Lmobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/StreamState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.StreamState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/class[@name='StreamState']/field[@name='PLAYING']"
		[Register ("PLAYING")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.StreamState? Playing {
			get {
				const string __id = "PLAYING.Lmobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/StreamState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.StreamState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/class[@name='StreamState']/field[@name='STOPPED']"
		[Register ("STOPPED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.StreamState? Stopped {
			get {
				const string __id = "STOPPED.Lmobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/StreamState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.StreamState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/class[@name='StreamState']/field[@name='UNKNOWN']"
		[Register ("UNKNOWN")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.StreamState? Unknown {
			get {
				const string __id = "UNKNOWN.Lmobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/StreamState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.StreamState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI handle of this enum class, internal for other wrappers in this assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base Java.Lang.Enum at this enum's member table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Names this enum's class and type as the threshold the runtime uses when dispatching
		/// calls on its instances.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used only when wrapping a constant handed back by Java. Managed code cannot create new
		/// StreamState values.
		/// </summary>
		internal StreamState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/class[@name='StreamState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/StreamState;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.StreamState ValueOf (string name)
		{
			// Local Java string for the name. The finally block below deletes it on both success
			// and failure.
			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			const string __id = "valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/StreamState;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Matching is exact and case-sensitive on the Java side. "OPENED" gives Opened,
				// and a name that is only a PlayerState constant, such as "INITIALISING", makes
				// Java throw IllegalArgumentException.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned constant and takes ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.StreamState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/class[@name='StreamState']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/StreamState;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.StreamState[] Values ()
		{
			const string __id = "values.()[Lmobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/StreamState;";
			// Static call to the enum's values method with no arguments. Java returns a new array
			// each time.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Converts the Java array into a managed StreamState[] with one wrapper per element,
			// releasing the local reference to the Java array.
			return (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.StreamState[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.StreamState));
		}

	}
}
