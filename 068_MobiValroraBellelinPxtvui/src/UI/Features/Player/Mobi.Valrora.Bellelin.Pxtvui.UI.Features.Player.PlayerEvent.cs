/*
 * Exposes the Java enum PlayerEvent to managed code as a Java.Lang.Enum subclass, with each
 * constant as a static property. Each property reads the matching static field through the shared
 * _members table and wraps the returned local reference, so every read makes a JNI call instead of
 * returning a stored value. ValueOf and Values forward to the enum's static valueOf and values
 * methods. The properties are listed alphabetically; Values returns constants in the Java enum's
 * declaration order.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerEvent']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/PlayerEvent", DoNotGenerateAcw=true)]
	public sealed class PlayerEvent : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerEvent']/field[@name='BUFFERING']"
		[Register ("BUFFERING")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerEvent Buffering {
			// BUFFERING is looked up by a key made of the field name, a dot and the field's type
			// descriptor; TransferLocalRef lets the wrapper take over and release the returned
			// local reference.
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerEvent> (_members.StaticFields.GetObjectValue ("BUFFERING.Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerEvent;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerEvent']/field[@name='ENDED']"
		[Register ("ENDED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerEvent Ended {
			// Same read as Buffering, but for ENDED; a misspelled key would make the field lookup
			// fail at run time, not at compile time.
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerEvent> (_members.StaticFields.GetObjectValue ("ENDED.Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerEvent;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerEvent']/field[@name='NONE']"
		[Register ("NONE")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerEvent None {
			// NONE is a separate constant from UNKNOWN below, and this class maps neither onto the
			// other.
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerEvent> (_members.StaticFields.GetObjectValue ("NONE.Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerEvent;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerEvent']/field[@name='OPENED']"
		[Register ("OPENED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerEvent Opened {
			// Reads OPENED with the same static field lookup.
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerEvent> (_members.StaticFields.GetObjectValue ("OPENED.Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerEvent;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerEvent']/field[@name='PAUSED']"
		[Register ("PAUSED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerEvent Paused {
			// PAUSED here is a PlayerEvent and is a different Java object from
			// PlayerViewState.Paused, even though the names match.
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerEvent> (_members.StaticFields.GetObjectValue ("PAUSED.Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerEvent;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerEvent']/field[@name='PLAYING']"
		[Register ("PLAYING")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerEvent Playing {
			// Reads PLAYING; each access makes a fresh JNI field read.
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerEvent> (_members.StaticFields.GetObjectValue ("PLAYING.Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerEvent;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerEvent']/field[@name='STOPPED']"
		[Register ("STOPPED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerEvent Stopped {
			// Reads STOPPED with the same lookup pattern.
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerEvent> (_members.StaticFields.GetObjectValue ("STOPPED.Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerEvent;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerEvent']/field[@name='UNKNOWN']"
		[Register ("UNKNOWN")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerEvent Unknown {
			// Reads UNKNOWN; nothing in this class picks it as a fallback for unmatched names.
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerEvent> (_members.StaticFields.GetObjectValue ("UNKNOWN.Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerEvent;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// new hides the inherited class_ref, so this type reports the PlayerEvent class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the member table that every property and static method here goes through.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// There is no public constructor, so instances come only from the constant properties,
		/// ValueOf and Values.
		/// </summary>
		internal PlayerEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerEvent']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerEvent;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerEvent ValueOf (string p0)
		{
			// Turns p0 into a Java string local reference and deletes it in finally, so it is
			// released whether or not valueOf throws. Matching is exact: "PAUSED" yields the
			// Paused constant, but "Paused" does not, and an unmatched name makes Java's
			// Enum.valueOf throw.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The static valueOf result is a local reference that the wrapper below takes
				// over.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerEvent;", __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerEvent']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerEvent;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerEvent[] Values ()
		{
			// The id joins the method name and its JNI signature: empty parentheses mean no
			// parameters, and the leading [ means an array return.
			const string __id = "values.()[Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerEvent;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray turns the returned Java array into a managed PlayerEvent[] and takes over
			// its local reference.
			return (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerEvent[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerEvent));
		}

		/// <summary>
		/// Member table tied to the Java enum class name and this type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/PlayerEvent", typeof (PlayerEvent));
	}
}
