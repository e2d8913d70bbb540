/*
 * Mirrors the Java enum PlayerViewState for managed callers and exposes each of its thirteen
 * constants as a static property backed by a JNI static field read. Several constants share a
 * prefix, such as LOADING, THUMBNAIL or WARNING, but each one is a separate enum value, and this
 * class defines no ordering, grouping or transitions between them. All properties, ValueOf and
 * Values share the _members table bound to the Java class name. Each access makes a fresh JNI
 * lookup and wraps the returned local reference. Values returns constants in the Java declaration
 * order, which need not match the alphabetical order of the properties below.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerViewState']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState", DoNotGenerateAcw=true)]
	public sealed class PlayerViewState : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerViewState']/field[@name='CASTING']"
		[Register ("CASTING")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState Casting {
			// Looks up CASTING on every get, so each read costs one JNI field read plus a peer
			// lookup; callers that read it in a loop may want to keep the result.
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState> (_members.StaticFields.GetObjectValue ("CASTING.Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerViewState']/field[@name='LOADING']"
		[Register ("LOADING")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState Loading {
			// LOADING is its own constant; the LOADING_WITH_* variants below are separate values,
			// not flags to combine with it.
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState> (_members.StaticFields.GetObjectValue ("LOADING.Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerViewState']/field[@name='LOADING_WITH_THUMBNAIL']"
		[Register ("LOADING_WITH_THUMBNAIL")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState LoadingWithThumbnail {
			// The managed name is the Java field name in Pascal case (LOADING_WITH_THUMBNAIL
			// becomes LoadingWithThumbnail), but the lookup key must keep the Java spelling.
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState> (_members.StaticFields.GetObjectValue ("LOADING_WITH_THUMBNAIL.Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerViewState']/field[@name='LOADING_WITH_THUMBNAIL_AND_PROGRESS']"
		[Register ("LOADING_WITH_THUMBNAIL_AND_PROGRESS")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState LoadingWithThumbnailAndProgress {
			// The key is the field name, a dot, then the type descriptor L…;; both halves must
			// match the Java class, or the lookup fails at run time.
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState> (_members.StaticFields.GetObjectValue ("LOADING_WITH_THUMBNAIL_AND_PROGRESS.Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerViewState']/field[@name='PAUSED']"
		[Register ("PAUSED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState Paused {
			// PAUSED here is a PlayerViewState and is a different Java object from
			// PlayerEvent.Paused, even though the names match.
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState> (_members.StaticFields.GetObjectValue ("PAUSED.Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerViewState']/field[@name='PLAYING']"
		[Register ("PLAYING")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState Playing {
			// TransferLocalRef hands the local reference from the field read to the wrapper, so no
			// separate delete is needed.
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState> (_members.StaticFields.GetObjectValue ("PLAYING.Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerViewState']/field[@name='READY_TO_CAST']"
		[Register ("READY_TO_CAST")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState ReadyToCast {
			// READY_TO_CAST and CASTING are separate constants, and this class holds no transition
			// logic between them.
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState> (_members.StaticFields.GetObjectValue ("READY_TO_CAST.Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerViewState']/field[@name='THUMBNAIL']"
		[Register ("THUMBNAIL")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState Thumbnail {
			// THUMBNAIL and the two variants that follow are independent constants, each read by
			// its own field lookup.
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState> (_members.StaticFields.GetObjectValue ("THUMBNAIL.Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerViewState']/field[@name='THUMBNAIL_NO_CONTROLS']"
		[Register ("THUMBNAIL_NO_CONTROLS")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState ThumbnailNoControls {
			// Reads THUMBNAIL_NO_CONTROLS with the same static field lookup.
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState> (_members.StaticFields.GetObjectValue ("THUMBNAIL_NO_CONTROLS.Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerViewState']/field[@name='THUMBNAIL_WITH_PROGRESS']"
		[Register ("THUMBNAIL_WITH_PROGRESS")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState ThumbnailWithProgress {
			// Reads THUMBNAIL_WITH_PROGRESS; it has no link to LOADING_WITH_THUMBNAIL_AND_PROGRESS
			// beyond the similar name.
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState> (_members.StaticFields.GetObjectValue ("THUMBNAIL_WITH_PROGRESS.Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerViewState']/field[@name='WARNING_DECODER_ONLY']"
		[Register ("WARNING_DECODER_ONLY")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState WarningDecoderOnly {
			// The warning constants are read like any others; nothing in this class treats them as
			// errors or throws for them.
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState> (_members.StaticFields.GetObjectValue ("WARNING_DECODER_ONLY.Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerViewState']/field[@name='WARNING_NOT_PLAYABLE']"
		[Register ("WARNING_NOT_PLAYABLE")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState WarningNotPlayable {
			// Reads WARNING_NOT_PLAYABLE with the same lookup pattern.
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState> (_members.StaticFields.GetObjectValue ("WARNING_NOT_PLAYABLE.Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerViewState']/field[@name='WARNING_SUBSCRIPTION_REQUIRED']"
		[Register ("WARNING_SUBSCRIPTION_REQUIRED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState WarningSubscriptionRequired {
			// Reads WARNING_SUBSCRIPTION_REQUIRED, the last of the thirteen field-backed
			// properties.
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState> (_members.StaticFields.GetObjectValue ("WARNING_SUBSCRIPTION_REQUIRED.Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// new hides the inherited class_ref, so this type reports the PlayerViewState class
		/// handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the member table used by every constant property and static method here.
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
		internal PlayerViewState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerViewState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState ValueOf (string p0)
		{
			// Turns p0 into a Java string local reference and deletes it in finally, even if
			// valueOf throws. Matching uses the exact Java name: "LOADING_WITH_THUMBNAIL" yields
			// LoadingWithThumbnail, but "LoadingWithThumbnail" matches nothing and makes Java's
			// Enum.valueOf throw.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The static valueOf result is a local reference that the wrapper below takes
				// over.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;", __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerViewState']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState[] Values ()
		{
			// The id joins the method name and its JNI signature: no parameters, and the [ prefix
			// marks an array of PlayerViewState.
			const string __id = "values.()[Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray turns the returned Java array into a managed PlayerViewState[] with one
			// element per constant and takes over the array's local reference.
			return (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState));
		}

		/// <summary>
		/// Member table tied to the Java enum class name and this type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState", typeof (PlayerViewState));
	}
}
