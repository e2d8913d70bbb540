/*
 * Exposes the constants of a Java enum of player states to managed code through JNI. Each of the
 * eleven static properties reads the matching static field of the Java class every time it is
 * accessed, then wraps the result. No value is cached on the managed side. ValueOf and Values call
 * the Java enum's own valueOf and values methods, so name matching follows Java's rules. All
 * access goes through the single static _members table bound to the Java class name.
 */
using System;
using Android;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/class[@name='PlayerState']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/PlayerState", DoNotGenerateAcw=true)]
	public sealed class PlayerState : global::Java.Lang.Enum
	{
		/// <summary>
		/// Static table used for every field read and static call below. Its class name must match
		/// the Java enum exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/PlayerState", typeof (PlayerState));

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/class[@name='PlayerState']/field[@name='BUFFERING']"
		[Register ("BUFFERING")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.PlayerState? Buffering {
			get {
				// The field key is the Java field name, a dot, then the field's type descriptor,
				// which here is this enum's own class.
				const string __id = "BUFFERING.Lmobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/PlayerState;";
				// Reads the static field through JNI on each access. Code that checks the state
				// often can keep the result in a local variable.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Wraps the reference and takes ownership of it. A zero handle from Java would
				// give null, which is why the type is nullable.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.PlayerState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/class[@name='PlayerState']/field[@name='CONNECTION_RETURNED']"
		[Register ("CONNECTION_RETURNED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.PlayerState? ConnectionReturned {
			// The key is a plain string resolved at run time, so a misspelt name is not caught at
			// build time and only fails when this property is first read.
			get {
				const string __id = "CONNECTION_RETURNED.Lmobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/PlayerState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.PlayerState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/class[@name='PlayerState']/field[@name='ERROR']"
		[Register ("ERROR")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.PlayerState? Error {
			get {
				// Property names are the Java field names in Pascal case. The Register attribute
				// keeps the exact Java name, so the Java field ERROR is read through the managed
				// property Error.
				const string __id = "ERROR.Lmobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/PlayerState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.PlayerState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/class[@name='PlayerState']/field[@name='ERROR_CONNECTION_OUT']"
		[Register ("ERROR_CONNECTION_OUT")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.PlayerState? ErrorConnectionOut {
			get {
				// Java enum constants are single objects. Two reads of this property refer to the
				// same Java object, even if the managed wrappers returned are not the same.
				const string __id = "ERROR_CONNECTION_OUT.Lmobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/PlayerState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.PlayerState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/class[@name='PlayerState']/field[@name='ERROR_ENCODING']"
		[Register ("ERROR_ENCODING")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.PlayerState? ErrorEncoding {
			get {
				const string __id = "ERROR_ENCODING.Lmobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/PlayerState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.PlayerState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/class[@name='PlayerState']/field[@name='INITIALISING']"
		[Register ("INITIALISING")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.PlayerState? Initialising {
			get {
				// The key keeps the Java spelling INITIALISING, so the field lookup matches only
				// that spelling.
				const string __id = "INITIALISING.Lmobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/PlayerState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.PlayerState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/class[@name='PlayerState']/field[@name='PAUSED']"
		[Register ("PAUSED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.PlayerState? Paused {
			get {
				const string __id = "PAUSED.Lmobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/PlayerState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.PlayerState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/class[@name='PlayerState']/field[@name='PLAYING']"
		[Register ("PLAYING")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.PlayerState? Playing {
			get {
				const string __id = "PLAYING.Lmobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/PlayerState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.PlayerState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/class[@name='PlayerState']/field[@name='STOPPED']"
		[Register ("STOPPED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.PlayerState? Stopped {
			get {
				const string __id = "STOPPED.Lmobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/PlayerState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.PlayerState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/class[@name='PlayerState']/field[@name='UNKNOWN']"
		[Register ("UNKNOWN")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.PlayerState? Unknown {
			get {
				const string __id = "UNKNOWN.Lmobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/PlayerState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.PlayerState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/class[@name='PlayerState']/field[@name='VOD_READY']"
		[Register ("VOD_READY")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.PlayerState? VodReady {
			get {
				// VOD_READY is read with the same key pattern as the other constants: field name,
				// dot, then this enum's descriptor.
				const string __id = "VOD_READY.Lmobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/PlayerState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.PlayerState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI handle of the enum class, internal so other wrappers in this assembly can use
		/// it.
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
		/// ThresholdClass and ThresholdType name this enum as the class the runtime uses when it
		/// dispatches calls on instances.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by GetObject when it wraps a constant read from Java. There is no public
		/// constructor, because enum constants come only from the Java side.
		/// </summary>
		internal PlayerState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/class[@name='PlayerState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/PlayerState;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.PlayerState ValueOf (string name)
		{
			// Java string made from name as a local reference. It is deleted in finally whether
			// valueOf succeeds or throws.
			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			const string __id = "valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/PlayerState;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's enum valueOf matches the constant name exactly. For example, "PAUSED"
				// gives Paused, while "Paused" or "paused" makes Java throw
				// IllegalArgumentException, which reaches the caller as
				// Java.Lang.IllegalArgumentException.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The return type is non-nullable because valueOf either returns a constant or
				// throws.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.PlayerState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/class[@name='PlayerState']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/PlayerState;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.PlayerState[] Values ()
		{
			const string __id = "values.()[Lmobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/PlayerState;";
			// Calls the enum's values method. Java returns a new array on each call, so a caller
			// may change the result without affecting later calls.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// JNIEnv.GetArray builds a managed PlayerState[] from the Java array, with one wrapper
			// per element, and releases the local reference.
			return (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.PlayerState[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.PlayerState));
		}

	}
}
